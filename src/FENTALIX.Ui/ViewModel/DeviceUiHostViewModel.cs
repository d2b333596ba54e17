using uFdiDtm.DeviceUI.ViewModel;
using FENTALIX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using uFdiDtm.Common;
using uFdiDtm.DataContracts;
using uFdiDtm.DataContracts.PackageInstanceManagement;
using uFdiDtm.DeviceUI;
using System.IO;
using Fdt.Dtm.CommonComponent.Contract.UserInterface;
using System.Threading;
using System.Windows.Threading;
using uFDI.Infrastructure.Enums;
using uDTM.Common;
using Fdt.Interfaces;

namespace FENTALIX.Ui.ViewModel
{
    /// <summary>
    /// Defines an implementation of the <see cref="DeviceUiHostViewModelBase" /> for the DTM UI.
    /// </summary>
    public class DeviceUiHostViewModel : DeviceUiHostViewModelBase
    {
        private int _PopupZIndex;
        /// <summary>
        /// Gets / Sets the Popup window's Z index for display
        /// </summary>
        public int PopupZIndex
        {
            get { return _PopupZIndex; }
            // Every setter below raises PropertyChanged with a name that must match the property's
            // own name exactly, or bindings to that property will not refresh.
            set { _PopupZIndex = value; OnPropertyChanged("PopupZIndex"); }
        }

        private int _MethodZIndex;
        /// <summary>
        /// Gets / Sets the method window's Z index for display
        /// </summary>
        public int MethodZIndex
        {
            get { return _MethodZIndex; }
            set { _MethodZIndex = value; OnPropertyChanged("MethodZIndex"); }
        }

        /// <summary>
        /// Gets / Sets the navigation pane's pinned status
        /// </summary>
        private bool _IsNavigationPinned;
        public bool IsNavigationPinned
        {
            get { return _IsNavigationPinned; }
            set { _IsNavigationPinned = value; OnPropertyChanged("IsNavigationPinned"); }
        }

        /// <summary>
        /// Gets / Sets the navigation pane's unpinned status
        /// </summary>
        private bool _IsNavigationUnpinned;
        public bool IsNavigationUnpinned
        {
            get { return _IsNavigationUnpinned; }
            set { _IsNavigationUnpinned = value; OnPropertyChanged("IsNavigationUnpinned"); }
        }

        private string _MenuName;
        /// <summary>
        /// Gets / Sets the navigation menu's name
        /// </summary>
        public string MenuName
        {
            get { return _MenuName; }
            set { _MenuName = value; OnPropertyChanged("MenuName"); }
        }

        /// <summary>
        /// Gets / Sets the device identification's name
        /// </summary>
        private string _IdentificationDeviceName;
        public string IdentificationDeviceName
        {
            get { return _IdentificationDeviceName; }
            set { _IdentificationDeviceName = value; OnPropertyChanged("IdentificationDeviceName"); }
        }

        /// <summary>
        /// Gets / Sets the device identification description
        /// </summary>
        private string _IdentificationDescription;
        public string IdentificationDescription
        {
            get { return _IdentificationDescription; }
            set { _IdentificationDescription = value; OnPropertyChanged("IdentificationDescription"); }
        }

        /// <summary>
        /// The DTM description
        /// </summary>
        private string _DtmDescription;

        /// <summary>
        /// resource Class object 
        /// </summary>
        private ResourceManager _Resources;

        /// <summary>
        /// Device identification view view model. 
        /// Please refer the reference manual for its usage
        /// </summary>
        private uFdiDtm.DeviceUI.ViewModel.DeviceIdentificationHeaderViewModel _IdentificationHeader;

