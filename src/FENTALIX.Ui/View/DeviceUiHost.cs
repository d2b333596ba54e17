/*
 * The device screen control. Its constructor builds a DeviceUiHostViewModel from the handler,
 * package, root menus, GUI component and logger, passes the control's own Dispatcher, and makes
 * the view model the DataContext. It also answers the IDeviceUIView calls that the DTM makes on
 * the view.
 */
using System.Collections.Generic;

using Fdt.Dtm.CommonComponent.Contract.UserInterface;

using FENTALIX.Ui.ViewModel;

using uDTM.Common;

using uFdiDtm.Common;
using uFdiDtm.DataContracts.PackageInstanceManagement;
using uFdiDtm.DeviceUI;

namespace FENTALIX.Ui.View
{
    /// <summary>
    /// The device screen: the identification header, the menu name and the root menus of the
    /// device, shown through a <see cref="DeviceUiHostViewModel"/>.
    /// </summary>
    public partial class DeviceUiHost : System.Windows.Controls.UserControl, IDeviceUIView
    {
        #region Private Member Variables

        private DeviceUiHostViewModel _ViewModel;
        private CloseEventDelegate _OnClose;

        #endregion

        #region Constructors

        public DeviceUiHost(UiDmsHandler uiDmsHandler, PackageInfo packageInfo, List<EntryPoint> rootMenus, IUserInterfaceFunctionComponent guiComponent, ILogger log)
        {
            _ViewModel = new DeviceUiHostViewModel(uiDmsHandler, packageInfo, Dispatcher, rootMenus, guiComponent, log);
            // Setting DataContext before InitializeComponent lets the XAML bindings resolve
            // against the view model as soon as they are created.
            DataContext = _ViewModel;
            InitializeComponent();
        }

        #endregion

        #region IDeviceUIView

        public event CloseEventDelegate Close
        {
            // Subscribers are combined into _OnClose.
            add { _OnClose += value; }
            remove { _OnClose -= value; }
        }

        public bool Initialize()
        {
            // This is true once the constructor has created the view model.
            return _ViewModel != null;
        }

        public void OnOnlineStateChanged(bool state)
        {
        }

        public void Refresh()
        {
        }

        public bool PrepareToRelease()
        {
            // Release is never refused.
            return true;
        }

        #endregion
    }
}
