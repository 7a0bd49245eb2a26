/*
 * Builds the detail page for one church member and loads everything it shows. Every constructor
 * funnels into ChristianDetail_Init, which stores the action mode and the parent list, row and
 * key, then runs two steps in order. First, one-time data setup loads code tables into combo
 * boxes, radio buttons and lookups, and binds each history grid to an empty or helper-built
 * DataTable. Second, per-record binding runs. ChristianDetail_Re_Init repeats only the second
 * step, so the code data and grid bindings loaded earlier are reused for a new record.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using static ChurchManager.CommUtility;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100101_Christ_Detail.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristDetailPage : UserControl
    {



        #region Local Variable
        //----------------------------------------------- 1. 일반 변수
        private EmPageActMove pageActMode;
        //----------------------------------------------- 2. Dataset 변수
        private DsUCMS dsUcms;
        private DsUCMS dsUcmsCode;
        /// <summary>
        /// Kept apart from dsUcms so the family grid's CHRIST_MEMBER table is a separate table from
        /// the main member table, even though both use the same table name.
        /// </summary>
        private DsUCMS dsUcmsAdd;
        //----------------------------------------------- 3. DataTable 변수
        private DataTable dtCode;
        private DataTable dtCodeDefine;
        private DataTable dtChrist; //신도정보
        private DataTable dtChristFamily; // 가족정보
        private DataTable dtChristLocalWorShip; // 지방 예배
        private DataTable dtChristAttend; //출석 현황
        private DataTable dtChristOffering; // 헌금 현황
        private DataTable dtChristDuty; //직분 이력
        private DataTable dtChristGrade; //직급 이력 
        private DataTable dtChristServ; // 부서 사역 이력
        /// <summary>
        /// Created lazily in m_Init_Data_Control and kept afterwards, so calling
        /// ChristianDetail_Init again on the same instance reuses it while still replacing
        /// dtChristEdu.
        /// </summary>
        private DbCmdHelper_Education dbCmdHelperEdu = null;
        private DataTable dtChristEdu; // 교육 이력

        //----------------------------------------------- 4. Row Highlight Key 

        private long? christFamilyKey;

        //----------------------------------------------- 5. 수정 모드용 변수

        string str_christFamily_Code;
        string str_christFamily_Tel;
        string str_christFamily_ZonecodeHome;
        string str_christFamily_Zip1Home;
        string str_christFamily_Zip2Home;
        string str_christFamily_Addr1Home;
        string str_christFamily_Addr2Home;



        #endregion

        #region Parent Data
        //부모 창으로부터의 전달된 1명의 데이터를 갖고 있는 행 DataRow
        private DataTable dtParentChrist;
        /// <summary>
        /// Row and key handed in by the caller; the key-only constructor leaves both the list and
        /// the row null.
        /// </summary>
        private DataRow drParentChrist;
        private long? lgParentChrist;
        private ChristListSearchKey familySerchKey;

        //범용 사전 자료

        DataTable christ_mini = null;
        DataView christMiniView = null;

        #endregion

        internal object obj_Parent;

        private bool? bol_grid_Duty_Check_All;
        private bool? bol_grid_Grade_Check_All;


        #region 화면 로드

        /// <summary>
        /// 디자인 모드
        /// </summary>
        public ChristDetailPage()
        {
            // Parameterless form opens in Insert mode with no parent key, list or row.
            InitializeComponent();
            ChristianDetail_Init(EmPageActMove.Insert, null, null, null);
        }
        public ChristDetailPage(long? argCmSeq)
        {
            InitializeComponent();
            // View mode with only a member key; the parent list and row stay null.
            ChristianDetail_Init(EmPageActMove.View, argCmSeq, null, null);
        }

        public ChristDetailPage(long? argCmSeq, DataTable argDtChristList, DataRow argDrChrist)
        {
            InitializeComponent();
            ChristianDetail_Init(EmPageActMove.View, argCmSeq, argDtChristList, argDrChrist);
        }

        public ChristDetailPage(EmPageActMove argActMode, long? argCmSeq, DataTable argDtChristList, DataRow argDrChrist)
        {
            InitializeComponent();
            ChristianDetail_Init(argActMode, argCmSeq, argDtChristList, argDrChrist);
        }

        /// <summary>
        /// Full initialization: sets the mode and parent values, then loads data and binds. It also
        /// rebuilds all datasets and grid sources each time it is called.
        /// </summary>
        public void ChristianDetail_Init(EmPageActMove argActMode, long? argCmSeq, DataTable argDtChristList, DataRow argDrChrist)
        {
            pageActMode = argActMode ;
            dtParentChrist = null;
            drParentChrist = null;
            lgParentChrist = null;

            dtParentChrist = argDtChristList;
            drParentChrist = argDrChrist;
            lgParentChrist = argCmSeq;

            // The family highlight key is cleared on a full init; only ChristianDetail_Re_Init
            // supplies one.
            christFamilyKey = null;


            // Code tables and grid sources must exist before the per-record binding step runs;
            // ChristianDetail_Re_Init skips this step and depends on it having run once.
            m_Initialize_Class();
            m_Initialize_Binding_Class();

        }

        /// <summary>
        /// Lighter re-entry for showing another record: no data is reloaded, only mode, parent
        /// values and the family highlight key are replaced before rebinding.
        /// </summary>
        public void ChristianDetail_Re_Init(EmPageActMove argActMode, long? argCmSeq, DataTable argDtChristList, DataRow argDrChrist, long? argCmFamilyKey)
        {
            pageActMode = argActMode;
            dtParentChrist = argDtChristList;
            drParentChrist = argDrChrist;
            lgParentChrist = argCmSeq;
            christFamilyKey = argCmFamilyKey;
            m_Initialize_Binding_Class();

        }

        private void m_Initialize_Class()
        {
            // The amount column's edit mask follows the application's currency setting, so it is
            // refreshed on every full init.
            TextEditSettings_FI_AMOUNT.Mask = Get_CurrencyPoint_MaskTo_Devexpress();

            // Refreshes the application-wide current date from the database on every full init;
            // other screens reading App.appDateTimeNowInit see this value.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            m_Init_Data_Control();
            
        }

        private void m_Initialize_Binding_Class()
        {

            familySerchKey = null;
            // A fresh search key per binding pass, so family search criteria from a previous
            // record do not carry over.
            familySerchKey = new ChristListSearchKey();

            m_Init_Control_Mode_Proc();
        }

        #endregion



        #region 데이터 초기화

        private void m_Init_Data_Control() 
        {
            //1. 데이터셋 생성
            dsUcms = null;
            // New datasets on every full init; the grids are rebound below, so rows loaded for an
            // earlier record are dropped.
            dsUcms = new DsUCMS();
            dsUcmsCode = null;
            dsUcmsCode = new DsUCMS();

            dsUcmsAdd = null;
            dsUcmsAdd = new DsUCMS();

            // These hold references to the dataset's own tables, so they see the rows filled into
            // dsUcmsCode on the next step.
            dtCode = dsUcmsCode.Tables["CHRIST_CODE"];
            dtCodeDefine = dsUcmsCode.Tables["CHRIST_CODE_DEFINE"];


            //////////////////////////////////////2. 코드 값 초기화


            try
            {
                // Must run before every fInitComboCodeNewTable call below, because each of them
                // reads its code group from dsUcmsCode.
                App.dbCmdHelper.mChristCode_Fill(dsUcmsCode);

                // Groups 2 and 3 are passed as literal numbers, while the rest use EmCodeType
                // values cast to int.
                comboBoxEdit_CM_HP_NO_F.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, 2, true, "선택");
                comboBoxEdit_CM_EMAIL_Domain.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, 3, true, " (입력)");

                comboBoxEdit_CM_TYPE.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Main_Class, true, " (선택)");
                comboBoxEdit_CM_TYPE_SUB.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Main_Class_SUB, true, " (선택)");
                comboBoxEdit_CM_DUTY.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_Duty, true, " (선택)");
                comboBoxEdit_CM_POSITION.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_Position, true, " (선택)");
                ComboBoxEdit_CM_GRADE.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_Grade, true, " (선택)");
                comboBox_CM_STATUS.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_Status, true, "(선택)");
                // The level list comes from its own query rather than from the code dataset.
                comboBoxEdit_CM_LV.ItemsSource = App.dbCmdHelper.mChrist_GetDataTable_Level_Data().DefaultView;

                //3. 라디오 용 코드 값 초기화

                foreach (DataRowView dr in App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_Gender, false, null))
                {
                    App_CodeTypeItem rItem = new App_CodeTypeItem();                    
                    // The as int? cast yields null when the cell is DBNull or holds a boxed type
                    // other than int, such as long.
                    rItem.seq = dr["CD_SEQ"] as int?;
                    rItem.code = dr["CD_CODE"].ToString();
                    rItem.text = dr["CD_TEXT"].ToString();
                    rItem.value = dr["CD_VALUE"].ToString();
                    if (rItem.code == "SA101") 
                    {
                        radioButton_CM_GENDER_M.Content = rItem.text;
                        // The radio button carries the whole code item, not just its text.
                        radioButton_CM_GENDER_M.CommandParameter = rItem;                        
                    }
                    else if (rItem.code == "SA102") 
                    {
                        radioButton_CM_GENDER_F.Content = rItem.text;
                        radioButton_CM_GENDER_F.CommandParameter = rItem;
                      
                    }
                }

                // Same mapping for birthday type: SA4101 and SA4102 go to the two birthday-type
                // radio buttons.
                foreach (DataRowView dr in App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_BirthType, false, null))
                {
                    App_CodeTypeItem rItem = new App_CodeTypeItem();
                    rItem.seq = dr["CD_SEQ"] as int?;
                    rItem.code = dr["CD_CODE"].ToString();
                    rItem.text = dr["CD_TEXT"].ToString();
                    rItem.value = dr["CD_VALUE"].ToString();
                    if (rItem.code == "SA4101") 
                    {
                        radioButton_CM_BIRTHDAY_TYPE_L.Content = rItem.text;
                        radioButton_CM_BIRTHDAY_TYPE_L.CommandParameter = rItem; 
                    }
                    else if (rItem.code == "SA4102") 
                    {
                        radioButton_CM_BIRTHDAY_TYPE_K.Content = rItem.text;
                        radioButton_CM_BIRTHDAY_TYPE_K.CommandParameter = rItem;
                    }
                }

                // Same mapping for marital status: SA201 and SA202 go to the two marital-status
                // radio buttons.
                foreach (DataRowView dr in App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_Married, false, null))
                {
                    App_CodeTypeItem rItem = new App_CodeTypeItem();
                    rItem.seq = dr["CD_SEQ"] as int?;
                    rItem.code = dr["CD_CODE"].ToString();
                    rItem.text = dr["CD_TEXT"].ToString();
                    rItem.value = dr["CD_VALUE"].ToString();
                    if (rItem.code == "SA201")
                    {
                        radioButton_CM_MARRIED_M.Content = rItem.text;
                        radioButton_CM_MARRIED_M.CommandParameter = rItem;

                    }
                    else if (rItem.code == "SA202") 
                    {
                        radioButton_CM_MARRIED_S.Content = rItem.text;
                        radioButton_CM_MARRIED_S.CommandParameter = rItem;
                    }

                }
                               

                
                christ_mini = null;
                // Clone copies only the schema, so filling christ_mini leaves the application-wide
                // MINI_CHRIST_MEMBER table unchanged.
                christ_mini = App.dsUcmsSys.Tables["MINI_CHRIST_MEMBER"].Clone();
                App.dbCmdHelper.fChristMemberSelect_Mini(christ_mini);
                christMiniView = christ_mini.DefaultView;

                lookUpEdit_ChristHold.ItemsSource = christMiniView;
                lookUpEdit_REGSTER_GUIDE.ItemsSource = christMiniView;
                lookUpEdit_NANABA.ItemsSource = christMiniView;

                comboBoxEdit_CM_EDU.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_Edu, true, " (선택)");

                comboBoxEdit_CM_RESIDENCE_TYPE.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Christ_ResidenceType, true, " (선택)");

                comboBoxEdit_CM_JOB_TYPE.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, (int)EmCodeType.Main_Class_JOB_TYPE, true, " (선택)");
            }
            catch(Exception ex)
            {
                // Any failure in the code loading above lands here. After button_Close is called
                // the method carries on, so the grid bindings below still run.
                MessageBox.Show("코드 초기화에 실패하였습니다. 화면을 종료하신 후 \n 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                button_Close(this, null);
            }

            // The main member table is taken from dsUcms but is not bound to any control in this
            // method.
            dtChrist = dsUcms.Tables["CHRIST_MEMBER"];

            // The family grid uses a CHRIST_MEMBER table from dsUcmsAdd, so family rows stay
            // separate from the member shown in dtChrist.
            dtChristFamily = dsUcmsAdd.Tables["CHRIST_MEMBER"];
            christFamilyList_GridControl.ItemsSource = dtChristFamily.DefaultView;

            dtChristLocalWorShip = dsUcmsAdd.Tables["LOCALWORSHIP"];
            christLocalWorship_GridControl.ItemsSource = dtChristLocalWorShip.DefaultView;

            // Unlike the other grids, attendance uses a table built by the helper, not a table
            // from dsUcmsAdd.
            dtChristAttend = App.dbCmdHelper.fAttend_StaticDataTo_Month_Get_DataTable(); 
            christAttendList_GridControl.ItemsSource = dtChristAttend.DefaultView;

            dtChristOffering = dsUcmsAdd.Tables["FINANCE_IMPORT"];
            christOffering_GridControl.ItemsSource = dtChristOffering.DefaultView;

            // The duty and grade history grids each bind to their own history table from
            // dsUcmsAdd.
            dtChristDuty = dsUcmsAdd.Tables["CHRIST_DUTY_HISTORY"];
            gridControl_duty.ItemsSource = dtChristDuty.DefaultView;

            dtChristGrade = dsUcmsAdd.Tables["CHRIST_GRADE_HISTORY"];
            gridControl_Grade.ItemsSource = dtChristGrade.DefaultView;

            dtChristServ = dsUcmsAdd.Tables["ORG_MEMBER"];
            gridControl_Serv.ItemsSource = dtChristServ.DefaultView;

            // The education helper is built only on the first pass; later passes reuse it but
            // fetch a new education table.
            if (dbCmdHelperEdu == null)
            {
                dbCmdHelperEdu = new DbCmdHelper_Education(App.dbConnectDataHelper);
            }
            dtChristEdu = null;
            dtChristEdu = dbCmdHelperEdu.mEduMember_Get_DataTable();            
            gridControl_Edu.ItemsSource = dtChristEdu.DefaultView;

        }

        #endregion



    }
}
