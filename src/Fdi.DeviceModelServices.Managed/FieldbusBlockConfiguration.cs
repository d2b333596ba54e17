using System;
using System.Collections.Generic;

namespace Fdi.DeviceModelServices.Managed
{
	/// <summary>
	/// Fieldbus Block Instance collection with information about H1 Fieldbus  device.
	/// Each block defines a H1 Fieldbus device a set predefined characteristics, measured and maintained attributes, and execution actions.
	/// </summary>
	public class FieldbusBlockConfiguration
	{

		private IList<FieldbusBlockInstance> _fieldbusBlockInstances;

		/// <summary>
		/// Constructor
		/// </summary>
		public FieldbusBlockConfiguration()
		{
			// The list starts empty, so FieldbusBlockInstances is never null.
			_fieldbusBlockInstances = new List<FieldbusBlockInstance>();
		}

		/// <summary>
		/// Implementation of interface API
		/// </summary>
		/// <param name="fieldbusBlockInstance">The block instance to add; must not be null.</param>
		public void AddBlockInstance(FieldbusBlockInstance fieldbusBlockInstance)
		{
			// Null entries are rejected here, so the collection never holds null instances.
			if (fieldbusBlockInstance == null)
			{
				throw new System.ArgumentNullException("fieldbusBlockInstance", "FieldbusBlockConfiguration requires added block instances to be non null");
			}
			
			_fieldbusBlockInstances.Add(fieldbusBlockInstance);
		}

		/// <summary>
        /// Implements FFBlockConfiguration. Returns an immutable collection of instances describing a possibly blank block in a possibly 
		 /// blank device but will never be null.
		/// </summary>
		public IEnumerable<FieldbusBlockInstance> FieldbusBlockInstances
		{
			get
			{
				// The live list is returned. It is never null, and it is empty until
				// AddBlockInstance is called.
				return _fieldbusBlockInstances;
			}
		}

	}
}
