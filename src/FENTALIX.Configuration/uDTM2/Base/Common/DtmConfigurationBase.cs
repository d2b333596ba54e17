using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.Configuration;

namespace uDTM2.Base.Common
{
    /// <summary>
    /// The base of a DTM's configuration class, which the frame finds by its
    /// <see cref="DtmConfigurationAttribute"/> and reads to register the DTM and its device types.
    /// </summary>
    public abstract class DtmConfigurationBase
    {
        #region Fields

        /// <summary>
        /// The folder of the DTM's assembly.
        /// </summary>
        protected string _DtmRootPath;

        /// <summary>
        /// The device types of the DTM, filled by <see cref="InitializeDtm"/>.
        /// </summary>
        protected List<TypeConfiguration> _DeviceTypeConfigurations;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes the configuration with the folder of the derived class's assembly.
        /// </summary>
        protected DtmConfigurationBase()
        {
            _DtmRootPath = Path.GetDirectoryName(GetType().Assembly.Location);
        }

        #endregion

        #region Instance Properties

        /// <summary>
        /// Gets the data set formats the DTM can read.
        /// </summary>
        public abstract IEnumerable<CompatibleDatasetFormat> CompatibleDatasetFormats { get; }

        /// <summary>
        /// Gets the identity of the DTM.
        /// </summary>
        public abstract IdentityInfo DtmIdentity { get; }

        /// <summary>
        /// Gets the device types of the DTM; each read initializes them anew.
        /// </summary>
        public IEnumerable<TypeConfiguration> DeviceTypeConfigurations
        {
            get
            {
                InitializeDtm();
                return _DeviceTypeConfigurations;
            }
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Loads the bitmap with the given id.
        /// </summary>
        public abstract Bitmap GetBitmap(string bitmapId);

        /// <summary>
        /// Gets the bitmaps of a device type, or null for a device type the DTM does not know.
        /// </summary>
        public abstract IEnumerable<FdtBitmapInfo> GetFdtBitmaps(Guid deviceTypeId);

        /// <summary>
        /// Gets the icons of a device type, or null for a device type the DTM does not know.
        /// </summary>
        public abstract IEnumerable<FdtIconInfo> GetFdtIcons(Guid deviceTypeId);

        /// <summary>
        /// Loads the icon with the given id.
        /// </summary>
        public abstract Icon GetIcon(string iconId);

        /// <summary>
        /// Fills <see cref="_DeviceTypeConfigurations"/>.
        /// </summary>
        protected abstract void InitializeDtm();

        #endregion
    }
}
