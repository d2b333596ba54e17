namespace Fdi.DeviceModelServices.Managed
{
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
}
