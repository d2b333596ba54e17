namespace Fdi.DeviceModelServices.Managed
{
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
}
