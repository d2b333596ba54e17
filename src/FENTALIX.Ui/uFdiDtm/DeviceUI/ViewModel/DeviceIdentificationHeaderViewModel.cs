/*
 * A bindable identification header. Each setter stores its value and then raises PropertyChanged
 * with the property's name, even when the value has not changed, so bound header fields refresh on
 * every assignment.
 */
using System.ComponentModel;

using uFDI.Infrastructure.Enums;

namespace uFdiDtm.DeviceUI.ViewModel
{
    /// <summary>
    /// The identification header of a device screen: the device, its vendor, its pictures and the
    /// licence the DTM runs under.
    /// </summary>
    public class DeviceIdentificationHeaderViewModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// The two icon properties hold strings, not images.
        /// </summary>
        private string _DeviceName, _Description, _Vendor, _Version, _DeviceIcon, _ManufactureIcon;
        private LicenseType _LicenseType;

        #endregion

        #region Properties

        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; OnPropertyChanged("DeviceName"); }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; OnPropertyChanged("Description"); }
        }

        public string Vendor
        {
            get { return _Vendor; }
            set { _Vendor = value; OnPropertyChanged("Vendor"); }
        }

        public string Version
        {
            get { return _Version; }
            set { _Version = value; OnPropertyChanged("Version"); }
        }

        public LicenseType LicenseType
        {
            get { return _LicenseType; }
            set { _LicenseType = value; OnPropertyChanged("LicenseType"); }
        }

        public string DeviceIcon
        {
            get { return _DeviceIcon; }
            set { _DeviceIcon = value; OnPropertyChanged("DeviceIcon"); }
        }

        public string ManufactureIcon
        {
            get { return _ManufactureIcon; }
            set { _ManufactureIcon = value; OnPropertyChanged("ManufactureIcon"); }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke lets a property be set before any view has subscribed. Each
        /// setter passes its name as a literal, which must match the property name exactly or
        /// bindings miss the change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
