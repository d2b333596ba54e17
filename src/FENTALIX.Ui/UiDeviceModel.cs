/*
 * Builds the device user interface for a menu request. LoadDeviceUI either creates an about view,
 * or sorts the package's entry points into online and offline root menu lists and hands one list
 * to a new DeviceUiHost. The constructor must run first: it sets up the logger and picks a
 * resource manager from the thread's UI culture, which LoadDeviceUI uses to recognise the about
 * menu. The two lists and the dispatch handler are shared across loads; the lists are cleared and
 * refilled each time, while the handler is made once. DisableUserInterface acts on whichever host
 * the latest load created.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using FENTALIX.Ui.Resources;

using Fdt.Dtm.CommonComponent.Contract.UserInterface;
using FENTALIX.Ui.Resources.Strings;
using FENTALIX.Ui.View;
using uDTM2.Base.DeviceDtm;
using uDTM.Common;
using uFdiDtm.DataContracts.PackageInstanceManagement;
using uFdiDtm.Common;
using uFdiDtm.DeviceUI;
using Fdt.Dtm.CommonComponent.Contract.UserInterface.BasicObjects;

namespace FENTALIX.Ui
{
    /// <summary>
    /// Device UI model that turns a menu name into a view object, keeping the root menu lists, the
    /// handler and the current host between calls.
    /// </summary>
    public class UiDeviceModel : IUDeviceDtmUIModel2, IDisposable
    {
        private IUserInterfaceFunctionComponent _GuiComponent;

        private ILogger _Log;
        List<EntryPoint> _OnlineRootMenus;
        List<EntryPoint> _OfflineRootMenus;
        /// <summary>
        /// Holds the menu name from the latest LoadDeviceUI call, set before any view is built.
        /// </summary>
        internal string MenuType = string.Empty;
        /// <summary>
        /// Created on the first non-about load and reused by every later host.
        /// </summary>
        private UiDmsHandler _UiDmsHandler;
        private readonly PackageInfo _PackageInfo;

        /// <summary>
        /// Replaced on each non-about load; stays null until the first one, and
        /// DisableUserInterface depends on it.
        /// </summary>
        private DeviceUiHost _DeviceUiHost;
        private ResourceManager _Resources;

        public UiDeviceModel(IUserInterfaceFunctionComponent guiComponent, PackageInfo packageInfo, string systemTag)
        {
            _PackageInfo = packageInfo;
            _GuiComponent = guiComponent;
            _OfflineRootMenus = new List<EntryPoint>();
            _OnlineRootMenus = new List<EntryPoint>();
            InitializeLogger();
            // The culture is read once here, so a later change to the thread's UI culture does not
            // change which string marks the about menu.
            _Resources = GetResourceManager(Thread.CurrentThread.CurrentUICulture);


        }

        /// <summary>
        /// Load the Device User Interface
        /// </summary>
        /// <param name="menu">Menu Name, which needs to be called</param>
        /// <returns>IDeviceUIView</returns>
        public object LoadDeviceUI(string menu)
        {

            IDeviceUIView template = null;

            MenuType = menu;
            // The menu name is matched against the localized about text, so the caller must pass
            // that text in the same language the constructor picked.
            if (menu == _Resources.GetString("Res_About"))
            {
                //load about view
                template = new AboutView(_PackageInfo, _GuiComponent, _Log);
                if (!template.Initialize())
                {
                    _Log.Error("UIDeviceModel::BeginLoadDeviceUI:Failed to initialize the Device UiHost, returning false.");
                }
            }
            else
            {
                if (_UiDmsHandler == null)
                {
                    _UiDmsHandler = new UiDmsHandler(_GuiComponent, _Log);
                }

                // The root menu lists are filled anew for each load, so the host gets only the
                // entry points of the menu asked for.
                AddDeviceRootMenuList(_PackageInfo.InstanceInfo.EntryPoints,menu);

                // Only a menu equal to the Offline group name gets the offline list; every other
                // name, including "Maintenance", gets the online list.
                _DeviceUiHost = new DeviceUiHost(_UiDmsHandler, _PackageInfo, menu == MenuGroup.Offline.ToString() ? _OfflineRootMenus : _OnlineRootMenus, _GuiComponent, _Log);

                Fdt.UserInfo userInfo = _GuiComponent.GetUserInfo();
                // Observer is matched with exact case, operator with any case: "OPERATOR" turns
                // observer mode on, while "OBSERVER" leaves the host editable.
                if (userInfo != null && (userInfo.Level.ToString().Equals("Observer") || userInfo.Level.ToString().ToLower().Equals("operator")))
                {
                    if (_DeviceUiHost != null)
                        ((_DeviceUiHost.DataContext) as uFdiDtm.DeviceUI.ViewModel.DeviceUiHostViewModelBase).IsNotObserverMode = false;
                }
                else
                {
                    if (_DeviceUiHost != null)
                        ((_DeviceUiHost.DataContext) as uFdiDtm.DeviceUI.ViewModel.DeviceUiHostViewModelBase).IsNotObserverMode = true;
                }

                // A failed Initialize is only logged; the host is still stored and returned to the
                // caller.
                if (!_DeviceUiHost.Initialize())
                {
                    _Log.Error("UIDeviceModel::BeginLoadDeviceUI:Failed to initialize the Device UiHost, returning false.");
                }
                template = _DeviceUiHost;
            }
            return template;
        }

        /// <summary>
        /// UnLoad the Device User Interface
        /// </summary>
        /// <returns>bool</returns>
        public bool UnloadDeviceUI()
        {
            // Returns true without releasing anything; the current host stays referenced until the
            // next load replaces it.
            return true;
        }

     
        /// <summary>
        /// To add root menu items into the respective List
        /// </summary>
        /// <param name="rootMenulist"></param>
        /// 
        private void AddDeviceRootMenuList(IEnumerable<EntryPoint> rootMenulist,string menu)
        {
            _Log.Info("UIDeviceModel (+) AddDeviceRootMenuList");
            try
            {
                // Both lists are emptied first, so a null or failing input leaves them empty or
                // partly filled rather than holding the previous menu's entries.
                _OnlineRootMenus.Clear();
                _OfflineRootMenus.Clear();
                if (rootMenulist == null)
                {
                    _Log.Error("AddDeviceRootMenuList - return");
                    return;
                }

                List<EntryPoint> entryPoints = rootMenulist.ToList<EntryPoint>();
                foreach (EntryPoint ep in entryPoints)
                {
                    // Null entries are skipped here and in the Where filters below; a null path
                    // raises an exception that the catch block logs, leaving the lists partly filled.
                    if (ep == null) continue;
                    // "Maintenance" is compared as a literal, not through the resources. In this
                    // branch only maintenance root menus are collected, and they go to the online
                    // list whatever IsOnline would say.
                    if(menu == "Maintenance")
                    {
                        if (ep.RootMenuPath.Equals("/maintenance_root_menu"))
                        {
                            _OnlineRootMenus.Add(ep);
                        }
                    }
                    else
                    {
                        // Outside the maintenance menu, maintenance root menus are always left
                        // out.
                        if (ep.RootMenuPath.Equals("/maintenance_root_menu"))
                        {
                            continue;
                        }

                        if (ep.RootMenuPath.Equals("/Legacy_root_menu") || ep.RootMenuPath.Equals("/root_menu"))
                        {
                            // The root and legacy menus are dropped when any process variable,
                            // diagnostic or device root menu exists. For example, given /root_menu
                            // and /device_root_menu, only /device_root_menu reaches the online
                            // list. The filter scans the whole input again for each such entry.
                            IEnumerable<EntryPoint> duplicateEntryPoints = rootMenulist.Where(item => item != null && (item.RootMenuPath.Equals("/process_variables_root_menu")
                            || item.RootMenuPath.Equals("/diagnostic_root_menu")
                            || item.RootMenuPath.Equals("/device_root_menu")
                            ));
                            if (duplicateEntryPoints != null && duplicateEntryPoints.Count() > 0)
                            {
                                continue;
                            }
                        }

                        // The legacy offline menu gives way to the standard offline menu. With
                        // both present, only /offline_root_menu goes to the offline list; alone,
                        // the legacy one goes there through IsOnline.
                        if (ep.RootMenuPath.Equals("/Legacy_offline_root_menu"))
                        {
                            IEnumerable<EntryPoint> duplicateEntryPoints = rootMenulist.Where(item => item != null && item.RootMenuPath.Equals("/offline_root_menu"));
                            if (duplicateEntryPoints != null && duplicateEntryPoints.Count() > 0)
                            {
                                continue;
                            }
                        }

                        if (IsOnline(ep))
                            _OnlineRootMenus.Add(ep);
                        else
                            _OfflineRootMenus.Add(ep);
                    }
                }

                
            }
            catch (Exception ex)
            {
                _Log.Exception($"UIDeviceModel :: AddDeviceRootMenuList: Exception Occured {ex.Message}", ex);
                _Log.Error(ex.Message);
            }
            _Log.Info("UIDeviceModel (-) AddDeviceRootMenuList");
        }

        /// <summary>
        /// GetResourceManager for internationalization
        /// </summary>
        /// <param name="culture">CultureInfo</param>
        /// <returns></returns>
        private ResourceManager GetResourceManager(CultureInfo culture)
        {
            // Names must match exactly, so a culture such as "en-GB" or "de-AT" falls through to
            // the English resources in the else branch.
            if (culture.Name == "en-US")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-EN", typeof(UiDeviceModel).Assembly);
            }
            if (culture.Name == "ru-RU")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-RU", typeof(UiDeviceModel).Assembly);
            }
            if (culture.Name == "zh-CN")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-ZH", typeof(UiDeviceModel).Assembly);
            }
            if (culture.Name == "fr-FR")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-FR", typeof(UiDeviceModel).Assembly);
            }
            if (culture.Name == "de-DE")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-DE", typeof(UiDeviceModel).Assembly);
            }
            if (culture.Name == "ja-JP")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-JA", typeof(UiDeviceModel).Assembly);
            }
            if (culture.Name == "es-ES")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-ES", typeof(UiDeviceModel).Assembly);
            }
            if (culture.Name == "it-IT")
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-IT", typeof(UiDeviceModel).Assembly);
            }
            else
            {
                return new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-EN", typeof(UiDeviceModel).Assembly);
            }
        }

        /// <summary>
        /// DisableUserInterface
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool DisableUserInterface(bool value)
        {
            bool isQueued = false;
            try
            {
                // BeginInvoke only queues the change on the host's UI thread, so the method
                // returns before IsEnabled is actually set.
                _DeviceUiHost.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(delegate
                {
                    _DeviceUiHost.IsEnabled = value;
                }));
                // This is set after the dispatch, so it stays false when no host exists yet and
                // the exception is logged.
                isQueued = true;
            }
            catch (Exception ex)
            {
                _Log.Error(string.Format("UIDeviceModel::DisableUserInterface : Failed to disable User Interface Exception is {0}", ex.Message));
            }
            return isQueued;
        }

        /// <summary>
        /// Check whether this menu item is online or not
        /// </summary>
        /// <param name="ePoint">Entry Point </param>
        /// <returns>Returns true if the menu entry is online</returns>
        private bool IsOnline(EntryPoint ePoint)
        {
            if (ePoint == null)
            {
                return false;
            }

            // Only these two offline paths count as offline; any other path, including one not
            // named elsewhere in this class, is treated as online.
            if (ePoint.RootMenuPath.Equals("/offline_root_menu") || ePoint.RootMenuPath.Equals("/Legacy_offline_root_menu")) //Text in the device description
            {
                return false;
            }

            return true;
        }

        #region Logger

        /// <summary>
        /// Initialize logging
        /// </summary>
        /// <returns></returns>
        public ILogger InitializeLogger()
        {
            // The log configuration is read from a file named Logging.Config in the folder of the
            // executing assembly.
            string assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string logConfigPath = Path.Combine(assemblyPath, @"Logging.Config");
            // The logger is stored in the field as well as returned; the constructor calls this
            // before anything else that logs.
            return _Log = new Logger("uDTM", assemblyPath, logConfigPath);
        }

        #endregion

        #region InitializeDevice

        /// <summary>
        /// Initialize device
        /// </summary>
        private bool InitializeDevice()
        {
            var systemInfo = _GuiComponent?.GetDtmTypeInfo();

            // This returns false when there is no GUI component, no type info, or no product name.
            // In every other case it still returns false.
            if (systemInfo == null || string.IsNullOrEmpty(systemInfo.ProductName))
            {
                return false;
            }

            return false;
        }

        #endregion

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only the reference to the GUI component is dropped; the host, handler and logger are
        /// kept, and a false argument does nothing.
        /// </summary>
        private void Dispose(bool isDisposable)
        {
            if (isDisposable)
            {
                _GuiComponent = null;
            }
        }
        #endregion

    }
}
