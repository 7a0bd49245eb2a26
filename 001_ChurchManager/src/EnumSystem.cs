/*
 * Defines user permission levels and the numbers that pick which screen or menu section to open.
 * In SystemManagerLevel the numbers do not follow declaration order: user is 20, admin 50,
 * systemAdmin 70 and developer 80, so any comparison by value ranks developer highest.
 * OpenLayoutContent numbers single screens, grouped by area, while OpenLayoutManager numbers the
 * top-level menus.
 */
namespace ChurchManager
{
    /// <summary>
    /// 시스텒 담당 모드 등급을 나타냄.
    /// </summary>
    public enum SystemManagerLevel : int
    {
        /// <summary>
        /// 관리자 권한(부서담당자 )
        /// </summary>
        admin = 50,
        /// <summary>
        /// 관리자 권한(부서담당자 )
        /// </summary>
        developer = 80,

        /// <summary>
        /// 관리자 권한(시스템 관리자 )
        /// </summary>
        systemAdmin = 70,

        /// <summary>
        /// 일반사용자 권한
        /// </summary>
        user = 20
    }
    //1.0.1.8
    public enum OpenLayoutContent : int
    {
        /// <summary>
        /// Values run from 0 to 124 with no gaps or repeats, so a member appended at 125 leaves
        /// every existing number unchanged.
        /// </summary>
        OpenMainLogin=          0,
        /// <summary>
        /// Each trailing INT comment restates the explicit value beside it, so a changed value
        /// needs its comment changed too.
        /// </summary>
        OpenMainHome= 1,    //INT = 1
        OpenMain100 = 2,    //INT = 2
        OpenMain200 = 3,    //INT = 3
        OpenMain300 = 4,    //INT = 4
        OpenMain400 = 5,    //INT = 5
        OpenMain500 = 6,    //INT = 6
        OpenMain600 = 7,    //INT = 7
        OpenMainAbout = 8,  //INT = 8

        OpenChristianManage = 9,
        OpenChristianBirthday = 10,
        OpenChristianNewMember =11,
        OpenChristianDocument =12,
        OpenChristianStatistics =13,
            
        /// <summary>
        /// Offering screens take 14 to 16 and the finance and budget screens 17 to 21, between the
        /// Christian screens and the admin screens that start at 22.
        /// </summary>
        OpenOffering_Manage = 14,
        OpenOffering_Manage_c = 15,
        OpenOffering_Manage_d = 16,

        OpenFinanceSetup = 17,

        OpenBudget_In = 18,
        OpenBudget_Expense = 19, 

        OpenBudget_Org_In = 20,
        OpenBudget_Org_Expense = 21,

        /// <summary>
        /// The admin worship, attendance, grade, duty, education and schedule screens run from 22
        /// to 35.
        /// </summary>
        OpenAdminLocalWorship = 22,
        OpenAdminLocalWorshipSchedule = 23,
        OpenAdminLocalWorshipMemberSetup = 24,
        OpenAdminAttendance = 25,
        OpenAdminAttendance_Static = 26,

        OpenAdminGrade = 27,
        OpenAdminGrade2 = 28, 

        OpenAdminDuty = 29,
        OpenAdminDuty2 = 30, 
        OpenAdminEducation = 31,
        OpenAdminEducation1 = 32,
        OpenAdminEducation2 = 33,
        OpenAdminEducation3 = 34,


        OpenAdminSchedule = 35,

        OpenOrgOrganize = 36,
        OpenOrgOrganize_Depart = 37,
        OpenOrgOrganize_Local = 38,
        OpenOrgOrganize_Mission = 39,

        OpenOrgHome = 40,
        OpenOrgCradle = 41,
        OpenOrgMemberOrganize = 42,
        /// <summary>
        /// btnSubOrgOrganizeCopy lacks the Open prefix but takes 43 in the same run, between
        /// OpenOrgMemberOrganize at 42 and OpenOrgSetup at 44.
        /// </summary>
        btnSubOrgOrganizeCopy = 43,

        OpenOrgSetup = 44,

        OpenOrgAccountHome = 45,
        OpenOrgAccountSetup = 46,
        OpenOrgAccountSetup_Depart = 47,
        OpenOrgAccountSetup_Local = 48,
        OpenOrgAccountSetup_Mission= 49,


