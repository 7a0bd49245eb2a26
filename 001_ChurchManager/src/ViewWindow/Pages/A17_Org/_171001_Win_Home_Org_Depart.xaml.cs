/*
 * Hosts one OrganizationHomePage in this window and opens it on a chosen department.
 * m_Show_MovePage creates the page if needed and puts it in uc_contents. It then clears and
 * refills its orgInfo and navigates through the member-registration button as a first call,
 * dropping five cached sub-pages.
 */
using ChurchManager.ViewWindow.Pages.A22_Accounting;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// _171001_Win_Home_Org_Depart.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DepartHomeWindow : Window
    {
        OrganizationHomePage ucl_HomeOrgDepart;

        public DepartHomeWindow()
        {
            InitializeComponent();
        }


        internal void m_Initialize_Class()
        {
            if (null == ucl_HomeOrgDepart)
            {
                ucl_HomeOrgDepart = new OrganizationHomePage();
            }
            // Content is assigned on every call, but the home page itself is built only once and
            // then reused.
            this.uc_contents.Content = ucl_HomeOrgDepart;
        }


        internal void m_Show_MovePage(string arg_Year, string arg_Org_Type, string arg_Org_Code, string arg_Org_Name, string arg_MenuNumber)
        {
            if (null == ucl_HomeOrgDepart)
            {
                ucl_HomeOrgDepart = new OrganizationHomePage();
            }

            // Org_Code 리스트 뷰 화면 클래스 출력
            this.uc_contents.Content = ucl_HomeOrgDepart;


            ucl_HomeOrgDepart.m_Initialize_Class();
            ucl_HomeOrgDepart.orgInfo._OrgDataClear();


            // arg_Year must be an integer string. Otherwise int.Parse throws, after the page has
            // already been shown and its orgInfo cleared.
            ucl_HomeOrgDepart.orgInfo.orgYear = int.Parse( arg_Year);
            ucl_HomeOrgDepart.orgInfo.orgType = arg_Org_Type;
            ucl_HomeOrgDepart.orgInfo.orgCode = arg_Org_Code;
            ucl_HomeOrgDepart.orgInfo.orgName = arg_Org_Name;


            // A null event-args value works because the handler reads only the sender's
            // CommandParameter.
            ucl_HomeOrgDepart.btn_MvoePage_Click(ucl_HomeOrgDepart.btn_111102101, null , true);   // 부서기본 관련 페이지가 부서리스트에 출력되게끔 강제 설정한다.
        }
    }
}
