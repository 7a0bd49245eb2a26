/*
 * Shows the Daum postcode web page in an embedded browser and passes the address the user picks
 * back to the caller. The page's script calls ScriptingHelper_DaumPost.Callback_DaumPost, which
 * trims the fields and hands them to the window through
 * i_ScriptingHelper_DaumPost_CallBack.activePost. activePost copies them into the caller's address
 * object, marks it as filled and closes the window. If the user never picks an address, isEmpty
 * stays true.
 */
using ChurchManager.Library;
using System;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// Carries one chosen address; isEmpty stays true until activePost copies a selection into it.
    /// </summary>
    public class ScriptingHelper_DaumPost_Address
    {
        public bool isEmpty;
        public String zonecode;
        public String postcode1;
        public String postcode2;
        public String fullRoadAddr;
        public String jibunAddress;

        public ScriptingHelper_DaumPost_Address()
        {
            this.isEmpty = true;
            this.zonecode = "";
            this.postcode1 = "";
            this.postcode2 = "";
            this.fullRoadAddr = "";
            this.jibunAddress = "";
        }
    }

    /// <summary>
    /// The window that receives the address chosen on the postcode page.
    /// </summary>
    public interface i_ScriptingHelper_DaumPost_CallBack
    {
        void activePost(ScriptingHelper_DaumPost_Address _CallBAck_Data);
    }

    /// <summary>
    /// Set as the browser's ObjectForScripting, so page script can call its public methods;
    /// WebBrowser requires a COM-visible object for that.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class ScriptingHelper_DaumPost
    {
        private i_ScriptingHelper_DaumPost_CallBack callBack_Obj;
        private ScriptingHelper_DaumPost_Address callBack_Address;
        public ScriptingHelper_DaumPost(i_ScriptingHelper_DaumPost_CallBack argObject)
        {
            callBack_Obj = argObject;

            callBack_Address = new ScriptingHelper_DaumPost_Address();
        }

        /// <summary>
        /// Each call reuses the one callBack_Address instance, overwriting its fields with the
        /// trimmed values.
        /// </summary>
        public void Callback_DaumPost(String zonecode, string postcode1, string postcode2,
                string fullRoadAddr, string jibunAddress)
        {
            callBack_Address.zonecode = zonecode.Trim();
            callBack_Address.postcode1 = postcode1.Trim();
            callBack_Address.postcode2 = postcode2.Trim();
            callBack_Address.fullRoadAddr = fullRoadAddr.Trim();
            callBack_Address.jibunAddress = jibunAddress.Trim();

            callBack_Obj.activePost(callBack_Address);
        }
    }

    /// <summary>
    /// PopZipCodeSearch.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopZipCodeSearch : Window, i_ScriptingHelper_DaumPost_CallBack
    {

        private ScriptingHelper_DaumPost script_DaumPost;
        private ScriptingHelper_DaumPost_Address daumPost_Address;

        public PopZipCodeSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the postcode page; the address chosen there is copied into argAddress.
        /// </summary>
        public PopZipCodeSearch(ref ScriptingHelper_DaumPost_Address argAddress) : this()
        {
            // The caller's object is kept, not copied, so activePost's field writes are what the
            // caller reads after the window closes.
            daumPost_Address = argAddress;
            script_DaumPost = new ScriptingHelper_DaumPost(this);

            // The scripting object must be set before navigating so the page can call back as soon
            // as it loads.
            wpost.ObjectForScripting = script_DaumPost;
            wpost.Navigate(new Uri(App.Post_DaumAddress_URL));
        }

        /// <summary>
        /// Any navigation error ends the search; a 404 status gets its own message, and every other
        /// status gets a general connection message.
        /// </summary>
        private void axBrowser_NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel)
        {
            if (StatusCode.ToString() == "404")
            {
                MessageBox.Show("인터넷 접속이 원활하지 않거나 페이지가 없습니다.\n인터넷 연결을 확인 하신후 다시 시도하여 주세요.");
            }
            else
            {
                MessageBox.Show("인터넷 접속이 원활하지 않습니다.\n인터넷 연결을 확인 하신후 다시 시도하여 주세요.");
            }
            this.Close();
        }

        private void axBrowser_NavigateComplete2(object pDisp, ref object URL)
        {
            wpost.Focus();
        }

        public void activePost(ScriptingHelper_DaumPost_Address _CallBAck_Data)
        {
            // Marks the data as a real selection before copying, so the caller's isEmpty becomes
            // false.
            _CallBAck_Data.isEmpty = false;

            daumPost_Address.isEmpty = _CallBAck_Data.isEmpty;
            daumPost_Address.zonecode = _CallBAck_Data.zonecode;
            daumPost_Address.postcode1 = _CallBAck_Data.postcode1;
            daumPost_Address.postcode2 = _CallBAck_Data.postcode2;
            daumPost_Address.fullRoadAddr = _CallBAck_Data.fullRoadAddr;
            daumPost_Address.jibunAddress = _CallBAck_Data.jibunAddress;

            this.Close();
        }

        public void activeClose()
        {
            this.Close();
        }
    }
}
