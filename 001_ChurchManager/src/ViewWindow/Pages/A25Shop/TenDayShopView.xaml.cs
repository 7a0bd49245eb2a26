/*
 * A user control for the shop page that initializes itself on its first Loaded event. The
 * constructor sets a once-only flag, and Loaded clears it before doing anything, so later Loaded
 * events return at once. During initialization the whole control is disabled. Any exception is
 * shown in an error message box, and the finally block re-enables the control whether or not
 * initialization succeeded.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Windows.Controls.Primitives;
using Microsoft.Web.WebView2.Wpf;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Ribbon;

namespace ChurchManager.ViewWindow.Pages.A25Shop
{
    /// <summary>
    /// TenDayShopView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TenDayShopView : UserControl
    {
        /// <summary>
        /// True only between construction and the first Loaded; the guard in
        /// userControl_Loaded_Event depends on this.
        /// </summary>
        bool win_is_class_Initialized_Proc = false;
        bool _IsFireEvent = false;
        
        public TenDayShopView()
        {
            InitializeComponent();
            win_is_class_Initialized_Proc = true;
            _IsFireEvent = true;
        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (win_is_class_Initialized_Proc == false) return;
            win_is_class_Initialized_Proc = false;

            try
            {
                // Disabling the control keeps user input away from controls while
                // m_Initialize_Class is setting them up.
                this.IsEnabled = false;

                this._IsFireEvent = false;  // 유저컨튜롤 로딩시에는 데이타 컨트롤의 변화가 와도 이벤트를 실행하지 않는다.

                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                // Runs on success and after the catch's return alike, so a failed initialization
                // never leaves the page disabled.
                this.IsEnabled = true;
            }
        }

        /// <summary>
        ///  클레스 초기화
        /// <para>바디: m_Initialize_Class</para>
        /// </summary>
        private void m_Initialize_Class()
        {
        }

    }
}
