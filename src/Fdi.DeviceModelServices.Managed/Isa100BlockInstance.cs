using System;

namespace Fdi.DeviceModelServices.Managed
{
	/// <summary>
	/// Isa100 Block Instance details
	/// This information is retrieved from a device compatible with the ISA100 protocol (see ISA100BlockConfiguration).
	/// </summary>
	public class Isa100BlockInstance
	{
		/// <summary>
		/// The Block Instance constructor
		/// </summary>
		public Isa100BlockInstance()
		{
			// Zero and null mark each property as unset, which lets each setter below be assigned
			// once.
			_eddItemID = 0u;
			_appID = 0;
			_objectID = 0;
			_objectType = 0;
			_objectSubType = 0;
			// AttributeIDs stays null until it is assigned, and
			// Isa100BlockConfiguration.AddBlockInstance rejects an instance in that state.
			_attributeIDs = null;
		}

		private uint _eddItemID;
		private ushort _appID;
		private ushort _objectID;
		private byte _objectType;
		private byte _objectSubType;
		private Isa100BlockAttributeIDs _attributeIDs;

		/// <summary>
        /// ISA100 Block Instance. Get or set the edd item id.
		/// The item ID of the block in the EDD representing the whole device; this value is found in the xml tag 'bena:block id'
		/// </summary>
		public uint EddItemID
		{
			get
			{
				return _eddItemID;
			}
			set
			{
				// Write-once rule: the setter accepts a value only while the field still holds 0u.
				// Assigning 0u leaves it writable, so "unset" and "explicitly zero" cannot be told
				// apart.
				if (_eddItemID != 0u)
				{
					throw new System.InvalidOperationException("Isa100BlockInstance is immutable");
				}
				_eddItemID = value;
			}
		}

		/// <summary>
        /// ISA100 Block Instance. Get or set the application domain ID.
		/// </summary>
		public ushort AppID
		{
			get
			{
				return _appID;
			}
			set
			{
				// Same write-once rule as EddItemID, with 0 as the unset marker.
				if (_appID != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockInstance is immutable");
				}
				_appID = value;
			}
		}

		/// <summary>
        /// ISA100 Block Instance. Get or set the object ID
		/// Value range 0-1023
		/// </summary>
		public ushort ObjectID
		{
			get
			{
				return _objectID;
			}
			set
			{
				// Same write-once rule. Nothing here checks the documented 0-1023 range, so any
				// ushort value is stored.
				if (_objectID != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockInstance is immutable");
				}
				_objectID = value;
			}
		}

		/// <summary>
        /// ISA100 Block Instance. Get or set the object type
		/// </summary>
		public byte ObjectType
		{
			get
			{
				return _objectType;
			}
			set
			{
				// Same write-once rule, with a byte value of 0 as the unset marker.
				if (_objectType != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockInstance is immutable");
				}
				_objectType = value;
			}
		}

		/// <summary>
        /// ISA100 Block Instance. Get or set the object sub-type
		/// </summary>
		public byte ObjectSubType
		{
			get
			{
				return _objectSubType;
			}
			set
			{
				// Same write-once rule, with a byte value of 0 as the unset marker.
				if (_objectSubType != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockInstance is immutable");
				}
				_objectSubType = value;
			}
		}

		/// <summary>
        /// ISA100 Block Instance. Get or set the attributes IDs
		/// </summary>
		public Isa100BlockAttributeIDs AttributeIDs
		{
			get
			{
				return _attributeIDs;
			}
			set
			{
				// Null is checked first, so a null value always throws ArgumentNullException, even
				// before AttributeIDs has been set.
				if (value == null)
				{
					throw new System.ArgumentNullException("AttributeIDs", "Isa100BlockInstance requires AttributeIDs to be non null");
				}

				// Unlike the numeric properties, null is the unset marker here. After a non-null
				// value is stored, any further assignment throws InvalidOperationException.
				if (_attributeIDs != null)
				{
					throw new System.InvalidOperationException("Isa100BlockInstance is immutable");
				}
				_attributeIDs = value;
			}
		}
	}
}
