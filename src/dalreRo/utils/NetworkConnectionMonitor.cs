/*
 * Subscribes a static handler to the system network-availability event between StartMonitor and
 * StopMonitor, and tells the user when connectivity drops or returns.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace dalreRo.utils
{
    /// <summary>
    /// 直播期间监听网络变化，断开和恢复时提示用户
    /// </summary>
    public class NetworkConnectionMonitor
    {
        public static void StartMonitor()
        {
            // Removed first, so starting twice does not report each change twice.
            NetworkChange.NetworkAvailabilityChanged -= OnNetworkAvailabilityChanged;
            NetworkChange.NetworkAvailabilityChanged += OnNetworkAvailabilityChanged;
        }

        /// <summary>
        /// Calling this without an earlier start does nothing, because removing a handler that was
        /// never added is a no-op.
        /// </summary>
        public static void StopMonitor()
        {
            NetworkChange.NetworkAvailabilityChanged -= OnNetworkAvailabilityChanged;
        }

        /// <summary>
        /// A restored connection shows a box that closes itself after 2000 ms. A lost connection
        /// shows a warning that stays until the user dismisses it.
        /// </summary>
        private static void OnNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            if (e.IsAvailable)
                ShowMsg.ShowMessageBoxTimeout("网络已恢复连接", "提示", MessageBoxButtons.OK, 2000);
            else
                MessageBox.Show("网络连接已断开，请检查您的网络", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
