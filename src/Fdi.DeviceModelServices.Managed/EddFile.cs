using System.Runtime.InteropServices;

namespace Fdi.DeviceModelServices.Managed
{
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
}
