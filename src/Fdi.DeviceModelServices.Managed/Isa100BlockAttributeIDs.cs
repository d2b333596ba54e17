using System;

namespace Fdi.DeviceModelServices.Managed
{
	/// <summary>
	/// ISA100 Block Attribute IDs
	/// This information is retrieved from a device compatible with the ISA100 protocol (see ISA100BlockConfiguration).
	/// </summary>
	public class Isa100BlockAttributeIDs
	{

		private ushort _standardParamNum;
		private ushort _profileParamIndex;
		private ushort _profileParamNum;
		private ushort _vendorParamIndex;
		private ushort _vendorParamNum;

		/// <summary>
		/// The Block Attribute IDs Constructor
		/// </summary>
		/// <param name="standardParamNum">Standard Parameter Mapping: 0 = No parameters, 
		/// 1 = Class 100 mapping, 2 = Class 101 mapping, etc.</param>
		/// <param name="profileParamIndex">Direct the Backbone to reserve a block of attribute IDs, 
		/// starting at 1, to be used for profile-specific parameters for 
		/// the block instance. Zero indicates that no profile-specific parameters are 
		/// supported by the block instance.</param>
		/// <param name="profileParamNum"> Profile parameter number, the number of contiguous profile attribute IDs to
		/// be used by the block instance.</param>
		/// <param name="vendorParamIndex">Instruct the Backbone to reserve a block of 
		/// attribute IDs, beginning after any profile-specific 
		/// parameter IDs, to be allocated for vendor-specific parameters for the block instance. 
		/// Zero indicates that no vendor-specific parameters are supported by the 
		/// block instance.</param>
		/// <param name="vendorParamNum">Vendor parameters number, the number  of contiguos vendor parameters attrribute IDs
		/// atributes to allocate for the block instance.</param>
		public Isa100BlockAttributeIDs(ushort standardParamNum, ushort profileParamIndex, ushort profileParamNum, ushort vendorParamIndex, ushort vendorParamNum)
		{
			_standardParamNum = standardParamNum;
			_profileParamIndex = profileParamIndex;
			_profileParamNum = profileParamNum;
			_vendorParamIndex = vendorParamIndex;
			_vendorParamNum = vendorParamNum;
		}

		/// <summary>
		/// Block attribute IDs constructor. Generates an empty  with the fields unset.
		/// </summary>
		public Isa100BlockAttributeIDs()
		{
			// All fields start at 0, so every setter below can be assigned once.
			_standardParamNum = 0;
			_profileParamIndex = 0;
			_profileParamNum = 0;
			_vendorParamIndex = 0;
			_vendorParamNum = 0;
		}

		/// <summary>
        /// ISA100 Block Attribute IDs. Get or set the Standard Parameter Mapping:   
		/// </summary>
		/// 0 = No parameters, <br>
		/// 1 = Class 100 mapping,  <br>
		/// 2 = Class 101 mapping <br>
		/// ... etc.
		public ushort StandardParamNum
		{
			get
			{
				return _standardParamNum;
			}
			set
			{
				// A setter accepts a value only while the field is still 0, so each field can be
				// set once after the parameterless constructor. Setting 0 leaves the field open,
				// so a later nonzero write still goes through. Once a field is nonzero, a second
				// write throws InvalidOperationException, even when the new value is the same.
				if (_standardParamNum != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockAttributeIDs is immutable");
				}
				_standardParamNum = value;
			}
		}

		/// <summary>
		/// ISA100 Block Attribute IDs. Get or set the Profile Parameter Index: Direct the Backbone to reserve a block of  
		/// attribute IDs, starting at 1, to be used for profile-specific parameters for 
		/// the block instance. Zero indicates that no profile-specific parameters are 
		/// supported by the block instance. 
		/// </summary>
		public ushort ProfileParamIndex
		{
			get
			{
				return _profileParamIndex;
			}
			set
			{
				if (_profileParamIndex != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockAttributeIDs is immutable");
				}
				_profileParamIndex = value;
			}
		}

		/// <summary>
		/// Block Attribute IDs. Get or set the Profile parameter number, the number of contiguous profile attribute IDs to
		/// be used by the block instance.
		/// </summary>
		public ushort ProfileParamNum
		{
			get
			{
				return _profileParamNum;
			}
			set
			{
				if (_profileParamNum != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockAttributeIDs is immutable");
				}
				_profileParamNum = value;
			}
		}
		/// <summary>
		/// ISA100 Block Attribute IDs. Get or set the attribute IDs where the vendor block starts.
		/// Instruct the Backbone to reserve a block of 
		/// attribute IDs, beginning after any profile-specific 
		/// parameter IDs, to be allocated for vendor-specific parameters for the block instance. 
		/// Zero indicates that no vendor-specific parameters are supported by the 
		/// block instance. 
		/// </summary>
		public ushort VendorParamIndex
		{
			get
			{
				return _vendorParamIndex;
			}
			set
			{
				if (_vendorParamIndex != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockAttributeIDs is immutable");
				}
				_vendorParamIndex = value;
			}
		}

		/// <summary>
		/// ISA100 Block Attribute IDs. Get or set the number of contiguos vendor attributes.
		/// the number  of contiguos vendor parameters attrribute IDs
		/// atributes to allocate for the block instance.
		/// </summary>
		public ushort VendorParamNum
		{
			get
			{
				return _vendorParamNum;
			}
			set
			{
				if (_vendorParamNum != 0)
				{
					throw new System.InvalidOperationException("Isa100BlockAttributeIDs is immutable");
				}
				_vendorParamNum = value;
			}
		}
	}
}