        /// <summary>
        /// The Candle, AccountSetup and DepartOpen groups share the _Depart, _Local and _Mission
        /// suffixes; DepartOpen has no base member, so its run starts at 54 with _Depart.
        /// </summary>
        OpenOrgCandle = 50,
        OpenOrgCandle_Depart=51,
        OpenOrgCandle_Local = 52,
        OpenOrgCandle_Mission = 53,

        OpenOrgDepartOpen_Depart = 54,
        OpenOrgDepartOpen_Local = 55,
        OpenOrgDepartOpen_Mission = 56,

        OpenOrgTypeLocal = 57,
        OpenOrgTypeDepart = 58,



        OpenAdminManage = 59,

        OpenAdminOnline = 60,
        OpenAdminStatistic = 61,
        OpenAdminSetup = 62,
        OpenAdminPositionSetup = 63,



        OpenSmsSender = 64,
        OpenSmsHistory = 65,
        OpenSmsCharge = 66,
        OpenBarcodeManage = 67,

        OpenRemoteService = 68,




        OpenHelp = 69,
        OpenSupport = 70,
        OpenRegister = 71,
        OpenAutoUpdate = 72,

        OpenFinanceStatistic = 73,
        OpenFinanceReport = 74,
        OpenBudgetStatistic = 75,

        OpenFinanceChristianList = 76,
        OpenFinanceOfferingReceipt = 77,

        OpenFinanceReport01 = 78,
        OpenFinanceReport02 = 79,
        OpenFinanceReport03 = 80,
        OpenFinanceReport04 = 81,
        OpenFinanceReport05 = 82,
        OpenFinanceReport06 = 83,
        OpenFinanceReport07 = 84,


        OpenOfferingStatistic = 85,

        /// <summary>
        /// The setup screens span 86 to 102 in one unbroken run, from OpenSetup_User through
        /// OpenSetupImportC1.
        /// </summary>
        OpenSetup_User = 86,
        OpenSetup_System = 87,
        OpenSetup_Online = 88,

        OpenSetupChristian = 89,
        OpenSetupFinance = 90,
        OpenSetupAdmin = 91,
        OpenSetupBudget = 92,
        OpenSetup = 93, //setBase 임시

        OpenSetupAccount = 94,
        OpenSetupAccount_C1 = 95,
        OpenSetupAccount_C2 = 96,
        OpenSetupAccount_C3 = 97,
        OpenSetupAccount_C4 = 98,
        OpenSetupAccount_C5 = 99,
        OpenSetupAccount_C6 = 100,
        OpenSetupAccount_O1 = 101,

        OpenSetupImportC1 =102,


        /// <summary>
        /// The suffixes skip 02: _01 is 103, _03 is 104 and _12 is 113, so a suffix alone does not
        /// give the value.
        /// </summary>
        OpenA22Accounting_01 = 103,
        OpenA22Accounting_03 = 104,
        OpenA22Accounting_04 = 105,
        OpenA22Accounting_05 = 106,
        OpenA22Accounting_06 = 107,
        OpenA22Accounting_07 = 108,
        OpenA22Accounting_08 = 109,
        OpenA22Accounting_09 = 110,
        OpenA22Accounting_10 = 111,
        OpenA22Accounting_11 = 112,
        OpenA22Accounting_12 = 113,

        OpenA22SimpleBook = 114,
        OpenA22SimpleBook_c_in = 115,
        OpenA22SimpleBook_c_ex = 116,
        OpenA22SimpleBook_d_in = 117,
        OpenA22SimpleBook_d_ex = 118,

        OpenCsHmoe = 119,
        OpenMessage = 120,

        //1.1.4.3 관리자화면
        OpenSystemUserManager = 121,
        OpenSystem_DepartUserManager = 122,
        OpenSystemConnectSetup = 123,

        OpenChurchAttend = 124

    }
    //1.0.1.8
    public enum OpenLayoutManager : int
    {
        //기본사용자 메뉴
        OpenHome = 0,
        /// <summary>
        /// These values are separate from OpenLayoutContent even where names match:
        /// OpenLayoutManager.OpenHelp is 9 and OpenSetup is 10, while OpenLayoutContent.OpenHelp is
        /// 69 and OpenSetup is 93.
        /// </summary>
        OpenChristian = 1,
        OpenFinance = 2,
        OpenBudget = 3,

        //관리자 메뉴
        OpenOrg = 4,
        OpenAdmin = 5,
        OpenReport = 6,
        OpenPastor = 7,
        OpenService = 8,
        OpenHelp = 9,
        OpenSetup = 10
    }
}
