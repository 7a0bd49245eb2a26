/*
 * Switches a navigation frame between code-setup pages chosen by short string codes and shows a
 * matching title. Each code maps to a lazily created page kept in its own field, so returning to a
 * code reuses that page with whatever state it holds. The code comes from the left radio buttons
 * through CommandParameter, from the constructor, or from refresh, which repeats the last code
 * while the main window shows a loading indicator.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// CodeManagerFrame.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CodeManagerFrame : UserControl
    {
        /// <summary>
        /// Remembers the most recent code given to mUser_SelectAccType, including unknown ones. It
        /// is null until a code is set.
        /// </summary>
        string defaultPageCode;
        /// <summary>
        /// These fields cache the pages, one per code. c1 and c3 use separate CodeConfigPage
        /// instances because each is told a different code when it is created.
        /// </summary>
        CodeConfigPage pageC1;//교인계정
        ConfigWorshipPage pageC2;//예배계정
        CodeConfigPage pageC3;//심방계정
        AccountCodeTreePage pageF2;//수입계정
        AccountCodeTreePage pageF3;//지출계정
        CodeConfigPage pageE1;//교육부서
        CodeConfigPage pageOC1;//조직부서
        AccountCodeTreePage pageD1;//문서코드


        public CodeManagerFrame()
        {
            InitializeComponent();
            m_Initialize_Class();
        }

        public CodeManagerFrame(string argPageCode)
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
            try
            {
                // The indicator is shown and the control disabled first. The finally block hides
                // the indicator and re-enables the control whether or not the reselect throws.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                IsEnabled = false;

                m_Initialize_Class();
                mUser_SelectAccType(defaultPageCode);
            }
            catch (System.Exception ex)
            {
                // Errors are only reported in a message box, so the control stays usable
                // afterwards.
                System.Windows.MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                IsEnabled = true;
            }
        }

        internal void mUser_SelectAccType(string getAccType)
        {
            // The code is stored before the switch so that refresh repeats it even when it falls
            // to the default case. A null code also lands in default.
            defaultPageCode = getAccType;
            switch (getAccType)
            {
                case "c1":
                    textBlock_selectTitle.Text = "교인계정";
                    if (pageC1 == null)
                    {
                        pageC1 = new CodeConfigPage();
                        pageC1.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageC1);
                    break;
                // Unlike the other cases, the worship page is created without being handed the
                // code.
                case "c2":
                    textBlock_selectTitle.Text = "예배계정";
                    if (pageC2 == null)
                    {
                        pageC2 = new ConfigWorshipPage();
                    }
                    nav_frame.Navigate(pageC2);
                    break;
                case "c3":
                    textBlock_selectTitle.Text = "심방계정";
                    if (pageC3 == null)
                    {
                        pageC3 = new CodeConfigPage();
                        pageC3.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageC3);
                    break;
                case "f2":
                    textBlock_selectTitle.Text = "수입계정";
                    if (pageF2 == null)
                    {
                        pageF2 = new AccountCodeTreePage();
                        pageF2.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageF2);
                    break;
                case "f3":
                    textBlock_selectTitle.Text = "지출계정";
                    if (pageF3 == null)
                    {
                        pageF3 = new AccountCodeTreePage();
                        pageF3.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageF3);
                    break;
                case "e1":
                    textBlock_selectTitle.Text = "교육조직";
                    if (pageE1 == null)
                    {
                        pageE1 = new CodeConfigPage();
                        pageE1.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageE1);
                    break;
                // Here d1s selects the document tree page held in pageD1, while plain d1 below
                // selects the CodeConfigPage held in pageOC1.
                case "d1s":
                    textBlock_selectTitle.Text = "문서계정";
                    if (pageD1 == null)
                    {
                        pageD1 = new AccountCodeTreePage();
                        pageD1.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageD1);
                    break;
                case "d1":
                    textBlock_selectTitle.Text = "교회조직계정";
                    if (pageOC1 == null)
                    {
                        pageOC1 = new CodeConfigPage();
                        pageOC1.mUser_SelectAccType(getAccType);
                    }
                    nav_frame.Navigate(pageOC1);
                    break;
                default:
                    textBlock_selectTitle.Text = "";
                    // An unrecognised code navigates to a new plain object. This replaces the page
                    // shown before but leaves the cached pages intact.
                    object emptyPage = new object();
                    nav_frame.Navigate(emptyPage);
                    break;
            }
        }

        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            // The cast assumes the handler's sender is a RadioButton. Its CommandParameter text is
            // the page code.
            RadioButton radioBT_Left=(RadioButton)sender;
            mUser_SelectAccType(radioBT_Left.CommandParameter.ToString());
        }
    }
}
