using uFDI.Infrastructure.DeviceAccess;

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
}
