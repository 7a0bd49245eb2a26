/*
 * Lets the user confirm a connection password for the connection id set through m_Set_Data, by
 * sending the id, the typed password and the local IP to the auth web service. The typed text is
 * compared with the password the service returns. On a match the shared NetConnect_Pwd is marked
 * as checked, handed to the parent login control through mf_ConnectInfo_Update, and the host
 * control is collapsed. The Enter key and the check button both run the same check on the
 * dispatcher, and the login button stays disabled until it ends. _ParentContrl,
 * _Parent_A20_Ucl_Login and the data should be set before the user triggers a check.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// Carries one connection check between the login control and this control: the id to check,
    /// the password typed, the password the service returned, and whether the check passed.
    /// </summary>
    public class NetConnect_Pwd
    {
        public string base_id;
        public string base_pwd;
        public string return_pwd;
        public bool is_check;

        /// <summary>
        /// Starts every string empty rather than null, so the later IsNullOrWhiteSpace and Length
        /// checks read an unset id as empty.
        /// </summary>
        public NetConnect_Pwd()
        {
            base_id = "";
            base_pwd = "";
            return_pwd = "";
            is_check = false;
        }
    }

    public partial class A22_Ucl_NetConnect_Pwd : UserControl
    {
        #region [ * Control Of Dependency Property(Variable) * ]

        #region [ * Parent_Menu * ]

        internal System.Windows.Controls.UserControl _ParentContrl;
        internal A20_Ucl_Login _Parent_A20_Ucl_Login;
        #endregion

        #region [ * View_Dependency * ]

        // 처리할 데이터
        NetConnect_Pwd chk_data;

        #endregion

        #endregion
        public A22_Ucl_NetConnect_Pwd()
        {
            InitializeComponent();

            // Puts the caret in the password box as soon as the control is built, so the user can
            // type at once.
            if (!this.textbox_c_pwd.IsFocused)
            {
                this.textbox_c_pwd.Focus();
            }
        }
        private void textbox_c_pwd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // Runs the check through the dispatcher at Background priority, the same way the
                // check button does, so both paths behave alike.
                this.Dispatcher.Invoke(new System.Threading.ThreadStart(delegate
                {
                    this.m_Password_Check();

                }), System.Windows.Threading.DispatcherPriority.Background, null);
            }
            // Escape only clears the typed password and does not close the control.
            if (e.Key == System.Windows.Input.Key.Escape)
                this.textbox_c_pwd.Text = "";
        }
        private void button_Check(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(delegate
            {
                this.m_Password_Check();

            }), System.Windows.Threading.DispatcherPriority.Background , null );
        }


        private void m_Password_Check( )
        {
            try
            {
                // The button is disabled while the service call runs, and the finally block turns
                // it back on even when the check fails or throws.
                this.button_Login.IsEnabled = false;


                this.m_Process_Check_Pwd( );
            }
            catch ( Exception ex )
            {
                MessageBox.Show("비밀번호 체크중 오류가 발생하였습니다.\n" + ex.Message
                                , ""
                                , System.Windows.MessageBoxButton.OK
                                , System.Windows.MessageBoxImage.Hand );
            }
            finally
            {
                this.button_Login.IsEnabled = true;
            }
        }



        internal void m_Set_Data( NetConnect_Pwd argInfo )
        {
            // Keeps a reference to the caller's object, so the results written into it later are
            // seen by whoever passed it in.
            chk_data = argInfo;
            
        }


        /// <summary>연결성 비밀번호 검증/// </summary>
        private void m_Process_Check_Pwd( )
        {
            // With no data set, a fresh empty object is created, a warning is shown and the host
            // is collapsed. Because the new id is empty, the id check below then shows a second
            // warning and returns before any service call.
            if ( chk_data == null )
            {
                chk_data = new NetConnect_Pwd();
                chk_data.is_check = false;
                MessageBox.Show("검증할 데이터가 없습니다. 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);

                if ( this._ParentContrl != null )
                {
                    this._ParentContrl.Visibility = System.Windows.Visibility.Collapsed;
                }
            }

            if ( string.IsNullOrWhiteSpace( chk_data.base_id ) 
                 || chk_data.base_id.Length < 1 
                )
            {
                MessageBox.Show("연결 아이디를 입력하여 주세요."
                                , ""
                                , MessageBoxButton.OK
                                , MessageBoxImage.Warning );
                return;
            }

            string input_pwd = this.textbox_c_pwd.Text.Trim();
            if (string.IsNullOrWhiteSpace(input_pwd) ||  input_pwd.Length < 1)
            {
                MessageBox.Show("연결 비밀번호를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            chk_data.base_pwd = input_pwd;

            // 비밀번호 check 용도
            try
            {
                // The client is built from the named endpoint configuration
                // BasicHttpBinding_Service_CMS_Auth_M9, which has to exist in the application
                // config.
                ChurchManager.ServiceReference_CMS_Auth_M9.Service_CMS_Auth_M9Client sc = new ServiceReference_CMS_Auth_M9.Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");

                try
                {
                    if ( sc.State != CommunicationState.Opened )
                    {
                        sc.Open( );
                    }

                    // Both request and result objects come from the service. auth_DataS is
                    // replaced by the reply of the select call below.
                    ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd auth_DataD = sc.getClass_CMS_Auth_NetCon_Pwd( );
                    ChurchManager.ServiceReference_CMS_Auth_M9.CMS_Auth_NetCon_Pwd auth_DataS = sc.getClass_CMS_Auth_NetCon_Pwd();

                    auth_DataD._Auth_p_id       = chk_data.base_id;
                    auth_DataD._Auth_netcon_pwd = chk_data.base_pwd;
                    auth_DataD._Auth_ip         = CommUtility.fGet_LocalIP( );
                    auth_DataS = sc.CMS_Auth_NetCon_Pwd_Select(auth_DataD);

                    chk_data.return_pwd = auth_DataS._rtn_pwd;
                    // The service's completion flag is stored here, but the password comparison
                    // below overwrites is_check in both branches.
                    chk_data.is_check = auth_DataS._Auth_is_Complate;
                }
                catch ( Exception ex )
                {
                    throw ex;
                }
                finally
                {
                    // The client is closed whether the call succeeds or throws.
                    sc.Close( );
                }
            }
            catch ( Exception ex )
            {
                // Any service failure ends the check here, so is_check keeps whatever value it had
                // before and the parent is not told.
                MessageBox.Show("연결 비밀번호 인증에 실폐하였습니다.\n" + ex.Message , "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }


            // Uses an ordinal, case-sensitive match between the trimmed input and the returned
            // password. For example, "abc " is trimmed to "abc" and matches a returned "abc", but
            // not "ABC".
            if ( input_pwd == chk_data.return_pwd )
            {
                chk_data.is_check = true;
                // _Parent_A20_Ucl_Login must be set before a check can succeed.
                this._Parent_A20_Ucl_Login.mf_ConnectInfo_Update( this.chk_data );
                if ( this._ParentContrl != null )
                {
                    this._ParentContrl.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else
            {
                chk_data.is_check = false;
                MessageBox.Show("비밀번호가 틀렸습니다. 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);                
            }
        }


        /// <summary>
        /// Cancel only hides the host control. It leaves chk_data alone and does not notify the
        /// parent.
        /// </summary>
        private void button_Move_Canel_Click(object sender, RoutedEventArgs e)
        {
            if (this._ParentContrl == null)
            {
                return;
            }
            this._ParentContrl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
