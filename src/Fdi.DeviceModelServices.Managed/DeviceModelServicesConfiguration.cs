/*
 * Holds the settings the managed device model services are configured with: the EDD file path,
 * active language, package type and protocol, plus an optional FF or ISA100 block configuration,
 * package information, a developer-info flag, legacy dictionary XML, an EDD component name and
 * keyed extra information. Constructors only copy their arguments into private fields and leave
 * every field they do not take at null or false. Every property is a plain getter and setter over
 * one field, so any value can be changed after construction without checks. Extra information
 * lives in a dictionary that SetExtraInformation creates lazily and GetExtraInformation hands back
 * as it is.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// A mutable holder with no validation. A null file name or language, or a protocol paired with
    /// a block configuration of another kind, is accepted and stored as given.
    /// </summary>
    public class DeviceModelServicesConfiguration
    {
        /// <summary>
        /// Keys for SetExtraInformation. They take the implicit values 0, 1 and 2 in declaration
        /// order, so inserting a key in the middle renumbers every key after it.
        /// </summary>
        public enum ExtraInformationKey
        {
            Profibus_Ident_Number,
            Profinet_VendorID,
            Profinet_DeviceID,
        }

        /// <summary>
        /// The path is stored exactly as passed and is not checked here.
        /// </summary>
        private string _fullyQualifiedEddFileName;
        private string _activeLanguage;
        private PackageType _packageType;
        /// <summary>
        /// ToUnmanaged throws for any value outside the six declared members, including the default
        /// 0. A value cast from an unchecked integer is accepted here but fails when converted.
        /// </summary>
        private Communication.CommunicationProtocol _communicationProtocol;
        /// <summary>
        /// Set only by the FieldbusBlockConfiguration constructors or by the FieldbusBlockConfig
        /// setter, and null otherwise.
        /// </summary>
        private FieldbusBlockConfiguration _fieldbusBlockConfig;
        /// <summary>
        /// Set only by the Isa100BlockConfiguration constructors or by the Isa100BlockConfig
        /// setter, and null otherwise.
        /// </summary>
        private Isa100BlockConfiguration _isa100BlockConfig;
        /// <summary>
        /// Stays null until the first SetExtraInformation call, so GetExtraInformation returns null
        /// before then.
        /// </summary>
        private Dictionary<ExtraInformationKey, string> _extraInformation;
        private PackageInformation _packageInformation;
        /// <summary>
        /// False in every constructor that has no enableDeveloperInfo parameter.
        /// </summary>
        private Boolean _enableDeveloperInfo;
        /// <summary>
        /// Null in every constructor that has no legacyDictConfigXml parameter.
        /// </summary>
        private String _legacyDictConfigXml;
        /// <summary>
        /// No constructor assigns this field, so it stays null unless the EddComponentNameToUse
        /// setter is used.
        /// </summary>
        private String _eddComponentNameToUse;


        /// <summary>
        /// Each obsolete overload takes the same four leading arguments plus some mix of package
        /// information, the developer flag, legacy XML and one block configuration. Settings an
        /// overload does not take become null or false. Obsolete without arguments makes each call
        /// site a compiler warning rather than an error, so existing callers still build.
        /// </summary>
        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            string legacyDictConfigXml,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = legacyDictConfigXml;
            _isa100BlockConfig = isa100BlockConfig;
        }

        /// <summary>
        /// Same as the overload above but without package information, so _packageInformation
        /// becomes null.
        /// </summary>
        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            string legacyDictConfigXml,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = legacyDictConfigXml;
            _isa100BlockConfig = isa100BlockConfig;
        }

        /// <summary>
        /// MarshalAs(UnmanagedType.U1) makes the interop marshaler pass the flag as a single byte
        /// instead of the default four-byte BOOL. It has no effect on plain managed calls.
        /// </summary>
        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            string legacyDictConfigXml,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = legacyDictConfigXml;
            _isa100BlockConfig = isa100BlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            string legacyDictConfigXml,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = legacyDictConfigXml;
            _isa100BlockConfig = isa100BlockConfig;
        }

        /// <summary>
        /// Takes no legacy XML, so _legacyDictConfigXml is null and the developer flag is false.
        /// </summary>
        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = null;
            _isa100BlockConfig = isa100BlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = null;
            _isa100BlockConfig = isa100BlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = null;
            _isa100BlockConfig = isa100BlockConfig;
        }


        /// <summary>
        /// First of the FieldbusBlockConfiguration overloads. They mirror the Isa100 ones above
        /// field for field, but store _fieldbusBlockConfig and leave _isa100BlockConfig null.
        /// </summary>
        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            string legacyDictConfigXml,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            string legacyDictConfigXml,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            string legacyDictConfigXml,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            string legacyDictConfigXml,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        /// <summary>
        /// The overloads from here on take no block configuration. They set _fieldbusBlockConfig to
        /// null explicitly and leave _isa100BlockConfig at its default null.
        /// </summary>
        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = null;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = null;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = null;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            string legacyDictConfigXml)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = null;
        }

        /// <summary>
        /// Several five-argument overloads differ only in the type of the fifth parameter: string,
        /// bool, PackageInformation or a block configuration. The static type of that argument
        /// decides which one runs, and for a null a typed variable or a cast decides it.
        /// </summary>
        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            string legacyDictConfigXml)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = null;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            PackageInformation packageInformation,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            string legacyDictConfigXml)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = packageInformation;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = null;
        }

        [Obsolete]
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            [MarshalAs(UnmanagedType.U1)] bool enableDeveloperInfo,
            string legacyDictConfigXml)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = enableDeveloperInfo;
            _legacyDictConfigXml = legacyDictConfigXml;
            _fieldbusBlockConfig = null;
        }


        //
        //    This is the constructor which should be used
        //


        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            Isa100BlockConfiguration isa100BlockConfig)
        {
            // Recommended ISA100 form. It takes the four core settings plus the block
            // configuration, leaves package information, legacy XML and the fieldbus configuration
            // null and the developer flag false. The setters can supply the others afterwards.
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = null;
            _isa100BlockConfig = isa100BlockConfig;
        }

        /// <summary>
        /// Recommended FF form, with the same defaults and _isa100BlockConfig left null.
        /// </summary>
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol,
            FieldbusBlockConfiguration fieldbusBlockConfig)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = fieldbusBlockConfig;
        }

        /// <summary>
        /// Recommended form when no block configuration applies, so both block configurations end
        /// up null.
        /// </summary>
        public DeviceModelServicesConfiguration(
            string fullyQualifiedEddFileName,
            string activeLanguage,
            PackageType packageType,
            Communication.CommunicationProtocol communicationProtocol)
        {
            _fullyQualifiedEddFileName = fullyQualifiedEddFileName;
            _activeLanguage = activeLanguage;
            _packageType = packageType;
            _communicationProtocol = communicationProtocol;
            _packageInformation = null;
            _enableDeveloperInfo = false;
            _legacyDictConfigXml = null;
            _fieldbusBlockConfig = null;
        }

        /// <summary>
        /// Stores by indexer, so a repeated key overwrites: setting Profinet_VendorID to "A" and
        /// then "B" leaves one entry holding "B". A null value is stored like any other string.
        /// </summary>
        public void SetExtraInformation(ExtraInformationKey extraInformationKey, string extraInformationValue)
        {
            // Lazy creation keeps _extraInformation null for configurations that never set extra
            // information.
            if (_extraInformation == null)
            {
                _extraInformation = new Dictionary<ExtraInformationKey, string>();
            }

            _extraInformation[extraInformationKey] = extraInformationValue;
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, typed as a sequence of pairs, and
        /// returns null until SetExtraInformation has run, so callers must check it before
        /// enumerating. Enumeration order is unspecified, and calling SetExtraInformation during an
        /// enumeration makes that enumerator throw.
        /// </summary>
        public IEnumerable<KeyValuePair<ExtraInformationKey, string>> GetExtraInformation()
        {
            return _extraInformation;
        }


        public string FullyQualifiedEddFileName
        {
            get { return _fullyQualifiedEddFileName; }
            set { _fullyQualifiedEddFileName = value; }
        }

        public string ActiveLanguage
        {
            get { return _activeLanguage; }
            set { _activeLanguage = value; }
        }

        public PackageType PackageType
        {
            get { return _packageType; }
            set { _packageType = value; }
        }

        public Communication.CommunicationProtocol CommunicationProtocol
        {
            get { return _communicationProtocol; }
            set { _communicationProtocol = value; }
        }

        /// <summary>
        /// A plain setter. Nothing stops both block configurations from being set at once, or
        /// either one from disagreeing with CommunicationProtocol.
        /// </summary>
        public FieldbusBlockConfiguration FieldbusBlockConfig
        {
            get { return _fieldbusBlockConfig; }
            set { _fieldbusBlockConfig = value; }
        }

        public Isa100BlockConfiguration Isa100BlockConfig
        {
            get { return _isa100BlockConfig; }
            set { _isa100BlockConfig = value; }
        }

        public PackageInformation PackageInformation
        {
            get { return _packageInformation; }
            set { _packageInformation = value; }
        }

        /// <summary>
        /// The attributes give the getter's return value and the setter's argument the same
        /// one-byte marshaling as the constructor flags.
        /// </summary>
        public bool EnableDeveloperInfo
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _enableDeveloperInfo; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _enableDeveloperInfo = value; }
        }

        public string LegacyDictConfigXml
        {
            get { return _legacyDictConfigXml; }
            set { _legacyDictConfigXml = value; }
        }

        /// <summary>
        /// The only way to set _eddComponentNameToUse, since no constructor takes it.
        /// </summary>
        public string EddComponentNameToUse
        {
            get { return _eddComponentNameToUse; }
            set { _eddComponentNameToUse = value; }
        }
    }
}
