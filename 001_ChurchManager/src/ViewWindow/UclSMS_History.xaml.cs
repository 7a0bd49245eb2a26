using System;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.ViewWindow.Message;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_Sending_History_Reserve.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PageMessage_Sending_History_Reserve : Page
    {
        /// <summary>
        /// This page has no browser and no link to the main message page, so the refresh button
        /// does nothing here.
        /// </summary>
        public PageMessage_Sending_History_Reserve()
        {
            InitializeComponent();
        }

        private void Page_Initialized(object sender, EventArgs e)
        {
            // do nothing
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            // do nothing
        }

        /// <summary>
        /// Unlike the other message pages, this page closes its own panel in the main frame.
        /// </summary>
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fGetMainFrameWindow().fCloseLayoutContent(OpenLayoutContent.OpenSmsHistory);
        }
    }
}
