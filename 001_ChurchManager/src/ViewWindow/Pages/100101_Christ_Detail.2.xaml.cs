using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.LookUp;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages {
    public partial class ChristDetailPage : UserControl {
        /// <summary>
        /// Every field stays null until InitializeComponent runs, so handlers and setup code must
        /// not touch them earlier.
        /// </summary>
        internal Border border_outer;
        internal Grid grid_Mode_Mody;
        internal TextBlock textBlock_Title;
        internal Button btn_002;
        /// <summary>
        /// This button and button_Christ_Update_AtClose share one Click handler, so any difference
        /// between the two must be decided from the sender.
        /// </summary>
        internal Button button_Christ_Update;
        internal Button button_Christ_Update_AtClose;
        internal Button button_Christ_Delete;
        internal Grid grid_Mode_Regist;
        internal TextBlock textBlock_Title_Mod;
        internal TextBlock textBlock_TopTitle;
        /// <summary>
        /// This button and button_Christ_Regist_AtNew share button_Christ_Regist_Click, so the
        /// handler must tell them apart by sender.
        /// </summary>
        internal Button button_Christ_Regist;
        internal Button button_Christ_Regist_AtNew;
        internal Button btn_a01;
        internal Grid grid_Mode_Info;
        internal ImageEdit imageEdit_CM_PHOTO_ID;
        /// <summary>
        /// Both print buttons share button_Print_Click; the sender picks which report to print.
        /// </summary>
        internal Button button_Print_ChristInfo;
        internal Button button_Print_Offering;
        internal TextEdit textEdit_CM_CODE;
        internal TextBox textBox_CM_NAME;
        internal ComboBoxEdit comboBoxEdit_CM_HP_NO_F;
        internal TextEdit textBox_CM_HP_NO_M;
        internal TextEdit textBox_CM_HP_NO_L;
        internal CheckBox checkBox_CM_AGREE_SMS;
        internal RadioButton radioButton_CM_GENDER_M;
        internal RadioButton radioButton_CM_GENDER_F;
        /// <summary>
        /// The g1 grid wraps the g2 grid, which holds the text box, so each layer can be shown or
        /// hidden on its own.
        /// </summary>
        internal Grid grid_View_OrgLocal_g1;
        internal Grid grid_View_OrgLocal_g2;
        internal TextBox textBox_View_OrgLocal;
        internal Grid grid_View_OrgDepart_g1;
        internal Grid grid_View_OrgDepart_g2;
        internal TextBox textBox_View_OrgDepart1;
        internal TextBox textBox_View_OrgDepart2;
        internal ComboBoxEdit comboBoxEdit_CM_DUTY;
        internal ComboBoxEdit comboBoxEdit_CM_POSITION;
        internal TextBox textBox_CM_DUTY_CHURCH;
        internal DateEdit dateEdit_DUTY_DATE;
        internal TextBox textBox_CM_DUTY_CHRIST;
        internal Button button_Apply_Duty;
        internal TextEdit textEdit_CM_BIRTHDAY;
        internal RadioButton radioButton_CM_BIRTHDAY_TYPE_L;
        internal RadioButton radioButton_CM_BIRTHDAY_TYPE_K;
        internal TextBox textBox_CM_TEL_NO;
        internal LookUpEdit lookUpEdit_ChristHold;
        /// <summary>
        /// Added to the lookup's Buttons collection, so its Click runs alongside the editor's own
        /// buttons.
        /// </summary>
        internal ButtonInfo buttonInfo_Clear_ChristHold;
        internal TextEdit textEdit_CM_ZoneCode;
        internal TextEdit textEdit_CM_POST_NO_F;
        internal TextEdit textEdit_CM_POST_NO_L;
        internal Button button_Christ_Address_Search;
        internal TextBox textBox_CM_ADDRESS;
        internal TextBox textBox_CM_STREET;
        internal ComboBoxEdit ComboBoxEdit_CM_GRADE;
        internal TextBox textBox_CM_GRADE_CHURCH;
        internal DateEdit dateEdit_CM_GRADE_DATE;
        internal TextBox textBox_CM_GRADE_CHRIST;
        internal Button button_Apply_Grade;
        internal ComboBoxEdit comboBoxEdit_CM_LV;
        internal TextEdit textEdit_CM_PW;
        internal ComboBoxEdit comboBoxEdit_CM_TYPE;
        internal ComboBoxEdit comboBoxEdit_CM_TYPE_SUB;
        internal ComboBoxEdit comboBox_CM_STATUS;
        internal TextBox textBox_CM_EMAIL_ID;
        internal TextBox textBox_CM_EMAIL_Domain;
        internal ComboBoxEdit comboBoxEdit_CM_EMAIL_Domain;
        internal LookUpEdit lookUpEdit_REGSTER_GUIDE;
        internal ButtonInfo buttonInfo_Clear_REGSTER_GUIDE;
        internal LookUpEdit lookUpEdit_NANABA;
        internal ButtonInfo buttonInfo_Clear_NANABA;
        internal TextBox textEdit_CM_REGSTER_REASON;
        internal TextBox textBox_CM_MEMO;
        internal DateEdit dateEdit_CM_REGISTER_DATETIME;
        internal DateEdit dateEdit_CM_MODY_DATETIME;
        internal DXTabControl dXTabControl_Info;
        internal DXTabItem dXTabItem1;
        internal Button button_Add_Family;
        internal Button button_Del_Family;
        internal GridControl christFamilyList_GridControl;
        internal TableView christFamilyList_TableView;
        internal DXTabItem dXTabItem9;
        internal GridControl gridControl_Edu;
        internal TableView tableView_edu;
        internal DXTabItem dXTabItem10;
        internal GridControl gridControl_Serv;
        internal TableView tableView_serv;
        internal DXTabItem dXTabItem4;
        internal DateEdit dateEdit_Add_LocalWarship_Year;
        /// <summary>
        /// This button belongs to the year editor above, not to the grid.
        /// </summary>
        internal ButtonInfo dateEdit_BtnInfo_Reflash_LocalWarship_Year;
        internal GridControl christLocalWorship_GridControl;
        internal TableView christLocalWorship_TableView;
        internal GridColumn gridColumn_LW_DATE;
        internal GridColumn gridColumn_LW_ORG_NAME;
        internal DXTabItem dXTabItem5;
        internal DateEdit dateEdit_Add_Attendance_Year;
        internal ButtonInfo dateEdit_BtnInfo_Reflash_Attendance_Year;
        internal GridControl christAttendList_GridControl;
        internal TableView christAttendList_TableView;
        internal GridColumn gridColumn_Attend_Rate;
        internal GridColumn gridColumn_Attend_RateView;
        internal DXTabItem dXTabItem6;
        internal DateEdit dateEdit_Add_Offering_Year;
        internal ButtonInfo dateEdit_BtnInfo_Reflash_Offering_Year;
        internal GridControl christOffering_GridControl;
        internal TableView christOffering_TableView;
        internal TextEditSettings TextEditSettings_FI_AMOUNT;
        internal DXTabItem dXTabItem7;
        internal Button button_Grade_del;
        internal GridControl gridControl_Grade;
        internal TableView tableView_Grade;
        /// <summary>
        /// Its header is built from a FrameworkElementFactory, so the check button exists only when
        /// the header renders, and its Click handler is attached to each button created.
        /// </summary>
        internal GridColumn grdColumn_Grid_GriadeList_Checked;
        internal DXTabItem dXTabItem8;
        internal Button button_Duty_Del;
        internal GridControl gridControl_duty;
        internal TableView tableView_duty;
        internal GridColumn grdColumn_Grid_DutyList_Checked;
        internal DXTabControl dXTabControl_InfoFooter;
        internal DXTabItem dXTab_Footer_Item1;
        internal TextBox textBox_CM_SOCIALNUMBER;
        internal RadioButton radioButton_CM_MARRIED_S;
        internal RadioButton radioButton_CM_MARRIED_M;
        internal DateEdit dateEdit_CM_MARRIED_DATE;
        internal TextBox textBox_CM_PREVIOUS_CHURCH_NAME;
        internal TextBox textBox_CM_PREVIOUS_CHURCH_PASTOR;
        internal TextBox textBox_CM_CHRIST_CAREER;
        internal ComboBoxEdit comboBoxEdit_CM_EDU;
        internal TextBox textBox_CM_EDU_SPECIALTY;
        internal ComboBoxEdit comboBoxEdit_CM_RESIDENCE_TYPE;
        internal TextBox textBox_CM_HAVE_CAR;
        internal TextBox textBox_CM_HAVE_CAR_NUMBER;
        internal DXTabItem dXTab_Footer_Item2;
        internal ComboBoxEdit comboBoxEdit_CM_JOB_TYPE;
        internal TextBox textBox_CM_JOB_DETAIL;
        internal TextBox textBox_CM_CERTIFICATE;
        internal TextBox textBox_CM_JOB_COMPANY_NAME;
        internal TextBox textBox_CM_JOB_DUTY_TXT;
        internal TextBox textBox_CM_JOB_TEL_NO;
        internal TextBox textBox_CM_JOB_ADDRESS;

        /// <summary>
        /// Lays the given elements out left to right in argument order. A WPF element can have only
        /// one visual parent, so passing one that is already in a tree throws.
        /// </summary>
        private static StackPanel PanelOf(params UIElement[] children) {
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            foreach (UIElement child in children) {
                panel.Children.Add(child);
            }
            return panel;
        }

        /// <summary>
        /// Wraps one child in a named Grid. Setting Name here does not register it in a NameScope,
        /// so FindName will not find it.
        /// </summary>
        private static Grid GridOf(string name, UIElement child) {
            Grid grid = new Grid { Name = name };
            grid.Children.Add(child);
            return grid;
        }

        /// <summary>
        /// Builds the whole visual tree in code and assigns every field. The three mode headers are
        /// always added, so visibility elsewhere decides which one shows. Header grids come first,
        /// then the fields, the detail tabs, and the footer tabs, and this order is the on-screen
        /// stacking order in the root StackPanel.
        /// </summary>
        private void InitializeComponent() {
            StackPanel root = new StackPanel();
            border_outer = new Border { Name = "border_outer", Child = root };
            Content = border_outer;

            // Header shown while modifying a member
            textBlock_Title = new TextBlock { Name = "textBlock_Title" };
            btn_002 = new Button { Name = "btn_002" };
            button_Christ_Update = new Button { Name = "button_Christ_Update" };
            button_Christ_Update.Click += button_Christ_Update_Click;
            button_Christ_Update_AtClose = new Button { Name = "button_Christ_Update_AtClose" };
            button_Christ_Update_AtClose.Click += button_Christ_Update_Click;
            button_Christ_Delete = new Button { Name = "button_Christ_Delete" };
            button_Christ_Delete.Click += button_Christ_Delete_Click;
            Button closeButtonMody = new Button();
            closeButtonMody.Click += button_Close;
            grid_Mode_Mody = GridOf("grid_Mode_Mody", PanelOf(textBlock_Title, btn_002, button_Christ_Update, button_Christ_Update_AtClose, button_Christ_Delete, closeButtonMody));
            root.Children.Add(grid_Mode_Mody);

            // Header shown while registering a member
            textBlock_Title_Mod = new TextBlock { Name = "textBlock_Title_Mod" };
            textBlock_TopTitle = new TextBlock { Name = "textBlock_TopTitle" };
            button_Christ_Regist = new Button { Name = "button_Christ_Regist" };
            button_Christ_Regist.Click += button_Christ_Regist_Click;
            button_Christ_Regist_AtNew = new Button { Name = "button_Christ_Regist_AtNew" };
            button_Christ_Regist_AtNew.Click += button_Christ_Regist_Click;
            btn_a01 = new Button { Name = "btn_a01" };
            Button closeButtonRegist = new Button();
            closeButtonRegist.Click += button_Close;
            grid_Mode_Regist = GridOf("grid_Mode_Regist", PanelOf(textBlock_Title_Mod, textBlock_TopTitle, button_Christ_Regist, button_Christ_Regist_AtNew, btn_a01, closeButtonRegist));
            root.Children.Add(grid_Mode_Regist);

            // Header shown while viewing a member
            Button closeButtonInfo = new Button();
            closeButtonInfo.Click += button_Close;
            grid_Mode_Info = GridOf("grid_Mode_Info", closeButtonInfo);
            root.Children.Add(grid_Mode_Info);

            // Basic information
            imageEdit_CM_PHOTO_ID = new ImageEdit { Name = "imageEdit_CM_PHOTO_ID" };
            button_Print_ChristInfo = new Button { Name = "button_Print_ChristInfo" };
            button_Print_ChristInfo.Click += button_Print_Click;
            button_Print_Offering = new Button { Name = "button_Print_Offering" };
            button_Print_Offering.Click += button_Print_Click;
            root.Children.Add(PanelOf(imageEdit_CM_PHOTO_ID, button_Print_ChristInfo, button_Print_Offering));

            textEdit_CM_CODE = new TextEdit { Name = "textEdit_CM_CODE" };
            textBox_CM_NAME = new TextBox { Name = "textBox_CM_NAME" };
            root.Children.Add(PanelOf(textEdit_CM_CODE, textBox_CM_NAME));

            comboBoxEdit_CM_HP_NO_F = new ComboBoxEdit { Name = "comboBoxEdit_CM_HP_NO_F" };
            textBox_CM_HP_NO_M = new TextEdit { Name = "textBox_CM_HP_NO_M" };
            textBox_CM_HP_NO_L = new TextEdit { Name = "textBox_CM_HP_NO_L" };
            checkBox_CM_AGREE_SMS = new CheckBox { Name = "checkBox_CM_AGREE_SMS" };
            root.Children.Add(PanelOf(comboBoxEdit_CM_HP_NO_F, textBox_CM_HP_NO_M, textBox_CM_HP_NO_L, checkBox_CM_AGREE_SMS));

            radioButton_CM_GENDER_M = new RadioButton { Name = "radioButton_CM_GENDER_M" };
            radioButton_CM_GENDER_F = new RadioButton { Name = "radioButton_CM_GENDER_F" };
            root.Children.Add(PanelOf(radioButton_CM_GENDER_M, radioButton_CM_GENDER_F));

            textBox_View_OrgLocal = new TextBox { Name = "textBox_View_OrgLocal" };
            grid_View_OrgLocal_g2 = GridOf("grid_View_OrgLocal_g2", textBox_View_OrgLocal);
            grid_View_OrgLocal_g1 = GridOf("grid_View_OrgLocal_g1", grid_View_OrgLocal_g2);
            root.Children.Add(grid_View_OrgLocal_g1);

            textBox_View_OrgDepart1 = new TextBox { Name = "textBox_View_OrgDepart1" };
            textBox_View_OrgDepart2 = new TextBox { Name = "textBox_View_OrgDepart2" };
            grid_View_OrgDepart_g2 = GridOf("grid_View_OrgDepart_g2", PanelOf(textBox_View_OrgDepart1, textBox_View_OrgDepart2));
            grid_View_OrgDepart_g1 = GridOf("grid_View_OrgDepart_g1", grid_View_OrgDepart_g2);
            root.Children.Add(grid_View_OrgDepart_g1);

            comboBoxEdit_CM_DUTY = new ComboBoxEdit { Name = "comboBoxEdit_CM_DUTY" };
            comboBoxEdit_CM_POSITION = new ComboBoxEdit { Name = "comboBoxEdit_CM_POSITION" };
            textBox_CM_DUTY_CHURCH = new TextBox { Name = "textBox_CM_DUTY_CHURCH" };
            dateEdit_DUTY_DATE = new DateEdit { Name = "dateEdit_DUTY_DATE" };
            textBox_CM_DUTY_CHRIST = new TextBox { Name = "textBox_CM_DUTY_CHRIST" };
            button_Apply_Duty = new Button { Name = "button_Apply_Duty" };
            button_Apply_Duty.Click += button_Apply_Duty_Click;
            root.Children.Add(PanelOf(comboBoxEdit_CM_DUTY, comboBoxEdit_CM_POSITION, textBox_CM_DUTY_CHURCH, dateEdit_DUTY_DATE, textBox_CM_DUTY_CHRIST, button_Apply_Duty));

            textEdit_CM_BIRTHDAY = new TextEdit { Name = "textEdit_CM_BIRTHDAY" };
            radioButton_CM_BIRTHDAY_TYPE_L = new RadioButton { Name = "radioButton_CM_BIRTHDAY_TYPE_L" };
            radioButton_CM_BIRTHDAY_TYPE_K = new RadioButton { Name = "radioButton_CM_BIRTHDAY_TYPE_K" };
            textBox_CM_TEL_NO = new TextBox { Name = "textBox_CM_TEL_NO" };
            root.Children.Add(PanelOf(textEdit_CM_BIRTHDAY, radioButton_CM_BIRTHDAY_TYPE_L, radioButton_CM_BIRTHDAY_TYPE_K, textBox_CM_TEL_NO));

            lookUpEdit_ChristHold = new LookUpEdit { Name = "lookUpEdit_ChristHold" };
            buttonInfo_Clear_ChristHold = new ButtonInfo();
            buttonInfo_Clear_ChristHold.Click += buttonInfo_Clear_ChristHold_Click;
            lookUpEdit_ChristHold.Buttons.Add(buttonInfo_Clear_ChristHold);
            root.Children.Add(lookUpEdit_ChristHold);

            // Address
            textEdit_CM_ZoneCode = new TextEdit { Name = "textEdit_CM_ZoneCode" };
            textEdit_CM_POST_NO_F = new TextEdit { Name = "textEdit_CM_POST_NO_F" };
            textEdit_CM_POST_NO_L = new TextEdit { Name = "textEdit_CM_POST_NO_L" };
            button_Christ_Address_Search = new Button { Name = "button_Christ_Address_Search" };
            button_Christ_Address_Search.Click += button_Christ_Address_Search_Click;
            textBox_CM_ADDRESS = new TextBox { Name = "textBox_CM_ADDRESS" };
            textBox_CM_STREET = new TextBox { Name = "textBox_CM_STREET" };
            root.Children.Add(PanelOf(textEdit_CM_ZoneCode, textEdit_CM_POST_NO_F, textEdit_CM_POST_NO_L, button_Christ_Address_Search));
            root.Children.Add(PanelOf(textBox_CM_ADDRESS, textBox_CM_STREET));

            // Grade
            ComboBoxEdit_CM_GRADE = new ComboBoxEdit { Name = "ComboBoxEdit_CM_GRADE" };
            textBox_CM_GRADE_CHURCH = new TextBox { Name = "textBox_CM_GRADE_CHURCH" };
            dateEdit_CM_GRADE_DATE = new DateEdit { Name = "dateEdit_CM_GRADE_DATE" };
            textBox_CM_GRADE_CHRIST = new TextBox { Name = "textBox_CM_GRADE_CHRIST" };
            button_Apply_Grade = new Button { Name = "button_Apply_Grade" };
            button_Apply_Grade.Click += button_Apply_Grade_Click;
            root.Children.Add(PanelOf(ComboBoxEdit_CM_GRADE, textBox_CM_GRADE_CHURCH, dateEdit_CM_GRADE_DATE, textBox_CM_GRADE_CHRIST, button_Apply_Grade));

            // Account and classification
            comboBoxEdit_CM_LV = new ComboBoxEdit { Name = "comboBoxEdit_CM_LV" };
            textEdit_CM_PW = new TextEdit { Name = "textEdit_CM_PW" };
            comboBoxEdit_CM_TYPE = new ComboBoxEdit { Name = "comboBoxEdit_CM_TYPE" };
            comboBoxEdit_CM_TYPE_SUB = new ComboBoxEdit { Name = "comboBoxEdit_CM_TYPE_SUB" };
            comboBox_CM_STATUS = new ComboBoxEdit { Name = "comboBox_CM_STATUS" };
            root.Children.Add(PanelOf(comboBoxEdit_CM_LV, textEdit_CM_PW, comboBoxEdit_CM_TYPE, comboBoxEdit_CM_TYPE_SUB, comboBox_CM_STATUS));

            // E-mail
            textBox_CM_EMAIL_ID = new TextBox { Name = "textBox_CM_EMAIL_ID" };
            textBox_CM_EMAIL_Domain = new TextBox { Name = "textBox_CM_EMAIL_Domain" };
            comboBoxEdit_CM_EMAIL_Domain = new ComboBoxEdit { Name = "comboBoxEdit_CM_EMAIL_Domain" };
            comboBoxEdit_CM_EMAIL_Domain.SelectedIndexChanged += comboBox_CM_EMAIL_Domain_SelectionChanged;
            root.Children.Add(PanelOf(textBox_CM_EMAIL_ID, textBox_CM_EMAIL_Domain, comboBoxEdit_CM_EMAIL_Domain));

            // Registration
            lookUpEdit_REGSTER_GUIDE = new LookUpEdit { Name = "lookUpEdit_REGSTER_GUIDE" };
            buttonInfo_Clear_REGSTER_GUIDE = new ButtonInfo();
            buttonInfo_Clear_REGSTER_GUIDE.Click += buttonInfo_Clear_REGSTER_GUIDE_Click;
            lookUpEdit_REGSTER_GUIDE.Buttons.Add(buttonInfo_Clear_REGSTER_GUIDE);
            lookUpEdit_NANABA = new LookUpEdit { Name = "lookUpEdit_NANABA" };
            buttonInfo_Clear_NANABA = new ButtonInfo();
            buttonInfo_Clear_NANABA.Click += buttonInfo_Clear_NANABA_Click;
            lookUpEdit_NANABA.Buttons.Add(buttonInfo_Clear_NANABA);
            root.Children.Add(PanelOf(lookUpEdit_REGSTER_GUIDE, lookUpEdit_NANABA));

            textEdit_CM_REGSTER_REASON = new TextBox { Name = "textEdit_CM_REGSTER_REASON" };
            textBox_CM_MEMO = new TextBox { Name = "textBox_CM_MEMO" };
            dateEdit_CM_REGISTER_DATETIME = new DateEdit { Name = "dateEdit_CM_REGISTER_DATETIME" };
            dateEdit_CM_MODY_DATETIME = new DateEdit { Name = "dateEdit_CM_MODY_DATETIME" };
            root.Children.Add(textEdit_CM_REGSTER_REASON);
            root.Children.Add(textBox_CM_MEMO);
            root.Children.Add(PanelOf(dateEdit_CM_REGISTER_DATETIME, dateEdit_CM_MODY_DATETIME));

            // Detail tabs
            dXTabControl_Info = new DXTabControl { Name = "dXTabControl_Info" };
            root.Children.Add(dXTabControl_Info);

            // Family
            button_Add_Family = new Button { Name = "button_Add_Family" };
            button_Add_Family.Click += button_Add_Family_Click;
            button_Del_Family = new Button { Name = "button_Del_Family" };
            button_Del_Family.Click += button_Del_Family_Click;
            christFamilyList_TableView = new TableView { Name = "christFamilyList_TableView" };
            christFamilyList_TableView.MouseDoubleClick += christFamilyList_TableView_MouseDoubleClick;
            christFamilyList_GridControl = new GridControl { Name = "christFamilyList_GridControl", View = christFamilyList_TableView };
            StackPanel familyPanel = new StackPanel();
            familyPanel.Children.Add(PanelOf(button_Add_Family, button_Del_Family));
            familyPanel.Children.Add(christFamilyList_GridControl);
            dXTabItem1 = new DXTabItem { Name = "dXTabItem1", Content = familyPanel };
            dXTabControl_Info.Items.Add(dXTabItem1);

            // Education
            tableView_edu = new TableView { Name = "tableView_edu" };
            tableView_edu.CellValueChanged += tableView_duty_CellValueChanged;
            gridControl_Edu = new GridControl { Name = "gridControl_Edu", View = tableView_edu };
            dXTabItem9 = new DXTabItem { Name = "dXTabItem9", Content = gridControl_Edu };
            dXTabControl_Info.Items.Add(dXTabItem9);

            // Service
            tableView_serv = new TableView { Name = "tableView_serv" };
            gridControl_Serv = new GridControl { Name = "gridControl_Serv", View = tableView_serv };
            dXTabItem10 = new DXTabItem { Name = "dXTabItem10", Content = gridControl_Serv };
            dXTabControl_Info.Items.Add(dXTabItem10);

            // Local worship
            dateEdit_Add_LocalWarship_Year = new DateEdit { Name = "dateEdit_Add_LocalWarship_Year" };
            dateEdit_Add_LocalWarship_Year.EditValueChanged += dateEdit_AddonInfo_Year_EditValueChanged;
            dateEdit_BtnInfo_Reflash_LocalWarship_Year = new ButtonInfo();
            dateEdit_BtnInfo_Reflash_LocalWarship_Year.Click += dateEdit_BtnInfo_Reflash_LocalWarship_Year_Click;
            dateEdit_Add_LocalWarship_Year.Buttons.Add(dateEdit_BtnInfo_Reflash_LocalWarship_Year);
            christLocalWorship_TableView = new TableView { Name = "christLocalWorship_TableView" };
            christLocalWorship_GridControl = new GridControl { Name = "christLocalWorship_GridControl", View = christLocalWorship_TableView };
            gridColumn_LW_DATE = new GridColumn();
            gridColumn_LW_ORG_NAME = new GridColumn();
            christLocalWorship_GridControl.Columns.Add(gridColumn_LW_DATE);
            christLocalWorship_GridControl.Columns.Add(gridColumn_LW_ORG_NAME);
            StackPanel localWorshipPanel = new StackPanel();
            localWorshipPanel.Children.Add(dateEdit_Add_LocalWarship_Year);
            localWorshipPanel.Children.Add(christLocalWorship_GridControl);
            dXTabItem4 = new DXTabItem { Name = "dXTabItem4", Content = localWorshipPanel };
            dXTabControl_Info.Items.Add(dXTabItem4);

            // Attendance
            dateEdit_Add_Attendance_Year = new DateEdit { Name = "dateEdit_Add_Attendance_Year" };
            dateEdit_Add_Attendance_Year.EditValueChanged += dateEdit_Add_Attendance_Year_EditValueChanged;
            dateEdit_BtnInfo_Reflash_Attendance_Year = new ButtonInfo();
            dateEdit_BtnInfo_Reflash_Attendance_Year.Click += dateEdit_BtnInfo_Reflash_Attendance_Year_Click;
            dateEdit_Add_Attendance_Year.Buttons.Add(dateEdit_BtnInfo_Reflash_Attendance_Year);
            christAttendList_TableView = new TableView { Name = "christAttendList_TableView" };
            christAttendList_GridControl = new GridControl { Name = "christAttendList_GridControl", View = christAttendList_TableView };
            gridColumn_Attend_Rate = new GridColumn();
            gridColumn_Attend_RateView = new GridColumn();
            christAttendList_GridControl.Columns.Add(gridColumn_Attend_Rate);
            christAttendList_GridControl.Columns.Add(gridColumn_Attend_RateView);
            StackPanel attendancePanel = new StackPanel();
            attendancePanel.Children.Add(dateEdit_Add_Attendance_Year);
            attendancePanel.Children.Add(christAttendList_GridControl);
            dXTabItem5 = new DXTabItem { Name = "dXTabItem5", Content = attendancePanel };
            dXTabControl_Info.Items.Add(dXTabItem5);

            // Offering
            dateEdit_Add_Offering_Year = new DateEdit { Name = "dateEdit_Add_Offering_Year" };
            dateEdit_Add_Offering_Year.EditValueChanged += dateEdit_Add_Offering_Year_EditValueChanged;
            dateEdit_BtnInfo_Reflash_Offering_Year = new ButtonInfo();
            dateEdit_BtnInfo_Reflash_Offering_Year.Click += dateEdit_BtnInfo_Reflash_Offering_Year_Click;
            dateEdit_Add_Offering_Year.Buttons.Add(dateEdit_BtnInfo_Reflash_Offering_Year);
            christOffering_TableView = new TableView { Name = "christOffering_TableView" };
            christOffering_GridControl = new GridControl { Name = "christOffering_GridControl", View = christOffering_TableView };
            TextEditSettings_FI_AMOUNT = new TextEditSettings();
            christOffering_GridControl.Columns.Add(new GridColumn { FieldName = "FI_AMOUNT", EditSettings = TextEditSettings_FI_AMOUNT });
            StackPanel offeringPanel = new StackPanel();
            offeringPanel.Children.Add(dateEdit_Add_Offering_Year);
            offeringPanel.Children.Add(christOffering_GridControl);
            dXTabItem6 = new DXTabItem { Name = "dXTabItem6", Content = offeringPanel };
            dXTabControl_Info.Items.Add(dXTabItem6);

            // Grade history
            button_Grade_del = new Button { Name = "button_Grade_del" };
            button_Grade_del.Click += button_Grade_del_Click;
            tableView_Grade = new TableView { Name = "tableView_Grade" };
            tableView_Grade.CellValueChanged += tableView_Grade_CellValueChanged;
            gridControl_Grade = new GridControl { Name = "gridControl_Grade", View = tableView_Grade };
            FrameworkElementFactory gradeCheckButton = new FrameworkElementFactory(typeof(Button));
            gradeCheckButton.AddHandler(Button.ClickEvent, new RoutedEventHandler(button_Grid_Grade_Check_Click));
            grdColumn_Grid_GriadeList_Checked = new GridColumn { HeaderTemplate = new DataTemplate { VisualTree = gradeCheckButton } };
            gridControl_Grade.Columns.Add(grdColumn_Grid_GriadeList_Checked);
            StackPanel gradePanel = new StackPanel();
            gradePanel.Children.Add(button_Grade_del);
            gradePanel.Children.Add(gridControl_Grade);
            dXTabItem7 = new DXTabItem { Name = "dXTabItem7", Content = gradePanel };
            dXTabControl_Info.Items.Add(dXTabItem7);

            // Duty history
            button_Duty_Del = new Button { Name = "button_Duty_Del" };
            button_Duty_Del.Click += button_Duty_Del_Click;
            tableView_duty = new TableView { Name = "tableView_duty" };
            tableView_duty.CellValueChanged += tableView_duty_CellValueChanged;
            gridControl_duty = new GridControl { Name = "gridControl_duty", View = tableView_duty };
            FrameworkElementFactory dutyCheckButton = new FrameworkElementFactory(typeof(Button));
            dutyCheckButton.AddHandler(Button.ClickEvent, new RoutedEventHandler(button_Grid_DutyList_Check_Click));
            grdColumn_Grid_DutyList_Checked = new GridColumn { HeaderTemplate = new DataTemplate { VisualTree = dutyCheckButton } };
            gridControl_duty.Columns.Add(grdColumn_Grid_DutyList_Checked);
            StackPanel dutyPanel = new StackPanel();
            dutyPanel.Children.Add(button_Duty_Del);
            dutyPanel.Children.Add(gridControl_duty);
            dXTabItem8 = new DXTabItem { Name = "dXTabItem8", Content = dutyPanel };
            dXTabControl_Info.Items.Add(dXTabItem8);

            // Footer tabs
            dXTabControl_InfoFooter = new DXTabControl { Name = "dXTabControl_InfoFooter" };
            root.Children.Add(dXTabControl_InfoFooter);

            // Personal background
            textBox_CM_SOCIALNUMBER = new TextBox { Name = "textBox_CM_SOCIALNUMBER" };
            radioButton_CM_MARRIED_S = new RadioButton { Name = "radioButton_CM_MARRIED_S" };
            radioButton_CM_MARRIED_S.Checked += radioButton_CM_MARRIED_S_Checked;
            radioButton_CM_MARRIED_S.Unchecked += radioButton_CM_MARRIED_S_Unchecked;
            radioButton_CM_MARRIED_M = new RadioButton { Name = "radioButton_CM_MARRIED_M" };
            dateEdit_CM_MARRIED_DATE = new DateEdit { Name = "dateEdit_CM_MARRIED_DATE" };
            textBox_CM_PREVIOUS_CHURCH_NAME = new TextBox { Name = "textBox_CM_PREVIOUS_CHURCH_NAME" };
            textBox_CM_PREVIOUS_CHURCH_PASTOR = new TextBox { Name = "textBox_CM_PREVIOUS_CHURCH_PASTOR" };
            textBox_CM_CHRIST_CAREER = new TextBox { Name = "textBox_CM_CHRIST_CAREER" };
            comboBoxEdit_CM_EDU = new ComboBoxEdit { Name = "comboBoxEdit_CM_EDU" };
            textBox_CM_EDU_SPECIALTY = new TextBox { Name = "textBox_CM_EDU_SPECIALTY" };
            comboBoxEdit_CM_RESIDENCE_TYPE = new ComboBoxEdit { Name = "comboBoxEdit_CM_RESIDENCE_TYPE" };
            textBox_CM_HAVE_CAR = new TextBox { Name = "textBox_CM_HAVE_CAR" };
            textBox_CM_HAVE_CAR_NUMBER = new TextBox { Name = "textBox_CM_HAVE_CAR_NUMBER" };
            StackPanel backgroundPanel = new StackPanel();
            backgroundPanel.Children.Add(textBox_CM_SOCIALNUMBER);
            backgroundPanel.Children.Add(PanelOf(radioButton_CM_MARRIED_S, radioButton_CM_MARRIED_M, dateEdit_CM_MARRIED_DATE));
            backgroundPanel.Children.Add(PanelOf(textBox_CM_PREVIOUS_CHURCH_NAME, textBox_CM_PREVIOUS_CHURCH_PASTOR));
            backgroundPanel.Children.Add(textBox_CM_CHRIST_CAREER);
            backgroundPanel.Children.Add(PanelOf(comboBoxEdit_CM_EDU, textBox_CM_EDU_SPECIALTY));
            backgroundPanel.Children.Add(PanelOf(comboBoxEdit_CM_RESIDENCE_TYPE, textBox_CM_HAVE_CAR, textBox_CM_HAVE_CAR_NUMBER));
            dXTab_Footer_Item1 = new DXTabItem { Name = "dXTab_Footer_Item1", Content = backgroundPanel };
            dXTabControl_InfoFooter.Items.Add(dXTab_Footer_Item1);

            // Job
            comboBoxEdit_CM_JOB_TYPE = new ComboBoxEdit { Name = "comboBoxEdit_CM_JOB_TYPE" };
            textBox_CM_JOB_DETAIL = new TextBox { Name = "textBox_CM_JOB_DETAIL" };
            textBox_CM_CERTIFICATE = new TextBox { Name = "textBox_CM_CERTIFICATE" };
            textBox_CM_JOB_COMPANY_NAME = new TextBox { Name = "textBox_CM_JOB_COMPANY_NAME" };
            textBox_CM_JOB_DUTY_TXT = new TextBox { Name = "textBox_CM_JOB_DUTY_TXT" };
            textBox_CM_JOB_TEL_NO = new TextBox { Name = "textBox_CM_JOB_TEL_NO" };
            textBox_CM_JOB_ADDRESS = new TextBox { Name = "textBox_CM_JOB_ADDRESS" };
            StackPanel jobPanel = new StackPanel();
            jobPanel.Children.Add(PanelOf(comboBoxEdit_CM_JOB_TYPE, textBox_CM_JOB_DETAIL));
            jobPanel.Children.Add(textBox_CM_CERTIFICATE);
            jobPanel.Children.Add(PanelOf(textBox_CM_JOB_COMPANY_NAME, textBox_CM_JOB_DUTY_TXT, textBox_CM_JOB_TEL_NO));
            jobPanel.Children.Add(textBox_CM_JOB_ADDRESS);
            dXTab_Footer_Item2 = new DXTabItem { Name = "dXTab_Footer_Item2", Content = jobPanel };
            dXTabControl_InfoFooter.Items.Add(dXTab_Footer_Item2);
        }
    }
}
