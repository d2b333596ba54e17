/*
 * Builds the "About" panel of a device DTM user interface, which shows vendor, date and version
 * details, localized labels and identification icons. The constructor does the whole load in a
 * fixed order. It applies a theme, picks a string table for the current UI culture, and derives
 * the package folder from the first DTM icon. It then builds the XAML controls and fills them
 * through OnLoadDeviceDetail. Initialize only reports whether that sequence finished. Dispose
 * drops the image, handler, header, close subscribers and logger, and OnCancel raises Close to
 * whoever subscribed.
 */
using Fdt.Dtm.CommonComponent.Contract.UserInterface;
using System;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using uFdiDtm.DeviceUI.ViewModel;
using uFdiDtm.DeviceUI;
using uFdiDtm.Common;
using System.Linq;
using System.Reflection;
using uDTM.Common;

namespace FENTALIX.Ui.View
{
    public partial class AboutView : System.Windows.Controls.UserControl, IDeviceUIView, IDisposable, INotifyPropertyChanged
    {
        #region Private Member Variables     
        /// <summary>
        /// Backing field for IdentificationHeader, which is replaced as a whole in
        /// OnLoadDeviceDetail and then has its icons and license type filled in.
        /// </summary>
        private DeviceIdentificationHeaderViewModel _IdentificationHeader;
        private string _DeviceLogo, _DeviceInfoIcon;
        private UiDmsHandler _UiDmsHandler;
        private IUserInterfaceFunctionComponent _GuiComponent;
        /// <summary>
        /// Chosen once in the constructor from the UI culture, and read by every label lookup in
        /// OnLoadDeviceDetail.
        /// </summary>
        private ResourceManager _Resources;
        private string _IdentificationDeviceName, _IdentificationDescription;
        private ILogger _Log;


        #endregion

        #region Public Methods

        /// <summary>
        /// Raises PropertyChanged on set, so bindings against this view (it is its own DataContext)
        /// pick up the new header object.
        /// </summary>
        public DeviceIdentificationHeaderViewModel IdentificationHeader
        {
            get { return _IdentificationHeader; }
            set
            {
                _IdentificationHeader = value;
                OnPropertyChanged("IdentificationHeader");

            }
        }
        /// <summary>
        /// Subscribers are kept in _OnClose, which OnCancel invokes and Dispose clears.
        /// </summary>
        public event CloseEventDelegate Close
        {
            add { _OnClose += value; }
            remove { _OnClose -= value; }
        }
       
