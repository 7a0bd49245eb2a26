/*
 * A notice popup that closes from its button and, when initialized, takes on the main frame
 * window's current DevExpress theme name so that it matches the rest of the application.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;
using DevExpress.Xpf.Core;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PopMessage_Notice_080Service_01.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopMessage_Notice_080Service_01 : DXWindow
    {
        public PopMessage_Notice_080Service_01()
        {
            InitializeComponent();
        }
        #region 버튼 처리 (Close, 기타...)
        private void close_Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        private void DXWindow_Initialized(object sender, EventArgs e)
        {
            string str_Theme = CommUtility.fGetMainFrameWindow().ucms_dxTheme_Get_name();
            // The theme is applied only when it differs, which avoids a redundant re-theme.
            if (DevExpress.Xpf.Core.ThemeManager.GetThemeName(this) != str_Theme)
            {
                DevExpress.Xpf.Core.ThemeManager.SetThemeName(this, str_Theme);
            }
        }
    }
}
