/*
 * A WPF user control for donation receipts. Its only working behavior is a collapsible dashboard
 * strip. Moving the mouse onto border_Dash shows grid_Dash and grows the border to 350. Moving it
 * off collapses the grid and shrinks the border to 20, unless checkBox_Dash_Pin is checked. The
 * Loaded handler runs its body once, using a flag the constructor sets.
 */
using DevExpress.Xpf.Ribbon;
using Popbill;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Xml.Serialization;

namespace ChurchManager.ViewWindow.Pages.A12_Finance
{
    /// <summary>
    /// DonationReceiptView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DonationReceiptView : UserControl
    {
        /// <summary>
        /// Set by the constructor and cleared on the first Loaded, so the Loaded body runs only
        /// once per instance.
        /// </summary>
        bool win_is_class_Initialized_Proc = false;
        bool _IsFireEvent = false;

        public DonationReceiptView()
        {
            InitializeComponent();
            win_is_class_Initialized_Proc = true;
        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // Loaded can be raised again whenever the control is re-attached to the visual tree;
            // later raises stop here.
            if (win_is_class_Initialized_Proc == false) return;
            win_is_class_Initialized_Proc = false;

            this._IsFireEvent = false;              // 유저컨튜롤 로딩시에는 데이타 컨트롤의 변화가 와도 이벤트를 실행하지 않는다.
        }

        /// <summary>
        ///  빠른검색창 화면 보여주기
        /// <para>바디: m_DashBoard_Show</para>
        /// </summary>
        private void m_DashBoard_Show()
        {
            grid_Dash.Visibility = Visibility.Visible;
            border_Dash.Height = 350;
        }

        /// <summary>
        ///  빠른검색창 화면 감추기
        /// <para>바디: m_DashBoard_Hidden</para>
        /// </summary>
        private void m_DashBoard_Hidden()
        {
            // A pinned dashboard stays expanded, so leaving the border changes neither visibility
            // nor height.
            if (this.checkBox_Dash_Pin.IsChecked == true)
            {
                return;
            }
            grid_Dash.Visibility = Visibility.Collapsed;
            // 20 keeps a thin strip of the border on screen, so MouseEnter can still be raised to
            // expand it again.
            border_Dash.Height = 20;
        }


        private void border_Dash_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            m_DashBoard_Show();
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
        }

        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            m_DashBoard_Hidden();
        }



    }
}