        private CloseEventDelegate _OnClose;
        /// <summary>
        /// Set in the constructor to a full path ending in a separator, which the string.Format
        /// paths in OnLoadDeviceDetail rely on because they join it to the package id with no
        /// separator.
        /// </summary>
        private string _PackagePath = string.Empty;
        private string _InvokeId = string.Empty;
        /// <summary>
        /// Becomes true only as the last step of the constructor's try block.
        /// </summary>
        private bool _Initialized;

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutView" /> class.
        /// </summary>
        /// <param name="packageInfo">package information</param>
        /// <param name="guiComponent">gui component</param>
        /// <param name="log">log instance</param>
        public AboutView(PackageInfo packageInfo, IUserInterfaceFunctionComponent guiComponent, ILogger log)
        {
            _Log = log;
            _GuiComponent = guiComponent;
            // With no package info the view returns before the theme, DataContext and
            // InitializeComponent steps, so no controls exist and Initialize reports false. The
            // logger is used here before any null check on it.
            if (packageInfo == null)
            {
                _Log.Error("DeviceUiHost::BeginLoadDeviceUI:Failed to initialize the view, unbale to deserialize PackageInstanceInfo");
                return;
            }
            try
            {
                _Resources = GetResourceManager(System.Threading.Thread.CurrentThread.CurrentUICulture);
                String[] fileArray;
                string pkgPath = string.Empty;
                ResourceDictionary existingResourceDictionary = new ResourceDictionary();
                string basePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // A Theme folder next to the running assembly overrides the theme embedded in the
                // assembly. The first file with a ".xaml" extension is merged. The comparison is
                // case-sensitive, so ".XAML" is not matched.
                if (Directory.Exists(Path.Combine(basePath, "Theme")))
                {
                    fileArray = System.IO.Directory.GetFiles(Path.Combine(basePath, "Theme\\"));
                    if (fileArray.Count() != 0)
                    {
                        pkgPath = fileArray.Where(package => Path.GetExtension(package).Equals(".xaml")).FirstOrDefault();
                        // If the folder has files but none end in ".xaml", no theme is merged at
                        // all and the existing resources are left as they are.
                        if (!string.IsNullOrEmpty(pkgPath))
                        {
                            this.Resources.MergedDictionaries.Add(new ResourceDictionary() { Source = new Uri(pkgPath, UriKind.Absolute) });
                        }
                    }
                    else
                    {

                        // Both fallback branches clear the control's own resources and merge the
                        // embedded StandardTheme instead.
                        Resources.Clear();
                        this.Resources.MergedDictionaries.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/FENTALIX.Ui;Component/Theme/StandardTheme.xaml") });
                    }
                }
                else
                {

                    Resources.Clear();
                    this.Resources.MergedDictionaries.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/FENTALIX.Ui;Component/Theme/StandardTheme.xaml") });
                }
                // Bindings in the XAML resolve against this control's own properties, such as
                // IdentificationHeader and DeviceInfoIcon.
                DataContext = this;
                var dtmTypeInfo = _GuiComponent.GetDtmTypeInfo();
                // The icon id is treated as a path and climbed three levels. For example,
                // "C:\Pkg\X\Res\Icons\Device.ico" becomes "C:\Pkg\X\". An empty Icons list makes
                // FirstOrDefault return null, and the .Id access then throws into the catch below.
                _PackagePath = Path.GetFullPath(Path.Combine(dtmTypeInfo.Icons.FirstOrDefault().Id, "..\\..\\..\\"));
                //Device Info Resource Path    
                if (File.Exists(Path.Combine(_PackagePath, packageInfo.CatalogItem.PackageId + "\\\\Resources\\\\Device.png")))
                {
                    // The DeviceInfoIcon setter raises no change notification, so this value has
                    // to be set before InitializeComponent for the binding to see it.
                    DeviceInfoIcon = Path.Combine(_PackagePath, packageInfo.CatalogItem.PackageId + "\\\\Resources\\\\Device.png");
                }
                else if (File.Exists(Path.Combine(_PackagePath, packageInfo.CatalogItem.PackageId + "\\\\Resources\\\\Device.jpg")))
                {
                    DeviceInfoIcon = Path.Combine(_PackagePath, packageInfo.CatalogItem.PackageId + "\\\\Resources\\\\Device.jpg");
                }
                // Must run before OnLoadDeviceDetail, which writes to named controls that only
                // exist once the XAML is loaded.
                InitializeComponent();
                OnLoadDeviceDetail(packageInfo);
                _Initialized = true;
            }
            catch (Exception e)
            {
                // Any failure in the block lands here, not only theme loading, and every step
                // after the failing one is skipped; Initialize then returns false.
                _Log.Exception($"AboutView::Error in loading Theme File: {e.Message} ", e);
            }
        }
        /// <summary>
        /// Matches the culture name exactly against eight specific cultures. Any other name falls
        /// back to the English table, so "de-AT" or the neutral "de" get English strings.
        /// </summary>
        ResourceManager GetResourceManager(System.Globalization.CultureInfo culture)
        {
            if (culture.Name == "en-US")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-EN", typeof(AboutView).Assembly);
            }
            else if (culture.Name == "ru-RU")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-RU", typeof(AboutView).Assembly);
            }
            else if (culture.Name == "zh-CN")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-ZH", typeof(AboutView).Assembly);
            }
            else if (culture.Name == "fr-FR")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-FR", typeof(AboutView).Assembly);
            }
            else if (culture.Name == "de-DE")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-DE", typeof(AboutView).Assembly);
            }
            else if (culture.Name == "ja-JP")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-JA", typeof(AboutView).Assembly);
            }
            else if (culture.Name == "es-ES")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-ES", typeof(AboutView).Assembly);
            }
            else if (culture.Name == "it-IT")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-IT", typeof(AboutView).Assembly);
            }
            return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-EN", typeof(AboutView).Assembly);
        }
        public string DeviceInfoIcon
        {
            get { return _DeviceInfoIcon; }
            set { _DeviceInfoIcon = value; }
        }
        public string IdentificationDeviceName
        {
            get { return _IdentificationDeviceName; }
            set
            {
                _IdentificationDeviceName = value;
                OnPropertyChanged("IdentificationDeviceName");
            }
        }

        public string IdentificationDescription
        {
            get { return _IdentificationDescription; }
            set
            {
                _IdentificationDescription = value;
                OnPropertyChanged("IdentificationDescription");
            }
        }

        /// <summary>
        /// Loads the device Detail.
        /// <summary>
        /// <param name="packageInfo">package information</param>
        private void OnLoadDeviceDetail(PackageInfo packageInfo)
        {
            // Called only from the constructor, after InitializeComponent, with a package info
            // already checked for null.
            _Log.Info("AboutView (+) OnLoadDeviceDetail");
            var dtmTypeInfo = _GuiComponent.GetDtmTypeInfo();
            // ResourceManager.GetString returns null for a key missing from the table, which
            // leaves the header or text empty.
            grp_DTMInformation.Header = _Resources.GetString("Res_DTM_Information");
            grp_DeviceInformation.Header = _Resources.GetString("Res_Device_Information");
            txt_Vendor.Text = _Resources.GetString("Res_Vendor");
            txt_DtmVersion.Text = _Resources.GetString("Res_DTM_Version");
            txt_Date.Text = _Resources.GetString("Res_Date");
            txt_FDTVersion.Text = _Resources.GetString("Res_FDT_Version");
            txt_DeviceName.Text = _Resources.GetString("Res_Device_Name");
            tb_Version.Text = _Resources.GetString("Res_Version");
            txt_DtmVendor.Text = _Resources.GetString("Res_Vendor");
            txt_DtmDate.Text = _Resources.GetString("Res_Date");

            IdentificationDeviceName = _Resources.GetString("Res_Device_Name");
            IdentificationDescription = _Resources.GetString("Res_Description");
            // The device name, description and version texts are fixed literals, while vendor and
            // date come from the catalog item and the DTM type info.
            tb_DeviceName.Text = "DGS ERIS 200";
            tb_Vendor.Text = packageInfo.CatalogItem.ManufacturerName;
            tb_Date.Text = dtmTypeInfo.Date;
            tb_DeviceVersion.Text = "2.0";
            tb_DtmVendorName.Text = packageInfo.CatalogItem.ManufacturerName;
            tb_DtmDate.Text = dtmTypeInfo.Date;
            tb_DtmVersion.Text = "2.0";
            tb_FdtVersion.Text = "2.0";
            //Device Identfication Resource Path        
            IdentificationHeader = new DeviceIdentificationHeaderViewModel
            {
                DeviceName = "DGS ERIS 200",
                Description = "Gas Analyser/Detector",
            };
            // Unlike the constructor's Path.Combine calls, these paths are joined by plain string
            // formatting. The result is only correct because _PackagePath ends in a separator.
            if (File.Exists(string.Format(@"{0}{1}\Resources\Device.ico", _PackagePath, packageInfo.CatalogItem.PackageId)))
            {
                IdentificationHeader.DeviceIcon = string.Format(@"{0}{1}\Resources\Device.ico", _PackagePath, packageInfo.CatalogItem.PackageId);
            }
            // As with the device image, PNG wins over JPG. If neither exists, ManufactureIcon is
            // left unset.
            if (File.Exists(string.Format(@"{0}{1}\Resources\Manufacturer.png", _PackagePath, packageInfo.CatalogItem.PackageId)))
            {
                IdentificationHeader.ManufactureIcon = string.Format(@"{0}{1}\Resources\Manufacturer.png", _PackagePath, packageInfo.CatalogItem.PackageId);
            }
            else if (File.Exists(string.Format(@"{0}{1}\Resources\Manufacturer.jpg", _PackagePath, packageInfo.CatalogItem.PackageId)))
            {
                IdentificationHeader.ManufactureIcon = string.Format(@"{0}{1}\Resources\Manufacturer.jpg", _PackagePath, packageInfo.CatalogItem.PackageId);
            }
            // The license type is copied only when instance info exists. Otherwise the header
            // keeps its default.
            if (packageInfo != null && packageInfo.InstanceInfo != null)
            {
                IdentificationHeader.LicenseType = packageInfo.InstanceInfo.LicenseType;
            }
            // Missing instance info counts as Trial. For example, a null InstanceInfo makes the
            // expression Trial, and the trial notice is shown. This code only ever makes the
            // notice visible and never hides it.
            if ((packageInfo?.InstanceInfo?.LicenseType ?? uFDI.Infrastructure.Enums.LicenseType.Trial) == uFDI.Infrastructure.Enums.LicenseType.Trial)
            {
                TrailLicenseStack.Visibility = Visibility.Visible;
            }
            _Log.Info("AboutView (-) OnLoadDeviceDetail");

        }

        /// <summary>
        /// Reports whether the constructor loaded the view completely.
        /// </summary>
        public bool Initialize()
        {
            // False after a null package info or after any exception caught in the constructor.
            return _Initialized;

        }
        /// <summary>
        /// Called when [online state changed].
        /// <summary>
        /// <param name="state">state</param>
        public void OnOnlineStateChanged(bool state)
        {

        }

        /// <summary>
        /// Refreshes the view.
        /// <summary>
        public void Refresh()
        {

        }

        /// <summary>
        /// Prepares to release.
        /// <summary>
        /// <returns></returns>
        public bool PrepareToRelease()
        {
            // Always returns true, so nothing here ever blocks release of the view.
            return true;
        }

        #region Dispose
        public void Dispose()
        {
            // Calls the managed cleanup path and suppresses finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Cleanup runs only when the argument is true, which is how Dispose() calls it.
        /// </summary>
        protected void Dispose(bool isDisposable)
        {
            if (isDisposable)
            {
                //Need to check for null
                if (Img_Device != null)
                {
                    if (Img_Device.Source != null)
                    {
                        // Clears the image source before dropping the control reference.
                        this.Img_Device.Source = null;
                    }
                    Img_Device = null;
                }
                if (_UiDmsHandler != null)
                {
                    _UiDmsHandler.Dispose();
                    _UiDmsHandler = null;
                }
                if (_IdentificationHeader != null)
                {
                    _IdentificationHeader = null;
                }
                if (_OnClose != null)
                {
                    // Dropping the subscribers means a later OnCancel raises nothing.
                    _OnClose = null;
                }
                if (_Log != null)
                {
                    // After this, any call that logs through _Log would dereference null.
                    _Log = null;
                }
            }
        }
        #endregion

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call makes raising safe when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion
        #endregion

        #region Private Methods        
        /// <summary>
        /// Called when [cancel].
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arg </param>
        private void OnCancel(object sender, RoutedEventArgs e)
        {
            // Invokes every Close subscriber with no arguments. Nothing happens if none are
            // registered or Dispose has already run.
            if (_OnClose != null)
                _OnClose();
        }
        #endregion

    }



}
