/*
 * Shows a modal Windows message box and closes it after a delay. A one-shot timer sends WM_CLOSE
 * to the window that carries the box's caption.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace dalreRo.utils
{
    public class ShowMsg
    {
        private const int WM_CLOSE = 0x0010;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// 显示消息框，timeout毫秒后自动关闭
        /// </summary>
        public static void ShowMessageBoxTimeout(string text, string caption, MessageBoxButtons buttons, int timeout)
        {
            // "#32770" is the window class of a message box; it is found by its caption.
            using (new System.Threading.Timer(state =>
            {
                IntPtr box = FindWindow("#32770", caption);
                // If the user closed the box before the timeout, FindWindow returns zero and
                // nothing is sent.
                if (box != IntPtr.Zero)
                    SendMessage(box, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
            }, null, timeout, Timeout.Infinite))
            {
                // Show blocks until the box closes. Leaving the using block then disposes the
                // timer, so it cannot fire later.
                MessageBox.Show(text, caption, buttons);
            }
        }
    }
}
