using System;
using System.Collections.Generic;

namespace Fdi.DeviceModelServices.Managed
{
	/// <summary>
	/// Isa100 Block Configuration is a collection of ISA100 Block Instances detailing a possibly non-conforming device.
	/// in terms of AI, PID or RESOURCE block instances.
	/// </summary>
	public class Isa100BlockConfiguration
	{

		private IList<Isa100BlockInstance> _blockInstances;

		/// <summary>
		/// ISA100 Block Configuration is a collecton of ISA100 Block Instances detailing a device.
		/// </summary>
		public Isa100BlockConfiguration()
		{
			// The list starts empty, so Isa100BlockInstances is never null.
			_blockInstances = new List<Isa100BlockInstance>();
		}

		/// <summary>
		/// Implementation of interface API
		/// </summary>
		/// <param name="isa100BlockInstance">The block instance to add; it and its AttributeIDs must not be null.</param>
		public void AddBlockInstance(Isa100BlockInstance isa100BlockInstance)
		{
			if (isa100BlockInstance == null)
			{
				throw new System.ArgumentNullException("isa100BlockInstance", "Isa100BlockConfiguration requires added block instances to be non null");
			}

			// AttributeIDs starts as null in the constructor, so an instance that was never given
			// AttributeIDs is rejected here. Every stored instance therefore has non-null
			// AttributeIDs.
			if (isa100BlockInstance.AttributeIDs == null)
			{
				throw new System.ArgumentNullException("AttributeIDs", "Isa100BlockInstance requires AttributeIDs to be non null");
			}

			_blockInstances.Add(isa100BlockInstance);
		}

		/// <summary>
        /// ISA100 Block Configuration. Returns an immutable collection of block instances describing a possibly blank block in a possibly 
		/// blank device but will never be null
		/// </summary>
		public IEnumerable<Isa100BlockInstance> Isa100BlockInstances
		{
			get
			{
				// The live list is returned. A caller that casts it back to IList can still add or
				// remove items, and AddBlockInstance is the only path that checks them for null.
				return _blockInstances;
			}
		}

	}
}
