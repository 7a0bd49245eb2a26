/*
 * Registers a new customer in two parts, a homepage (site) account and a management-program
 * account, from one WPF form. The constructor loads two licence RTF texts and clears the form. The
 * register button then runs local field checks, remote site checks and a program-ID check. After
 * that it sends up to two remote registrations. Each site helper opens its own
 * Service_CMS_Auth_M9Client on the named endpoint, fills a request from the form, closes the
 * client and rethrows any failure with a prefixed message, which the click handler shows. The
 * program-ID check instead uses the shared CmsWcfService field, created on first use and kept for
 * later clicks.
 */
using ChurchManager.ServiceReference_CMS_Auth_M9;
using ChurchWebServiceOldLibary;
using System;
using System.IO;
using System.ServiceModel;
using System.Windows;
using System.Windows.Documents;

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// A2801_WinCustomerRegister.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A2801_WinCustomerRegister : Window
    {
        /// <summary>
        /// Created lazily by mf_IsRegistedID when still null and reused on later clicks; its proxy
        /// is re-initialised before, and closed after, every ID check.
        /// </summary>
        public WcfService_CMS_M8 CmsWcfService = null;

        public A2801_WinCustomerRegister()
        {
            // Must run before m_Init_Data, which writes into the named controls that
            // InitializeComponent creates.
            this.InitializeComponent();
            m_Init_Data();
            return;
        }

        /// <summary>
        /// Drives the whole registration in a fixed order: terms boxes, local validation, site ID
        /// and password, church name, email, program ID, then site and program registration. Each
        /// failed step shows a message and returns early, leaving the window open so the user can
        /// correct the form and press again.
        /// </summary>
        private void button_regist_Click(object sender, RoutedEventArgs e)
        {

            // IsChecked is a nullable bool, so this cast expects the box to be either checked or
            // unchecked. The site terms box is tested before the program terms box, and focus
            // moves to whichever is unchecked.
            if (!(bool)this.checkBox_Agree_Site_register.IsChecked)
            {
                MessageBox.Show("회원가입약관에 이용약관에 동의해주세요.", "약관동의", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                this.checkBox_Agree_Site_register.Focus();
                return;
            }

            if (!(bool)this.checkBox_Agree_register.IsChecked)
            {
                MessageBox.Show("이용약관에 동의해주세요.", "약관동의", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                this.checkBox_Agree_register.Focus();
                return;
            }

            // Local validation runs before any network call, so the remote checks only ever see
            // values that passed the length and presence rules.
            if (!this.m_ChristInfo_UpdateValide())
            {
                return;
            }

            try
            {
                // Disabled while the remote calls run. The finally block re-enables it on every
                // exit, including the early returns inside this try.
                this.button_Regist_Go.IsEnabled = false;
                // 홈페이지
                string mb_id        = this.textEdit_Site_ID.Text.Trim().Replace("'", "");
                // Passwords are taken exactly as typed, with no Trim or quote stripping, unlike
                // the text fields.
                string mb_password  = this.passwordBox_Site_Pass.Password;               
                string mb_nick      = this.textEdit_Site_CName.Text.Trim().Replace("'", "");                
                string mb_email     = this.textEdit_Site_Email.Text.Trim().Replace("'", "");
                
                // 관리자프로그램
                string p_id         = this.textbox_C_ID.Text.Trim().Replace("'", "");
                string p_passwd     = this.passwordBox_C_PASSWD.Password;
                string p_passwd2    = CommUtility.fConvertSHA_5(p_passwd);
                // The local IP is passed only to the site login check below.
                string p_ip         = CommUtility.fGet_LocalIP();


                // is_not stays true only when the site ID is not registered yet, and it decides
                // whether a site account is created later. Example: an existing ID with the
                // correct password sets it to false, so only the program registration is sent.
                bool is_not = true;
                if (this.mf_IsSite_RegistedID(mb_id))
                {
                    is_not = false;
                    // An existing site ID is accepted only if the entered site password passes the
                    // remote login check. Otherwise the user is told the ID or password is wrong,
                    // and nothing is registered.
                    if (!this.mf_IsSite_RegistedID_Pwd(mb_id, mb_password, p_ip))
                    {
                        MessageBox.Show("올바른 홈페이지 아이디 또는 비밀번호를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                }
                else
                {
                    is_not = true;
                }

                // The church name is checked as the site nickname, and a true reply means it is
                // already in use. This runs for new and existing site IDs alike.
                if (this.mf_IsSite_NickName(mb_nick))
                {
                    MessageBox.Show("사용중인 교회명 입니다. 다른 교회명을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (this.mf_IsSite_Email(mb_email))
                {
                    MessageBox.Show("사용중인 이메일주소 입니다. 다른 이메일을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // mf_IsRegistedID shows its own message for every false result, so this branch
                // returns without one.
                if (!this.mf_IsRegistedID(p_id))
                {
                    return;
                }


                if (is_not)
                {
                    // A failed site registration throws rather than returning false, so it lands
                    // in the catch below and the program registration is skipped.
                    this.mf_Site_Member_Regist();
                }
               
                
                // The helper returns true on success and throws on any other result. A failure
                // therefore normally reaches the user through the catch below, not this message.
                if (!this.mf_CMS_Member_Regist())
                {
                    MessageBox.Show("프로그램 신청에 실패하였습니다. 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                MessageBox.Show("신규등록이 완료 되엇습니다.\n\n디바인교회관리 프로그램을\n이용하여 주셔서 감사합니다", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                // Closing only on success keeps the form filled after any failure.
                this.Close();
                return;
            }
            catch (Exception ex)
            {
                // Helper exceptions already carry their own prefix, such as "E:-200" or "오류:", so
                // the user sees this header followed by that text.
                MessageBox.Show("사용자 등록중 에러가 발생하였습니다.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs after every return above, so the button never stays disabled.
                this.button_Regist_Go.IsEnabled = true;
            }
            return;
        }

        /// <summary>
        /// Fills the two rich text boxes from licence.rtf and licence_site.rtf, then empties every
        /// input field. A missing file leaves its box unchanged, with no error.
        /// </summary>
        private void m_Init_Data()
        {
            // The path is built from the process's current working directory, which need not be
            // the executable's folder.
            string rtf_file = Directory.GetCurrentDirectory() + @"\licence.rtf";
            if (File.Exists(rtf_file))
            {
                 // The range spans the whole document, so Load replaces all existing content with
                 // the file's RTF.
                 TextRange range = new TextRange(this.rtf_text.Document.ContentStart, this.rtf_text.Document.ContentEnd);
                    FileStream fs = new FileStream(rtf_file, FileMode.OpenOrCreate);
                    range.Load(fs, DataFormats.Rtf);
                    fs.Close();
            }

            string rtf_file1 = Directory.GetCurrentDirectory() + @"\licence_site.rtf";
            if (File.Exists(rtf_file1))
            {
                TextRange range = new TextRange(this.rtf_site_text.Document.ContentStart, this.rtf_site_text.Document.ContentEnd);
                FileStream fs = new FileStream(rtf_file1, FileMode.OpenOrCreate);
                range.Load(fs, DataFormats.Rtf);
                fs.Close();
            }

            // Clearing every field means each new window starts from an empty form.
            this.textEdit_Site_ID.Text      = "";
            this.passwordBox_Site_Pass.Password = "";
            this.textbox_C_ID.Text          = "";
            this.passwordBox_C_PASSWD.Password  = "";           
            this.textEdit_Site_CName.Text   = "";
            this.textEdit_reg_CropNumber.Text = "";
            this.textEdit_Site_Address.Text = "";
            this.textEdit_Site_mTel.Text    = "";
            this.textEdit_Site_Email.Text   = "";
            this.textEdit_Site_mName.Text   = "";
            this.textEdit_Site_Hp.Text      = "";
            return;
        }

        /// <summary>
        /// Checks fields in screen order and stops at the first failure, showing a message and
        /// moving focus to that field. Limits: site ID at least 4 characters after Trim; site
        /// password empty or at least 3; program ID 6 to 20 after Trim and quote removal; program
        /// password at least 6; church name at least 4; address, phone, email and manager name
        /// non-empty; mobile at least 5 once hyphens are removed.
        /// </summary>
        private bool m_ChristInfo_UpdateValide()
        {
            if (this.textEdit_Site_ID.Text.Trim().Length < 4)
            {
                MessageBox.Show("홈페이지 아이디를 정확히 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_ID.Focus();
                return false;
            }

            // An empty site password passes, because the length rule applies only once something
            // is typed. Example: "ab" fails, while "" and "abc" pass.
            if (this.passwordBox_Site_Pass.Password.Length > 0 && this.passwordBox_Site_Pass.Password.Length < 3)
            {
                MessageBox.Show("홈페이지 비밀번호를 3글자 이상 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.passwordBox_Site_Pass.Focus();
                return false;
            }


            // Quotes are stripped before the test, so the rules below measure the same value that
            // is sent. Example: "'''" becomes empty and fails here.
            if (string.IsNullOrWhiteSpace(this.textbox_C_ID.Text.Trim().Replace("'", "")))
            {
                MessageBox.Show("아이디를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textbox_C_ID.Focus();
                return false;
            }
                        
           
            // Length is counted after quote removal. Example: "abc'def" has 7 characters raw and 6
            // after stripping, so it passes, while "abc'de" drops to 5 and fails.
            if (this.textbox_C_ID.Text.Trim().Replace("'", "").Length < 6)
            {
                MessageBox.Show("아이디를 6글자이상 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.textbox_C_ID.Focus();
                return false;
            }

            // Exactly 20 characters passes, and 21 fails.
            if (this.textbox_C_ID.Text.Trim().Replace("'", "").Length > 20)
            {
                MessageBox.Show("아이디를 20글자 미만으로 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.textbox_C_ID.Focus();
                return false;
            }

            // A whitespace-only password fails here, although the length test below would accept
            // six spaces.
            if (string.IsNullOrWhiteSpace(this.passwordBox_C_PASSWD.Password))
            {
                MessageBox.Show("비밀번호를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.passwordBox_C_PASSWD.Focus();
                return false;
            }

            // Length is counted on the raw password, so spaces count as characters.
            if (this.passwordBox_C_PASSWD.Password.Length < 6)
            {
                MessageBox.Show("비밀번호를 6글자 이상 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.passwordBox_C_PASSWD.Focus();
                return false;
            }

            // An empty name gets its own message before the four-character rule below.
            if (this.textEdit_Site_CName.Text.Trim().Replace("'", "").Length < 1)
            {
                MessageBox.Show("교회명을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_CName.Focus();
                return false;
            }
            if (this.textEdit_Site_CName.Text.Trim().Replace("'", "").Length < 4)
            {
                MessageBox.Show("교회명을 4글자 이상 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_CName.Focus();
                return false;
            }

            // Address, phone and email are only tested for presence after Trim; their format is
            // not checked.
            if (this.textEdit_Site_Address.Text.Trim().Length < 1)
            {
                MessageBox.Show("교회주소를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_Address.Focus();
                return false;
            }

            if (this.textEdit_Site_mTel.Text.Trim().Length < 1)
            {
                MessageBox.Show("전화번호를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_mTel.Focus();
                return false;
            }

            if (this.textEdit_Site_Email.Text.Trim().Length < 1)
            {
                MessageBox.Show("이메일주소를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_Email.Focus();
                return false;
            }

            if (this.textEdit_Site_mName.Text.Trim().Replace("'", "").Length < 1)
            {
                MessageBox.Show("담당자 이름을 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_mName.Focus();
                return false;
            }
            // Hyphens are removed before counting. Example: "010-12" becomes "01012" (5
            // characters) and passes, while "01-2" becomes "012" and fails.
            if (this.textEdit_Site_Hp.Text.Trim().Replace("-", "").Length < 5)
            {
                MessageBox.Show("휴대폰번호를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.textEdit_Site_Hp.Focus();
                return false;
            }



            return true;
        }

        /// <summary>
        /// Sends the site account fields to CMS_Site_Member_Regist and returns true only for result
        /// code "1". Any other code, a communication failure or any other error is rethrown as a
        /// new Exception, so callers see either true or an exception.
        /// </summary>
        private bool mf_Site_Member_Regist()
        {
            string mb_id        = this.textEdit_Site_ID.Text.Trim().Replace("'", "");
            string mb_password  = this.passwordBox_Site_Pass.Password;
            string mb_name      = this.textEdit_Site_mName.Text.Trim().Replace("'", "");
            string mb_nick      = this.textEdit_Site_CName.Text.Trim().Replace("'", "");

            string mb_email     = this.textEdit_Site_Email.Text.Trim().Replace("'", "");
            string mb_hp        = this.textEdit_Site_Hp.Text.Trim().Replace("'", "");
            string mb_tel       = this.textEdit_Site_mTel.Text.Trim().Replace("'", "");

            string mb_addr1     = this.textEdit_Site_Address.Text.Trim().Replace("'", "");

            try
            {
                // Each call builds a client from the named endpoint configuration and opens it
                // only if it is not already open.
                Service_CMS_Auth_M9Client client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                if (client.State != System.ServiceModel.CommunicationState.Opened) client.Open();

                // The request comes from the client's factory method, and its _Auth_Info is filled
                // under string keys that the service reads.
                CMS_Site_Regist_M9 wSend = client.NewClass_CMS_Site_Regist_M9();
                wSend._Auth_Info["mb_id"]       = mb_id;
                wSend._Auth_Info["mb_password"] = mb_password;
                wSend._Auth_Info["mb_name"]     = mb_name;
                wSend._Auth_Info["mb_nick"]     = mb_nick;

                wSend._Auth_Info["mb_email"]    = mb_email;
                wSend._Auth_Info["mb_hp"]       = mb_hp;
                wSend._Auth_Info["mb_tel"]      = mb_tel;

                wSend._Auth_Info["mb_addr1"]    = mb_addr1;

                CMS_Site_Regist_M9 wRecived = client.CMS_Site_Member_Regist(wSend);
                
                // The client is closed before the result is read, so the result test runs on the
                // already-received reply.
                if (client.State != System.ServiceModel.CommunicationState.Closed)
                {
                    client.Close();
                    client = null;
                }

                if (wRecived.process_Result._ResultCode == "1")
                {
                    return true;
                }
                else
                {
                    // This exception is caught by the general catch below and wrapped again. The
                    // user therefore sees "오류: E: ", then the code and the server message.
                    throw new Exception("E: " + wRecived.process_Result._ResultCode + " " + wRecived.process_Result._ResultMessage);
                }
            }
            catch (CommunicationException ce)
            {
                // ce.TargetSite.Name appends the name of the method that threw the communication
                // exception.
                throw new Exception("E:-200 인증서버에 접속할수 없습니다.\n" +
                    "인터넷 연결 상태를 확인하여 주세요.\n\n" + ce.TargetSite.Name);
            }
            catch (Exception ex)
            {
                throw new Exception("오류: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the program registration: church details taken from the site fields, the program
        /// ID, the CommUtility.fConvertSHA_5 value of the program password under p_passwd_hash, the
        /// client IP, the version values and a PC identifier. Success and failure are handled as in
        /// mf_Site_Member_Regist.
        /// </summary>
        private bool mf_CMS_Member_Regist()
        {
            string mb_id        = this.textEdit_Site_ID.Text.Trim().Replace("'", "");
            string mb_id_name   = this.textEdit_Site_CName.Text.Trim().Replace("'", "");


            // The registration number is trimmed, but quotes are kept, unlike the other fields.
            string p_cnumber    = this.textEdit_reg_CropNumber.Text.Trim();

            string p_caddr      = this.textEdit_Site_Address.Text.Trim().Replace("'", "");
            string p_cmanager   = this.textEdit_Site_mName.Text.Trim().Replace("'", "");
            string p_cmtel      = this.textEdit_Site_Hp.Text.Trim().Replace("'", "");
            string p_ctel       = this.textEdit_Site_mTel.Text.Trim().Replace("'", "");
            string p_cemail     = this.textEdit_Site_Email.Text.Trim().Replace("'", "");

            // 관리자프로그램
            string p_id         = this.textbox_C_ID.Text.Trim().Replace("'", "");
            string p_passwd     = this.passwordBox_C_PASSWD.Password;
           
            string p_passwd2    = CommUtility.fConvertSHA_5(p_passwd);
            
            string p_ip         = CommUtility.fGet_LocalIP();

            // duty joins ThisVersionCode, the DCM_F enum name with underscores turned into
            // hyphens, and ThisVersionCode again, separated by spaces. Example: code X and enum
            // name A_B give "X A-B X".
            string duty         = string.Format("{0} {1} {2}"
                , ChurchManager.App.ThisVersionCode
                , SystemVersion.DCM_F.ToString().Replace("_", "-")
                , ChurchManager.App.ThisVersionCode);


            // A fixed value, sent under p_it_code for every registration.
            string p_it_code    = "300002";
            string appversion_info = ChurchManager.App.ThisVersionCode;
            // The same enum-derived string used inside duty, sent separately under p_version_code.
            string appversion_code = SystemVersion.DCM_F.ToString().Replace("_", "-");
            string appversion_num  = ChurchManager.App.ThisVersionNo;
            // The identifier from CommUtility.UNIQUE_PC_NUMBER is sent under c_unique_pc.
            string pc_Id = CommUtility.UNIQUE_PC_NUMBER();

            try
            {
                Service_CMS_Auth_M9Client client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                if (client.State != System.ServiceModel.CommunicationState.Opened) client.Open();

                CMS_Auth_Regist_M9 wSend = client.NewClass_CMS_Auth_Regist_M9();
                wSend._Auth_Info["mb_id"]           = mb_id;
                wSend._Auth_Info["p_it_code"]       = p_it_code;
                wSend._Auth_Info["p_cname"]         = mb_id_name;
                wSend._Auth_Info["p_cnumber"]       = p_cnumber;
                wSend._Auth_Info["p_caddr"]         = p_caddr;
                wSend._Auth_Info["p_cmanager"]      = p_cmanager;
                wSend._Auth_Info["p_cmtel"]         = p_cmtel;
                wSend._Auth_Info["c_duty"]          = duty;
                wSend._Auth_Info["p_ctel"]          = p_ctel;
                wSend._Auth_Info["p_id"]            = p_id;
                wSend._Auth_Info["p_passwd_hash"]   = p_passwd2;
                wSend._Auth_Info["client_ip"]       = p_ip;
                wSend._Auth_Info["p_cemail"]        = p_cemail;
                wSend._Auth_Info["p_version"]       = appversion_info;
                wSend._Auth_Info["p_version_num"]   = appversion_num;
                wSend._Auth_Info["p_version_code"]  = appversion_code;
                wSend._Auth_Info["c_unique_pc"]     = pc_Id;

                CMS_Auth_Regist_M9 wRecived = client.CMS_Auth_Regist(wSend);
                if (client.State != System.ServiceModel.CommunicationState.Closed)
                {
                    client.Close();
                    client = null;
                }

                // Only the code "1" counts as success; every other code becomes an exception that
                // carries the server message.
                if (wRecived.process_Result._ResultCode == "1")
                {
                    return true;
                }
                else
                {
                    throw new Exception("E: " + wRecived.process_Result._ResultCode + " " + wRecived.process_Result._ResultMessage);
                }
            }
            catch (CommunicationException ce)
            {
                throw new Exception("E:-200 인증서버에 접속할수 없습니다.\n" +
                    "인터넷 연결 상태를 확인하여 주세요.\n\n" + ce.TargetSite.Name);
            }
            catch (Exception ex)
            {
                throw new Exception("오류: " + ex.Message);
            }
        }

        private bool mf_Regist_DB_Insert()
        {
            return true;
        }

        /// <summary>
        /// Asks CMS_Site_ID_Check whether the trimmed site ID exists and returns _Rtn_is01, which
        /// the click handler treats as "already registered". Failures are rethrown with a prefix,
        /// as in the other site helpers.
        /// </summary>
        private bool mf_IsSite_RegistedID(string argID)
        {
            try
            {
                Service_CMS_Auth_M9Client client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                if (client.State != System.ServiceModel.CommunicationState.Opened) client.Open();

                CMS_Site_Check_Valide wSend = client.getClass_CMS_Site_Check_Value();

                wSend._Check_Value01 = argID.Trim();
                CMS_Site_Check_Valide wRecived = client.CMS_Site_ID_Check(wSend);

                if (client.State != System.ServiceModel.CommunicationState.Closed)
                {
                    client.Close();
                    client = null;
                }

                return wRecived._Rtn_is01;
            }
            catch (CommunicationException ce)
            {
                throw new Exception("E:-200 인증서버에 접속할수 없습니다.\n" +
                    "인터넷 연결 상태를 확인하여 주세요.\n\n" + ce.TargetSite.Name);
            }
            catch (Exception ex)
            {
                throw new Exception("오류: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns _Auth_is_Login from the remote login check of an existing site account. The
        /// inner catch wraps any failure as E:-300, and the outer catch wraps that again as E:-310,
        /// so the user sees the E:-310 text.
        /// </summary>
        private bool mf_IsSite_RegistedID_Pwd(string argID, string argPwd, string argIp)
        {
            try
            {
                //-------------------------------------------
                // PARAMETER
                //-------------------------------------------
                string mb_id    = argID.Trim();
                string mb_pwd   = argPwd;
                string ip       = argIp;
                // This inner try catches every exception type, so the outer catch only ever
                // receives the E:-300 exception thrown from here.
                try
                {
                    Service_CMS_Auth_M9Client client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                    if (client.State != System.ServiceModel.CommunicationState.Opened) client.Open();

                    CMS_Site_LoginCheck wSend = client.getClass_CMS_Site_LoginCheck();

                    wSend._Auth_Site_id  = mb_id;
                    wSend._Auth_Site_pwd = mb_pwd;
                    wSend._Auth_ip       = ip;

                    CMS_Site_LoginCheck wRecived = client.CMS_Site_LoginCheck(wSend);

                    if (client.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        client.Close();
                        client = null;
                    }

                    return wRecived._Auth_is_Login;
                }
                catch (Exception ex)
                {
                    throw new Exception("E:-300 아이디점검중 오류가 발생하였습니다.\n" +
                        "인터넷 연결 상태를 확인하여 주세요.\n\n" + ex.TargetSite.Name);
                }
            }
            catch(Exception ex)
            {
                throw new Exception("E:-310 아이디점검중 오류가 발생하였습니다.\n" +
                    "인터넷 연결 상태를 확인하여 주세요.\n\n" + ex.TargetSite.Name);    
            }
        }

        /// <summary>
        /// Follows the same steps as the site ID check but calls CMS_Site_Nickname_Check; true
        /// means the trimmed name is already in use.
        /// </summary>
        private bool mf_IsSite_NickName(string argNickName)
        {
            try
            {
                Service_CMS_Auth_M9Client client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                if (client.State != System.ServiceModel.CommunicationState.Opened) client.Open();

                CMS_Site_Check_Valide wSend = client.getClass_CMS_Site_Check_Value();

                wSend._Check_Value01 = argNickName.Trim();
                CMS_Site_Check_Valide wRecived = client.CMS_Site_Nickname_Check(wSend);
                if (client.State != System.ServiceModel.CommunicationState.Closed)
                {
                    client.Close();
                    client = null;
                }

                return wRecived._Rtn_is01;
            }
            catch (CommunicationException ce)
            {
                throw new Exception("E:-200 인증서버에 접속할수 없습니다.\n" +
                    "인터넷 연결 상태를 확인하여 주세요.\n\n" + ce.TargetSite.Name);
            }
            catch (Exception ex)
            {
                throw new Exception("오류: " + ex.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as the nickname check but calls CMS_Site_Email_Check; a
        /// communication failure here is reported with E:-212 instead of E:-200.
        /// </summary>
        private bool mf_IsSite_Email(string argEmail)
        {
            try
            {
                Service_CMS_Auth_M9Client client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                if (client.State != System.ServiceModel.CommunicationState.Opened) client.Open();

                CMS_Site_Check_Valide wSend = client.getClass_CMS_Site_Check_Value();

                wSend._Check_Value01 = argEmail.Trim();
                CMS_Site_Check_Valide wRecived = client.CMS_Site_Email_Check(wSend);

                if (client.State != System.ServiceModel.CommunicationState.Closed)
                {
                    client.Close();
                    client = null;
                }

                return wRecived._Rtn_is01;
            }
            catch (CommunicationException ce)
            {
                throw new Exception("E:-212 인증서버에 접속할수 없습니다.\n" +
                    "인터넷 연결 상태를 확인하여 주세요.\n\n" + ce.TargetSite.Name);
            }
            catch (Exception ex)
            {
                throw new Exception("오류: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the reply reports a completed process and the program ID is not
        /// registered yet. A null reply, an existing ID or any exception shows its own message and
        /// yields false. Unlike the site helpers, it does not rethrow, and the finally block closes
        /// the shared proxy on every path.
        /// </summary>
        private bool mf_IsRegistedID(string argID)
        {
            bool rtn = false;

            try
            {
                
                // CMS 아이디 존재여부 확인
                if (CmsWcfService == null)
                {
                    CmsWcfService = new WcfService_CMS_M8();
                }

                // Called on every check, before the proxy state is tested and the proxy is opened.
                CmsWcfService.mInit_Proxy();

                if (CmsWcfService._proxy.State != System.ServiceModel.CommunicationState.Opened)
                {
                    CmsWcfService._proxy.Open();
                }

                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID wRecived = CmsWcfService._proxy.NewClass_CMS_Auth_RegistedID();
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID wSend    = CmsWcfService._proxy.NewClass_CMS_Auth_RegistedID();
               
                wSend._Auth_Id      = argID;
                wRecived            = CmsWcfService._proxy.CMS_Auth_RegistedID(wSend);
                
                if (wRecived == null)
                {
                    MessageBox.Show("사용자설정 처리에 실패하였습니다. 인터넷접속 상태를 확인 하신후 다시 시도하여 주세요");
                    rtn = false;
                    return rtn;
                }
                else
                {
                    // Both conditions are required, so an incomplete process result is reported
                    // with the same "ID already in use" message as a registered ID.
                    if (wRecived.process_Result._ResultComplate && !wRecived._Auth_Is_RegistedID)
                    {
                        rtn = true;
                    }
                    else
                    {
                        MessageBox.Show("이미 사용중인 프로그램 아이디 입니다. 다른 아이디를 입력하여 주세요.");
                        rtn = false;
                    }
                }

                return rtn;
            }
            catch (Exception ex)
            {
                MessageBox.Show("사용자 설정에 실패하였습니다.\n" +
                    "인터넷 상태를 확인하신후 다시 시도하여 주세요., \n\n" + ex.Message);
                // Focus returns to the program ID box so the user can retry from there.
                this.textbox_C_ID.Focus();
            }
            finally
            {
                if (CmsWcfService._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    CmsWcfService._proxy.Close();
                }
            }

            // Reached only after the catch above, so every exception ends in false.
            rtn = false;

            return rtn;
        }

        private bool mf_IsSite_RegistedNickName()
        {
            return false;
        }

        private void Button_Homepage_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to the main frame window, which opens the homepage.
            ChurchManager.App.Get_App_MainFrameWindow().fn_App_HomePage_Open();
        }

        private void textEdit_Site_Name_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void button_reg_CropRegPic_Attach_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
