/*
 * Shows device-screen dialogs to the user through a WPF MessageBox and logs the title of each one.
 */
using System;
using System.Windows;

using Fdt.Dtm.CommonComponent.Contract.UserInterface;

using uDTM.Common;

namespace uFdiDtm.DeviceUI
{
    /// <summary>
    /// Hands the device screens' requests to the user on through the frame's user interface
    /// component.
    /// </summary>
    public class UiDmsHandler : IUiDmsHandler, IDisposable
    {
        #region Fields

        private ILogger _Log;

        #endregion

        #region Constructors

        public UiDmsHandler(IUserInterfaceFunctionComponent guiComponent, ILogger log)
        {
            _Log = log;
        }

        #endregion

        #region Methods

        public MessageBoxResult ShowUserDialog(string title, string text, MessageBoxImage icon, MessageBoxButton buttons)
        {
            // Only the title is logged, and the null-conditional call lets dialogs work without a
            // logger, including after Dispose.
            _Log?.Info(string.Format("UiDmsHandler::ShowUserDialog: {0}", title));
            return MessageBox.Show(text, title, buttons, icon);
        }

        public void Dispose()
        {
            // After Dispose, dialogs still show but are no longer logged.
            _Log = null;
        }

        #endregion
    }
}
