namespace Fdi.DeviceModelServices.Managed
{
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
}
