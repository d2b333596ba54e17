using System;
using uFDI.Infrastructure.DeviceAccess;
using System.Collections;

using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace Fdi.DeviceModelServices.Managed
{

	/// <summary>
	/// Class that consists of a node value id and the associated attribute type, and optionally the index range.
	/// </summary>
	public class MonitoredItemSpecifier
	{
		private string _Node;
		private AttributeType _Attribute;
		private ArrayIndexRange _Range;
		private uint _ClientHandle;
		private uint _SamplingInterval;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="node">Node path of the data item (value node or variable node or property node)</param>
		/// <param name="attribute">Attribute ID</param>
		/// <param name="range">Optional range of the array index.</param>
		/// <param name="clientHandle">optional client handle</param>
		/// <param name="samplingInterval">Monitoring interval</param>
		public MonitoredItemSpecifier(string node, AttributeType attribute, ArrayIndexRange range, uint clientHandle, uint samplingInterval)
		{
			this._Node = node;
			this._Attribute = attribute;
			this._Range = range;
			this._ClientHandle = clientHandle;
			this._SamplingInterval = samplingInterval;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="node">Node path of the data item (value node or variable node or property node)</param>
		/// <param name="attribute">Attribute ID</param>
		/// <param name="clientHandle">optional client handle</param>
		/// <param name="samplingInterval">Monitoring interval</param>
		public MonitoredItemSpecifier(string node, AttributeType attribute, uint clientHandle, uint samplingInterval)
		{
			this._Node = node;
			this._Attribute = attribute;
			// With no range given, Range stays null.
			this._Range = null;
			this._ClientHandle = clientHandle;
			this._SamplingInterval = samplingInterval;
		}

		/// <summary>
		/// Gets the node path of the data item (value node or variable node or property node).
		/// </summary>
		public string Node
		{
			get
			{
				return _Node;
			}
		}

        /// <summary>
        /// Gets the attribute ID.
        /// </summary>
        public AttributeType Attribute
        {
			get
			{
				return _Attribute;
			}
		}

        /// <summary>
        /// Gets the optional range of the array index
        /// </summary>
        public ArrayIndexRange Range
        {
			get
			{
				return _Range;
			}
		}
        /// <summary>
        /// Gets the client handle
        /// </summary>
        public uint ClientHandle
        {
            get
            {
                return _ClientHandle;
            }
		}
        /// <summary>
        /// Gets the sampling interval
        /// </summary>
        public uint SamplingInterval
        {
            get
            {
                return _SamplingInterval;
            }
		}
	}

    /// <summary>
    /// Just a container for the monitored item identifier.
    /// </summary>
    public class MonitoredItemId
    {
        private uint _Id;

        /// <summary>
        /// Constructor.
        /// </summary>
        public MonitoredItemId (uint id)
        {
            _Id = id;
        }

        /// <summary>
        /// Gets the monitored item identifier
        /// </summary>
        public uint Id
        {
            get
            {
                return _Id;
            }
        }
    }

    /// <summary>
    /// Just a container for the created session.
    /// </summary>
    public class CreateSubscriptionResult
    {
    private SubscriptionId _Id;
    private uint _RevisedUpdateRate;

        /// <summary>
        /// Constructor
        /// </summary>
        public CreateSubscriptionResult (SubscriptionId id, uint revisedUpdateRate)
        {
            _Id = id;
            _RevisedUpdateRate = revisedUpdateRate;
        }

        /// <summary>
        /// Getter
        /// </summary>
        public SubscriptionId Id
        {
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// Getter
        /// </summary>
        public uint RevisedUpdateRate
        {
            get
            {
                return _RevisedUpdateRate;
            }
        }
    }

    /// <summary>
    /// Result of performing an upload
    /// </summary>
    public class UploadResult
    {
        private StatusCode _resultCode;

        /// <summary>
        /// Only constructor.
        /// </summary>
        /// <param name="resultCode">The result code of the operation.  One of Good, GoodMoreData, or Bad.</param>
        public UploadResult(StatusCode resultCode)
        {
            this._resultCode = resultCode;
        }

        /// <summary>
        /// Gets the result of the operation.
        /// </summary>
        /// <returns>One of Good, GoodMoreData, or Bad.</returns>
        public StatusCode GetResultCode()
        {
            return this._resultCode;
        }
    }

    /// <summary>
    /// A small class containing the parameter data.
    /// </summary>
    public class Parameter
    {
        private string _NodePath;
        private Enum _StatusCode;
        private Value _Value;
        private EDDVariableType _EDDVariableType;

        // This is the binary representation of the the value for
        // use elsewhere.
        private IEnumerable<byte> _binaryData;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="nodePath">Node path of the parameter</param>
        /// <param name="value">Parameter's value</param>
        /// <param name="statusCode">Parameter read status code</param>
        /// <param name="binaryData">Parameter's binary representation</param>
        public Parameter (string nodePath, Value value, Enum statusCode, IEnumerable<byte> binaryData, EDDVariableType eDDVariableType)
        {
            this._NodePath = nodePath;
            this._StatusCode = statusCode;
            this._Value = value;
            this._EDDVariableType = eDDVariableType;
            // The sequence is stored by reference, not copied, so later changes to the caller's
            // collection show through binaryData.
            this._binaryData = binaryData;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="nodePath">Node path of the parameter</param>
        public Parameter(string nodePath)
        {
            this._NodePath = nodePath;
            // The value is an EmptyValue, so isEmpty() returns true for a parameter built with
            // this constructor. The status is Bad and the EDD type is EDD_VT_EMPTY.
            this._Value = new EmptyValue();
            this._StatusCode = Fdi.DeviceModelServices.Managed.StatusCode.Bad;
            this._EDDVariableType = EDDVariableType.EDD_VT_EMPTY;
            //We don't have any binary data, but you need an empty collection
            this._binaryData = new List<byte>();
        }

        /// <summary>
        /// U1 marshals the bool as a single byte (0 or 1) for native callers, instead of the
        /// default 4-byte Win32 BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool isEmpty()
        {
            // This throws NullReferenceException if a null Value was passed to the full
            // constructor or assigned through the setter.
            return _Value.GetValueType() == ValueType.Empty;
        }

        /// <summary>
        /// Gets the parameter node path
        /// </summary>
        public string NodePath
        {
            get
            {
                return this._NodePath;
            }
        }

        /// <summary>
        /// Gets the parameter status code
        /// </summary>
        public Enum StatusCode
        {
            get
            {
                return this._StatusCode;
            }
        }

        /// <summary>
        /// Gets and sets the parameter's value.
        /// When the value is modified, the binary data is cleared.
        /// </summary>
        public Value Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
                //When the value is changed, we reset binary data.  No sense in
                //having binary data that's no longer correct.
                this._binaryData = new List<byte>();
            }
        }

        public IEnumerable<byte> binaryData
        {
            get
            {
                return this._binaryData;
            }
        }

        /// <summary>
        /// Gets the parameter's EDD variable type
        /// </summary>
        public EDDVariableType EDDVariableType
        {
            get
            {
                return this._EDDVariableType;
            }
        }
    }

    /// <summary>
    /// Result of a download call
    /// </summary>
    public class DownloadResult
    {
        private StatusCode _resultCode;

        /// <summary>
        /// Only constructor.
        /// </summary>
        /// <param name="resultCode">The result of the download operation. One of Good, GoodMoreData, or Bad.</param>
        public DownloadResult(StatusCode resultCode)
        {
            this._resultCode = resultCode;
        }

        /// <summary>
        /// Gets the result of the download operation.
        /// </summary>
        /// <returns>One of Good, GoodMoreData, or Bad.</returns>
        public StatusCode GetResultCode()
        {
            return this._resultCode;
        }
    }

    /// <summary>
    /// Result of calling DeviceModelDevice::SetParameter.
    /// </summary>
    public class SetParameterResult
    {
        private string _path;
        private StatusCode _resultCode;

        /// <summary>
        /// Only constructor.  
        /// </summary>
        /// <param name="path">Node path to parameter which was attempted to be set.</param>
        /// <param name="resultCode">Result of the SetParameter call.</param>
        public SetParameterResult(string path, StatusCode resultCode)
        {
            // Neither argument is checked, so a null path is stored as given.
            this._resultCode = resultCode;
            this._path = path;
        }

        public StatusCode ResultCode
        {
            get
            {
                return this._resultCode;
            }
        }

        public string Path
        {
            get
            {
                return this._path;
            }
        }
    }

    /// <summary>
    /// Contains information about a template which was found in the device information.
    /// </summary>
    public class Template
    {
        private string _name;
        private string _label;
        private string _help;

        /// <summary>
        /// The only constructor.
        /// </summary>
        /// <param name="name">The template's name</param>
        /// <param name="label">The template's label (not usually recommended for display)</param>
        /// <param name="help">The template's help (not usually recommended for display)</param>
        public Template (string name, string label, string help)
        {
            this._name = name;
            this._label = label;
            this._help = help;
        }

        /// <summary>
        /// Gets the template name.
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// Gets the template label.
        /// </summary>
        public string Label
        {
            get
            {
                return this._label;
            }
        }

        /// <summary>
        /// Gets the template help.
        /// </summary>
        public string Help
        {
            get
            {
                return this._help;
            }
        }
    }

    /// <summary>
    /// Contains information about an EDD file which was found in the device information.
    /// </summary>
    public class EddFile
    {
        private string _name;
        private string _label;
        private string _help;
        private string _identity;
        private bool _shared;

        /// <summary>
        /// The only constructor.
        /// </summary>
        /// <param name="name">EDD filename</param>
        /// <param name="label">EDD file's label</param>
        /// <param name="help">EDD file's help</param>
        /// <param name="identity">
        /// This string is used as the identity of which EDD to run; it is usually
        /// a sequence of string value pairs of the form:
        /// "Manufacturer=string,DeviceType=string,DeviceRevision=string,DDRevision=string"
        /// Partial strings, with an arbitrary number of keywords, are supported in which case all known keywords
        /// must match.  A missing keyword is a wildcard.  Other identity strings are possible, as described
        /// by the FDT specification/documentation.
        /// </param>
        /// <param name="shared">
        /// True if the EDD file is shared across multiple devices.  This means that
        /// information cannot be stored in the EDD which is specific to a single device
        /// instance.
        /// </param>
        public EddFile (string name, string label, string help, string identity, [MarshalAs(UnmanagedType.U1)] bool shared)
        {
            this._name = name;
            this._label = label;
            this._help = help;
            this._identity = identity;
            this._shared = shared;
        }

        /// <summary>
        /// Gets the EDD name
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// Gets the EDD label (not recommended for display)
        /// </summary>
        public string Label
        {
            get
            {
                return this._label;
            }
        }

        /// <summary>
        /// Gets the EDD help (not recommended for display)
        /// </summary>
        public string Help
        {
            get
            {
                return this._help;
            }
        }

        /// <summary>
        /// Gets the EDD's identity string, which is normally a sequence of string value pairs.
        /// This value is used as the identity in criteria to IToolDeviceType::FindEddFiles().
        /// "Manufacturer=string,DeviceType=string,DeviceRevision=string,DDRevision=string"
        /// Partial strings, with an arbitrary number of keywords, are supported in which case all known keywords
        /// must match.  A missing keyword is a wildcard.  Other identity strings are possible, as described
        /// by the FDT specification/documentation.
        /// </summary>
        public string Identity
        {
            get
            {
                return this._identity;
            }
        }

        /// <summary>
        /// Is the EDD file shared across multiple devices?  If so, then
        /// device unique data may not be stored.
        /// </summary>
        public bool Shared
        {
            // The getter's return is marshalled as a single byte, matching the U1 marshalling of
            // the constructor's shared parameter.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._shared;
            }
        }
    }

    /// <summary>
    /// A container class representing a single item to be marshalled.  The DownloadItemType
    /// is the enumeration type of the item.  The NodePath and ParentMenuPath are the paths
    /// to the specific menu or, if applicable, parameter to be downloaded.
    /// This is used by FdiClientDevice::LegacyDownload.
    /// </summary>
    public class DownloadItem
    {
        private string _NodePath;
        private string _ParentMenuPath;
        private DownloadItemType _ItemType;

        /// <summary>
        /// Public constructor for a downloadItem
        /// </summary>
        /// <param name="itemType">Type of item to be downloaded.</param>
        /// <param name="nodePath">NodePath to the specific item/parameter to download.</param>
        /// <param name="parentMenuPath">Nodepath to the parent menu.</param>
        public DownloadItem(DownloadItemType itemType, string nodePath, string parentMenuPath)
        {
            this._NodePath = nodePath;
            this._ParentMenuPath = parentMenuPath;
            this._ItemType = itemType;
        }

        /// <summary>
        /// This method returns the Nodepath to the specific parameter or item to download.
        /// </summary>
        public string NodePath
        {
            get
            {
                return this._NodePath;
            }
        }

        /// <summary>
        /// This method returns the path to the item or parameter to download.
        /// If a tree item is being downloaded, the path must be the library library
        /// menu path.  If it's a parameter, it should be the full path, since there
        /// can be instances of double downloads per parameter (because the library path
        /// corresponds to multiple paths in the tree and thus can match multiple parameters).
        /// </summary>
        public string ParentMenuPath
        {
            get
            {
                return this._ParentMenuPath;
            }
        }

        /// <summary>
        /// This method returns the enumerated download item type.
        /// </summary>
        public DownloadItemType ItemType
        {
            get
            {
                return this._ItemType;
            }
        }
    }

    /// <summary>
    /// A container class that contains all of the entries to be downloaded,
    /// in order.
    /// </summary>
    public class LegacyDownloadSequence
    {
        private List<DownloadItem> _DownloadSequence;

        /// <summary>
        /// In order to construct the legacy download sequence, you provide
        /// an IEnumerable list of DownloadItems.  These items will be downloaded
        /// in the order provided to the constructor.
        /// </summary>
        /// <param name="downloadSequence">The download sequence specifying what to download and how.</param>
        /// <exception cref="ArgumentNullException">If any arguments are null.</exception>
        public LegacyDownloadSequence(IEnumerable<DownloadItem> downloadSequence)
        {
            // A null sequence is rejected, but null items inside it are not checked. They are kept
            // in order alongside the other items.
            if (downloadSequence == null)
            {
                throw new ArgumentNullException("downloadSequence");
            }
            // The items are copied into a new list, so later changes to the caller's collection do
            // not alter the sequence or its order.
            this._DownloadSequence = new List<DownloadItem>(downloadSequence);
        }

        /// <summary>
        /// This gets the download sequence.
        /// </summary>
        public IEnumerable<DownloadItem> DownloadSequence
        {
            get
            {
                // The internal list is returned as IEnumerable. A cast back to List would allow
                // changes to the stored order.
                return this._DownloadSequence;
            }
        }
    }

    /// <summary>
    /// A container that represents an attachment and its file path.  This is
    /// used by the DevicePackageCreator to specify what to package up.
    /// </summary>
    public class PackageAttachment
    {
        private string _itemName;
        private string _filePath;

        /// <summary>
        /// A constructor.
        /// </summary>
        /// <param name="itemName">The item name of the package, used to find the file associated with it..</param>
        /// <param name="filePath">A fully qualified path to the device type image to be inserted in the package.</param>
        public PackageAttachment(string itemName, string filePath)
        {
            this._itemName = itemName;
            this._filePath = filePath;
        }

        /// <summary>
        /// This gets the attachment ItemName attribute which (along with the parent)
        /// is used to find the image or other attachment in the package.
        /// </summary>
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
        }
        /// <summary>
        /// This is the fully qualified (absolute) path of the attachment.
        /// </summary>
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
        }
    }

    /// <summary>
    /// A class which contains information used to create an FDI device package.
    /// </summary>
    public class PackageInformation
    {
        private string _manufacturerName;
        private string _deviceTypeName;
        private string _deviceClassification;

        private List<PackageAttachment> _deviceTypeImage;
        private List<PackageAttachment> _documentation;
        private List<PackageAttachment> _protocolSupport;

        /// <summary>
        /// A constructor.
        /// </summary>
        /// <param name="manufacturerName">The manufacturer name of the device, most often a single word or acronym.</param>
        /// <param name="deviceTypeName">The device type name. This is often the same as the model name.</param>
        /// <param name="deviceClassification">The device classification, such as Flow Meter or Level Transmitter.</param>
        public PackageInformation(string manufacturerName,
                                  string deviceTypeName,
                                  string deviceClassification,
                                  IEnumerable<PackageAttachment> deviceTypeImage,
                                  IEnumerable<PackageAttachment> documentation,
                                  IEnumerable<PackageAttachment> protocolSupport)
        {
            //Check for non null arguments.
            if (manufacturerName == null)
            {
                throw new ArgumentNullException("manufacturerName");
            }
            if (deviceTypeName == null)
            {
                throw new ArgumentNullException("deviceTypeName");
            }
            if (deviceClassification == null)
            {
                throw new ArgumentNullException("deviceClassification");
            }

            if (deviceTypeImage == null)
            {
                throw new ArgumentNullException("deviceTypeImage");
            }
            if (documentation == null)
            {
                throw new ArgumentNullException("documentation");
            }
            if (protocolSupport == null)
            {
                throw new ArgumentNullException("protocolSupport");
            }

            // Each attachment collection is copied into a new list, so later changes to the
            // caller's sequences are not seen. Null items inside them are kept as they are.
            this._deviceTypeImage = new List<PackageAttachment>();
            this._documentation = new List<PackageAttachment>();
            this._protocolSupport = new List<PackageAttachment>();

            this._manufacturerName = manufacturerName;
            this._deviceTypeName = deviceTypeName;
            this._deviceClassification = deviceClassification;

            this._deviceTypeImage.AddRange(deviceTypeImage);
            this._documentation.AddRange(documentation);
            this._protocolSupport.AddRange(protocolSupport);
        }

        /// <summary>
        /// This constructor is for when there are no attachments.
        /// </summary>
        /// <exception cref="ArgumentNullException">If any arguments are null.</exception>
        public PackageInformation(string manufacturerName,
                                  string deviceTypeName,
                                  string deviceClassification)
        {
            //Check for non null arguments.
            if (manufacturerName == null)
            {
                throw new ArgumentNullException("manufacturerName");
            }
            if (deviceTypeName == null)
            {
                throw new ArgumentNullException("deviceTypeName");
            }
            if (deviceClassification == null)
            {
                throw new ArgumentNullException("deviceClassification");
            }

            // The attachment lists start empty rather than null, so the three enumerating
            // properties never return null.
            this._deviceTypeImage = new List<PackageAttachment>();
            this._documentation = new List<PackageAttachment>();
            this._protocolSupport = new List<PackageAttachment>();

            this._manufacturerName = manufacturerName;
            this._deviceTypeName = deviceTypeName;
            this._deviceClassification = deviceClassification;

        }

        /// <summary>
        /// Gets the manufacturer name.
        /// </summary>
        public string ManufacturerName
        {
            get
            {
                return this._manufacturerName;
            }
        }

        /// <summary>
        /// Gets the device type name (often the same as the model name)
        /// </summary>
        public string DeviceTypeName
        {
            get
            {
                return this._deviceTypeName;
            }
        }

        /// <summary>
        /// Gets the device classification (such as Level Transmitter)
        /// </summary>
        public string DeviceClassification
        {
            get
            {
                return this._deviceClassification;
            }
        }

        /// <summary>
        /// Gets the device type image.  These are PackageAttachment class types
        /// which map from a file path (absolute) to the package attachment.ItemName 
        /// and package attachment.ParentName.  The package attachment parentname should
        /// be ExpertConfigurationProvider::GetManufacturerName().
        /// </summary>
        public IEnumerable<PackageAttachment> DeviceTypeImage
        {
            get
            {
                return this._deviceTypeImage;
            }
        }

        /// <summary>
        /// Gets the documentation attachments.  These are PackageAttachment class types
        /// which map from a file path (absolute) to the package attachment.ItemName 
        /// and package attachment.ParentName.  The package attachment parentname should
        /// be ExpertConfigurationProvider::GetManufacturerName().
        /// </summary>
        public IEnumerable<PackageAttachment> Documentation
        {
            get
            {
                return this._documentation;
            }
        }

        /// <summary>
        /// Gets the protocol support attachments.  These are PackageAttachment class types
        /// which map from a file path (absolute) to the package attachment.ItemName 
        /// and package attachment.ParentName.  The package attachment parentname should
        /// be ExpertConfigurationProvider::GetManufacturerName().
        /// </summary>
        public IEnumerable<PackageAttachment> ProtocolSupport
        {
            get
            {
                return this._protocolSupport;
            }
        }
    }

	/// <summary>
	/// Fieldbus Block Instance description.
	/// This information is retrieved from a device compatible with the FIELDBUS Foundation H1 protocol (see FieldbusBlockConfiguration).
	/// </summary>
	public class FieldbusBlockInstance
	{

		private FieldbusBlockType _block_type;
		private uint _dd_item_id;
		private ushort _block_index;
		private ushort _num_of_params;
		private ushort _view_index;
		private ushort _number_view_3;
		private ushort _number_view_4;
		private ushort _profile;
		private ushort _profile_revision;
		private ushort _execution_time;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="block_type">Physical (resource), Function (transducer) or Extended (other) block,
		/// or none if the plugin supports a non-conforming fieldbus device</param>
		/// <param name="dd_item_id">The item ID of the block in the EDD representing the whole device</param>
		/// <param name="block_index">Index of this block in the device own management</param>
		/// <param name="num_of_params">Number of parameters in this block</param>
		/// <param name="view_index">View index indicates the index (position of the block characteristics structure in the device)
		/// of the first View_1 in the block</param>
		/// <param name="number_view_3">View_3 block characteristics reference</param>
		/// <param name="number_view_4">View_4 block characteristics reference</param>
		/// <param name="profile">not supported</param>
		/// <param name="profile_revision">not supported</param>
		/// <param name="execution_time">block execution time</param>
		public FieldbusBlockInstance(FieldbusBlockType block_type, uint dd_item_id, ushort block_index,
									ushort num_of_params, ushort view_index, ushort number_view_3, ushort number_view_4,
									ushort profile, ushort profile_revision, ushort execution_time)
		{
			_block_type = block_type;
			_dd_item_id = dd_item_id; 
			_block_index = block_index;
			_num_of_params = num_of_params;
			_view_index = view_index;
			_number_view_3 = number_view_3;
			_number_view_4 = number_view_4;
			_profile = profile;
			_profile_revision = profile_revision;
			_execution_time = execution_time;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>Physical (resource), Function (transducer) or Extended (other) block,
		/// or none if the plugin supports a non-conforming fieldbus device</returns>
		public FieldbusBlockType Get_block_type()
		{
			return _block_type;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>The item ID of the block in the EDD representing the whole device</returns>
		public uint Get_dd_item_id()
		{
			return _dd_item_id;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>Index of this block in the device own management</returns>
		public ushort Get_block_index()
		{
			return _block_index;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>Number of parameters in this block</returns>
		public ushort Get_num_of_params()
		{
			return _num_of_params;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>View index indicates the index (position of the block characteristics structure in the device)
		/// of the first View_1 in the block</returns>
		public ushort Get_view_index()
		{
			return _view_index;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>View_3 block characteristics reference</returns>
		public ushort Get_number_view_3()
		{
			return _number_view_3;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>View_4 block characteristics reference</returns>
		public ushort Get_number_view_4()
		{
			return _number_view_4;
		}

        /// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>Profile</returns>
		public ushort Get_profile()
		{
			return _profile;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>Profile revision</returns>
		public ushort Get_profile_revision()
		{
			return _profile_revision;
		}

		/// <summary>
        /// Implements FFBlockInstance
		/// </summary>
		/// <returns>Block execution time</returns>
		public ushort Get_execution_time()
		{
			return _execution_time;
		}
	}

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
