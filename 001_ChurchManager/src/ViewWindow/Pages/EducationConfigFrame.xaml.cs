/*
 * Hosts one education settings page in a navigation frame and tracks which page code is selected.
 * A code arrives through the constructor, a radio button's CommandParameter or the refresh button,
 * and mUser_SelectAccType sets the title and navigates the frame. The code it was last given stays
 * in defaultPageCode so that refresh can repeat it.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// EducationConfigFrame.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EducationConfigFrame : UserControl
    {
        /// <summary>
        /// Holds the last code passed to mUser_SelectAccType. It stays null after the parameterless
        /// constructor, so refresh then falls to the default case.
        /// </summary>
        string defaultPageCode;
        EducationConfigPage pageE1;//교육계정


        public EducationConfigFrame()
        {
            InitializeComponent();
            m_Initialize_Class();
        }

        public EducationConfigFrame(string argPageCode)
        {
            InitializeComponent();
            m_Initialize_Class();

            mUser_SetPage(argPageCode);
            mUser_SelectAccType(defaultPageCode);
        }

        internal void mUser_SetPage(string argPageCode)
        {
            defaultPageCode = argPageCode;
        }

        private void m_Initialize_Class()
        {
            textBlock_selectTitle.Text = "";
        }
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
            mUser_SelectAccType(defaultPageCode);
        }

        internal void mUser_SelectAccType(string getAccType)
        {
            defaultPageCode = getAccType;
            switch (getAccType)
            {
                case "e1":
                    textBlock_selectTitle.Text = "교육조직";
                    // The page is built and given its code only once. Later selections, including
                    // refresh, navigate back to the same instance.
                    if (pageE1 == null)
                    {
                        pageE1 = new EducationConfigPage();
                        pageE1.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageE1);
                    break;
                default:
                    textBlock_selectTitle.Text = "";
                    object emptyPage = new object();
                    nav_frame.Navigate(emptyPage);
                    break;
            }
        }

        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            RadioButton radioBT_Left = (RadioButton)sender;
            mUser_SelectAccType(radioBT_Left.CommandParameter.ToString());
        }
    }
}
