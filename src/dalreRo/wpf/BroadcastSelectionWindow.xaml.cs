/*
 * Offers two ways to start a broadcast: publish directly through the add-in's publish window, or
 * pick a prepublished activity from a modal list.
 */
using System;
using System.Windows;
using MahApps.Metro.Controls;

namespace dalreRo.wpf
{
    public partial class BroadcastSelectionWindow : MetroWindow
    {
        #region action listener

        public BroadcastSelectionWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 直接发布
        /// </summary>
        private void NewBroadcastButton_Click(object sender, RoutedEventArgs e)
        {
            // The chooser closes first in both handlers, so only the next window stays open.
            Close();
            
            Globals.ThisAddIn.TryShowPublishWindow(false);
        }

        /// <summary>
        /// 选择预发布
        /// </summary>
        private void SelectFromPrepublishedButton_Click(object sender, RoutedEventArgs e)
        {
            Close();

            // A failure while building or showing the list is only logged, and no window remains
            // open.
            try
            {
                var prepublishedBroadcastWindow = new PrepublishedBroadcastWindow();
                prepublishedBroadcastWindow.ShowDialog();
            }
            catch(Exception ex)
            {
                ThisAddIn.log.Error(ex.Message);
            }
        }

        #endregion
    }
}
