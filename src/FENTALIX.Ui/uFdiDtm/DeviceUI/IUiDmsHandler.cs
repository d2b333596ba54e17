using System.Windows;

namespace uFdiDtm.DeviceUI
{
    /// <summary>
    /// The services of the frame that the device screens call.
    /// </summary>
    public interface IUiDmsHandler
    {
        /// <summary>
        /// Shows a message to the user and returns the answer.
        /// </summary>
        MessageBoxResult ShowUserDialog(string title, string text, MessageBoxImage icon, MessageBoxButton buttons);
    }
}
