using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Fdi.DeviceModelServices.Managed
{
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
}