        /// <summary>
        /// Assigning a new header raises a change notification. The icon properties set later in
        /// the constructor are set on the header object itself and raise no notification from this
        /// class.
        /// </summary>
        public uFdiDtm.DeviceUI.ViewModel.DeviceIdentificationHeaderViewModel IdentificationHeader
        {
            get { return _IdentificationHeader; }
            set
            {
                _IdentificationHeader = value;
                OnPropertyChanged("IdentificationHeader");
            }
        }    
		/// <summary>
        /// Gets the resource Localization 
        /// </summary>
        /// <param name="culture">current UI Culture </param>
        private ResourceManager GetResourceManager(System.Globalization.CultureInfo culture)
        {
            // Only exact culture names are matched here. A neutral or regional variant such as
            // "en-GB" or "de-AT" matches none of these branches and falls through to the English
            // resources.
            if (culture.Name == "en-US")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-EN", typeof(DeviceUiHostViewModel).Assembly);
            }
            else if (culture.Name == "ru-RU")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-RU", typeof(DeviceUiHostViewModel).Assembly);
            }
            else if (culture.Name == "zh-CN")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-ZH", typeof(DeviceUiHostViewModel).Assembly);
            }
            else if (culture.Name == "fr-FR")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-FR", typeof(DeviceUiHostViewModel).Assembly);
            }
            else if (culture.Name == "de-DE")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-DE", typeof(DeviceUiHostViewModel).Assembly);
            }
            else if (culture.Name == "ja-JP")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-JA", typeof(DeviceUiHostViewModel).Assembly);
            }
            else if (culture.Name == "es-ES")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-ES", typeof(DeviceUiHostViewModel).Assembly);
            }
            else if (culture.Name == "it-IT")
            {
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-IT", typeof(DeviceUiHostViewModel).Assembly);
            }
            else
            {
                // English is the fallback for every culture that is not listed above.
                return new ResourceManager
                    ("FENTALIX.Ui.Resources.Strings.Resources-EN", typeof(DeviceUiHostViewModel).Assembly);
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceUiHostViewModel" /> class
        /// </summary>
        public DeviceUiHostViewModel(IUiDmsHandler uiDmsHandler, PackageInfo packageInfo, Dispatcher dispatcher, List<EntryPoint> rootMenuList,
            IUserInterfaceFunctionComponent guiComponent, uDTM.Common.ILogger log)
            : base(uiDmsHandler, packageInfo, dispatcher, rootMenuList, log)
        {
            // The navigation pane starts pinned. IsNavigationUnpinned is not set here, so it keeps
            // its default of false.
            IsNavigationPinned = true;
            MenuName = "Navigation Menu";
            _DtmDescription = "Gas Analyser Detector";

            // The resource set is chosen from the current thread's UI culture once, when the
            // object is constructed. A later change of culture does not reload these strings.
            _Resources = GetResourceManager(Thread.CurrentThread.CurrentUICulture);
            // ResourceManager.GetString returns null when the key is missing from the chosen
            // resource set, and that null is what gets bound to the view.
            IdentificationDeviceName = _Resources.GetString("Res_Device_Name");
            IdentificationDescription = _Resources.GetString("Res_Description");

            #region DevIdInit

            IdentificationHeader = new DeviceIdentificationHeaderViewModel()
            {
                DeviceName = "DGS ZENTARIA 200",
                Description = "Gas Analyser/Detector",
                Vendor = _PackageInfo == null ? string.Empty : _PackageInfo.CatalogItem == null ? string.Empty : _PackageInfo.CatalogItem.ManufacturerName,
                Version = _PackageInfo == null ? string.Empty : _PackageInfo.CatalogItem == null ? string.Empty : _PackageInfo.CatalogItem.Version,
                LicenseType = (LicenseType)(_PackageInfo == null ? 0 : _PackageInfo.InstanceInfo == null ? 0 : (int)_PackageInfo.InstanceInfo.LicenseType),
            };
            // _PackagePath ends in a backslash because the icon paths below add the PackageId
            // straight after it with no separator.
            _PackagePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), String.Format("ZENTARIA LLC\\DGS ZENTARIA 200 HART DTM\\Package\\"));

            // Without a catalog item there is no package id, so the header keeps its default icons.
            if (packageInfo != null && packageInfo.CatalogItem != null)
            {
                // The icon files live under the package path followed by the catalog item's PackageId
                // and a Resources folder. The device icon is set only when Device.ico exists, so a
                // missing file leaves the header's default icon in place.
                if (File.Exists(string.Format(@"{0}{1}\Resources\Device.ico", _PackagePath, packageInfo.CatalogItem.PackageId)))
                {
                    IdentificationHeader.DeviceIcon = string.Format(@"{0}{1}\Resources\Device.ico", _PackagePath, packageInfo.CatalogItem.PackageId);
                }
                // A PNG manufacturer logo is used first, and the JPG is tried only when no PNG exists.
                // If neither file is there, ManufactureIcon stays unset.
                if (File.Exists(string.Format(@"{0}{1}\Resources\Manufacturer.png", _PackagePath, packageInfo.CatalogItem.PackageId)))
                {
                    IdentificationHeader.ManufactureIcon = string.Format(@"{0}{1}\Resources\Manufacturer.png", _PackagePath, packageInfo.CatalogItem.PackageId);
                }
                else if (File.Exists(string.Format(@"{0}{1}\Resources\Manufacturer.jpg", _PackagePath, packageInfo.CatalogItem.PackageId)))
                {
                    IdentificationHeader.ManufactureIcon = string.Format(@"{0}{1}\Resources\Manufacturer.jpg", _PackagePath, packageInfo.CatalogItem.PackageId);
                }
            }

            #endregion

            // Initialize is passed the UI culture's LCID and runs last, after the names,
            // description and identification header have been set.
            Initialize(Thread.CurrentThread.CurrentUICulture.LCID);
        }

        /// <summary>
        /// Shows the message box.
        /// </summary>
        /// <param name="title">Title for MessageBox</param>
        /// <param name="messageBoxText">Message to be shown by MessageBox</param>
        /// <param name="icon">Icon of MessageBox</param>
        /// <param name="buttons">Button options of MessageBox</param>
        public override MessageBoxResult ShowMessageBox(string title, string messageBoxText, MessageBoxImage icon, MessageBoxButton buttons)
        {
            // Message boxes are not shown here directly. The host's dialog service displays them,
            // and its result is passed back unchanged.
            return _UiDmsHandler.ShowUserDialog(title, messageBoxText, icon, buttons);
        }
        
        /// <summary>
        /// This function will be called by base class to do necessary cleanup.This function is called from Dispose
        /// </summary>
        /// <param name="isDisposable">true if Dispose function has been called</param>
        protected override void OnDispose(bool isDisposable)
        {
            // There are no resources of its own to release, so disposal is left entirely to the
            // base class.
            base.OnDispose(isDisposable);
        }
    }
}
