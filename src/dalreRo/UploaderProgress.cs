/*
 * Owns the progress form shown while a broadcast is published, built on the PublishBroadcastWindow
 * given at construction. Start reuses the form unless it is missing or disposed, resets the bar to
 * 0 and hides the form's background before showing it.
 */
using Microsoft.Office.Interop.PowerPoint;

using dalreRo.wpf;

namespace dalreRo
{
    public class UploaderProgress
    {
        public FormProcess form;
        //wpf窗口
        private PublishBroadcastWindow window;

        //是否使用命令行进度条
        public bool background=false;

        public UploaderProgress(PublishBroadcastWindow window)
        {
            this.window = window;
            this.background = false;
        }

        /// <summary>
        /// 弹出操作进度窗口
        /// </summary>
        public void Start()
        {
            if(this.form==null ||this.form.IsDisposed)
            {
                this.form = new FormProcess(this.window);
            }
            form.DelegateFreshProgress(0);
            form.DelegateHideBackground();
            form.Show();
        }
    }
    
}
