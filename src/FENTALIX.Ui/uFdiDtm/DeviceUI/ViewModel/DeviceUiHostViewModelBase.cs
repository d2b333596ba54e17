using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

using uDTM.Common;

using uFdiDtm.Common;
using uFdiDtm.DataContracts.PackageInstanceManagement;

namespace uFdiDtm.DeviceUI.ViewModel
{
    /// <summary>
    /// The base of the view model of a device screen: the package shown, the root menus the screen
    /// offers, and whether the user may change anything.
    /// </summary>
    public abstract class DeviceUiHostViewModelBase : INotifyPropertyChanged, IDisposable
    {
        #region Fields

        protected PackageInfo _PackageInfo;
        protected string _PackagePath;
        protected IUiDmsHandler _UiDmsHandler;
        private readonly List<EntryPoint> _RootMenuList;
        private bool _IsNotObserverMode = true;

        #endregion

        #region Constructors

        protected DeviceUiHostViewModelBase(IUiDmsHandler uiDmsHandler, PackageInfo packageInfo, Dispatcher dispatcher, List<EntryPoint> rootMenuList, ILogger log)
        {
            _UiDmsHandler = uiDmsHandler;
            _PackageInfo = packageInfo;
            _RootMenuList = rootMenuList ?? new List<EntryPoint>();
            RootMenus = new ObservableCollection<EntryPoint>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the root menus the screen offers.
        /// </summary>
        public ObservableCollection<EntryPoint> RootMenus { get; private set; }

        /// <summary>
        /// Gets or sets whether the user may change the device; false for observers and operators.
        /// </summary>
        public bool IsNotObserverMode
        {
            get { return _IsNotObserverMode; }
            set { _IsNotObserverMode = value; OnPropertyChanged("IsNotObserverMode"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the root menus of the screen.
        /// </summary>
        public void Initialize(int lcid)
        {
            RootMenus.Clear();
            foreach (EntryPoint entryPoint in _RootMenuList)
            {
                RootMenus.Add(entryPoint);
            }
        }

        /// <summary>
        /// Shows a message to the user and returns the answer.
        /// </summary>
        public virtual MessageBoxResult ShowMessageBox(string title, string messageBoxText, MessageBoxImage icon, MessageBoxButton buttons)
        {
            return MessageBox.Show(messageBoxText, title, buttons, icon);
        }

        public void Dispose()
        {
            OnDispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases what the view model holds.
        /// </summary>
        protected virtual void OnDispose(bool isDisposable)
        {
            if (isDisposable)
            {
                RootMenus.Clear();
                _UiDmsHandler = null;
                _PackageInfo = null;
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
