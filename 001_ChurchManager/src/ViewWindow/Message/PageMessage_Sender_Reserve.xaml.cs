/*
 * Builds and submits reserved text messages to church members, and cancels pending reservations.
 * Setup runs from the constructor and again on refresh. It loads sender numbers through the shared
 * main page, fills the hour and minute pickers, reads members into a recipient table keyed by a
 * digits-only phone number, and binds the stored send history to the grid. Sending checks the
 * sender number, ad markings, content, reservation time and point balance, then fills placeholders
 * for each recipient, splits the messages into batches of 1000 and records each submitted batch in
 * the database. Cancelling works on checked history rows with status 1, and a successful send
 * re-initializes the whole page.
 */
using ChurchManager.Library;
using ChurchManager.Message;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_Sender_Reserve.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PageMessage_Sender_Reserve : Page
    {
        #region 변수
        /// <summary>
        /// Main message page taken from the app's class collection. It supplies both service
        /// wrappers, caches the sender-number table, and handles navigation and closing.
        /// </summary>
        PageMessage_Main pageMain;
        /// <summary>
        /// Service wrapper used for sender numbers, balance and unit-cost lookups, sending and
        /// reservation cancel. It is taken from pageMain in the constructor.
        /// </summary>
        Message_Popbill msg_popbill;
        /// <summary>
        /// Linked-account state. Sending is refused while its Is_Registed flag is false and the
        /// user is offered the sign-up screen instead.
        /// </summary>
        Message_Popbill_LinkUser msg_linkUser;
        /// <summary>
        /// Dataset whose tables give the schemas for the code, member and recipient tables. It is
        /// created on the first initialization and reused by later ones.
        /// </summary>
        DsUCMS dsUcms = null; // 교인 조회
        /// <summary>
        /// Set to the same instance as dsUcms, so clearing a table through this field clears the
        /// matching table of dsUcms.
        /// </summary>
        DsUCMS dsUcmsCode = null;
        ChristListSearchKey cm_List_Filter = null; // 교인 리스터 조회 필터 값 저장 클래스
        /// <summary>
        /// dtChrist receives the raw member rows and is emptied again once they are copied into the
        /// recipient table. dtCode and dtCodeDefine are only cleared in this page.
        /// </summary>
        DataTable dtCode = null, dtCodeDefine = null, dtChrist = null;
        /// <summary>
        /// Recipient table with the MSG_RECIPIENT columns. It is rebuilt from members on each
        /// initialization and read by the send logic through its default view.
        /// </summary>
        DataTable dtRecipient = null; // 수신자 정보 전역 변수
        /// <summary>
        /// Send-history rows bound to the grid. The CHK column marks rows picked by the user, and
        /// only rows with STATUS = 1 are considered by the cancel step.
        /// </summary>
        DataTable dtSendMessage = null; // 발송내역 전역변수 
        #endregion

        #region [ 초기 설정 및 ETC ]
        /// <summary>
        /// pageSMS Class 초기화
        /// </summary>
        public PageMessage_Sender_Reserve()
        {
            // The main page must already be in the app's class collection. If the lookup returns
            // null, reading its service wrappers on the next line throws a NullReferenceException.
            InitializeComponent();
            pageMain =  App._Contents_Get_ClassCollection(nameof(PageMessage_Main)) as PageMessage_Main;
            msg_popbill = pageMain.msg_popBill;
            msg_linkUser = pageMain.msg_LinkUser;

            // Setup runs here and again whenever the refresh button or a completed send calls
            // Page_Initialized.
            this.Page_Initialized();
        }
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 초기값 설정
        /// </summary>
        private void Page_Initialized()
        {
            // The page stays disabled while setup runs and is re-enabled in the finally block,
            // even when setup throws.
            this.IsEnabled = false;
            this.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Normal);
            try
            {
                this.f_Class_Initialized();
                this.f_class_Collection_Init();
            }
            catch (Exception Exp)
            {
                // A setup failure, for example in the service call that loads sender numbers, is
                // shown with the exception text instead of propagating, so the page still opens.
                System.Windows.MessageBox.Show("초기화중 에러가 발생하였습니다.\n인터넷을 확인하여 주세요.\n\n" + Exp.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {

                this.IsEnabled = true;
                this.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Normal);
            }
            // MMS is selected after f_Class_Initialized selected SMS, so the page opens and
            // refreshes in MMS mode, where the send step requires an attached image.
            radioButton_msgType_mms.IsChecked = true;
        }


        /// <summary>
        /// Resets the compose form: message type, ad flag, reservation date, image, title, content,
        /// the byte and recipient counters, and the enabled state of the date and time pickers.
        /// </summary>
        private void f_Class_Initialized()
        {
            radioButton_msgType_sms.IsChecked = true;
            checkBox_msg_IsNotice.IsChecked = false;
            // Only the date part of this value is used when sending. The hour and minute come from
            // the two combo boxes.
            dateEdit_msg_send_date.DateTime = DateTime.Now;
            imageEdit_msg_attImg.Source = null;
            textEdit_msg_title.Text = "";
            textEdit_msg_contents.Text = "";

            textBlock_msg_input_Byte.Text = "0";

            textBlock_list_agree.Text = "0";
            textBlock_list_all.Text = "0";

            this.dateEdit_msg_send_date.IsEnabled = true;
            this.dateEdit_msg_send_date.IsTextEditable = true;
            this.comboBox_msg_send_hh.IsEnabled = true;
            this.comboBox_msg_send_mm.IsEnabled = true;
        }

        /// <summary>
        /// 발신번호, 예약시간, 수신자 및 발송내역 초기화
        /// </summary>
        private void f_class_Collection_Init()
        {

            // Sender numbers are fetched from the service only when the table cached on the main
            // page has no rows, so later initializations reuse the cached list.
            if (pageMain.msg_sendNum_DT.Rows.Count < 1)
                pageMain.msg_sendNum_DT = this.msg_popbill.GetSenderNumberList_DataTable();

            comboBoxEdit_SendNumber.ItemsSource = pageMain.msg_sendNum_DT.DefaultView;
            // With more than one number, a row whose second column is true is pre-selected. If
            // several are true, the last one in the view stays selected. The cast expects a bool
            // in that column.
            if (pageMain.msg_sendNum_DT.Rows.Count > 1)
            {
                foreach (DataRowView row in pageMain.msg_sendNum_DT.DefaultView)
                {
                    if ((bool)row[1] == true)
                    {
                        this.comboBoxEdit_SendNumber.SelectedItem = row;
                    }
                }
            }
            // Falls back to the first number when none was flagged, which includes the
            // single-number case that skips the loop above.
            if (comboBoxEdit_SendNumber.SelectedIndex < 0)
                comboBoxEdit_SendNumber.SelectedIndex = 0;


            // The template table is a fallback. The mUsr_Select_RecipientList call at the end of
            // this method replaces it with the queried history.
            if (dtSendMessage != null)
                dtSendMessage.Clear();
            else
                dtSendMessage = App.dbCmdHelper.message_list_DataTable_Template();

            #region [Initialized Value]
            this.comboBox_msg_send_hh.ItemsSource = App.dsUcmsSys.Tables["EX_UTIL_HH"].DefaultView;
            this.comboBox_msg_send_mm.ItemsSource = App.dsUcmsSys.Tables["EX_UTIL_MM"].DefaultView;
            // Index 13 selects the fourteenth row of the hour table. At send time the hour used is
            // that row's SelectedValue parsed as an integer.
            this.comboBox_msg_send_hh.SelectedIndex = 13; // 시간
            this.comboBox_msg_send_mm.SelectedIndex = 0; // 분

            // A new filter object per initialization keeps no search values from an earlier run.
            cm_List_Filter = new ChristListSearchKey();
            cm_List_Filter.Data_Clear_ALL();

            if (dsUcms == null)
            {
                dsUcms = new DsUCMS();
            }

            dsUcmsCode = dsUcms;

            dtCode = dsUcmsCode.Tables["CHRIST_CODE"];
            dtCodeDefine = dsUcmsCode.Tables["CHRIST_CODE_DEFINE"];

            dtChrist = dsUcms.Tables["CHRIST_MEMBER"];

            if (dtRecipient == null)
            {
                dtRecipient = new DataTable();
            }

            // Copy gives a separate table with the MSG_RECIPIENT columns, so rows added to it do
            // not go into the dataset's own table. Its rows are cleared just below.
            dtRecipient = dsUcms.Tables["MSG_RECIPIENT"].Copy();
            #endregion
            // Because dsUcmsCode and dsUcms are the same dataset, these calls empty the dataset's
            // code and member tables.
            dtCode.Clear();
            dtCodeDefine.Clear();
            dtChrist.Clear();
            dtRecipient.Clear();


            // 교우 목록 조회
            mUsr_Select_Christian_To_RecipientList_Add();
            // Loads the stored history and binds it to the grid. The next line binds the same
            // table again.
            mUsr_Select_RecipientList();
            this.sendingList_GridControl.ItemsSource = dtSendMessage.DefaultView;
        }

        /// <summary>
        /// 전체현황 DataTable 재생성
        /// </summary>
        private void mUsr_Select_Christian_To_RecipientList_Add()
        {

            // Turns member rows into recipient rows. It builds a display number and a digits-only
            // value from the three phone parts, skips members without a usable or unique number,
            // and counts recipients who agreed to SMS.
            this.textBlock_list_agree.Text = "0";
            this.textBlock_list_all.Text = "0";

            // Every member (the filter is cleared at setup) is read into dtChrist; with no members
            // the check below returns early and the recipient list and both counters stay at zero.
            this.dtChrist.Clear();
            this.dtRecipient.Clear();
            App.dbCmdHelper.fChristMemberSelect(this.dtChrist, null, this.cm_List_Filter);


            DataRow row;

            if (dtChrist == null || dtChrist.Rows.Count == 0)
            {
                return;
            }
            // Only recipients actually added are counted, so skipped and duplicate numbers change
            // neither counter.
            long agree_cnt = 0;
            foreach (DataRow row1 in dtChrist.Rows)
            {
                try
                {
                    var str_Seq = row1["CM_SEQ"] == null || row1["CM_SEQ"] == DBNull.Value ? "" : row1["CM_SEQ"].ToString().Trim();
                    // Each phone part is trimmed and stripped of hyphens. A null or DBNull part is
                    // read as an empty string.
                    var str_Hp_num_F = (row1["CM_HP_NO_F"] == null || row1["CM_HP_NO_F"] == DBNull.Value ? "" : row1["CM_HP_NO_F"].ToString().Trim()).Replace("-", "");
                    var str_Hp_num_M = (row1["CM_HP_NO_M"] == null || row1["CM_HP_NO_M"] == DBNull.Value ? "" : row1["CM_HP_NO_M"].ToString().Trim()).Replace("-", "");
                    var str_Hp_num_L = (row1["CM_HP_NO_L"] == null || row1["CM_HP_NO_L"] == DBNull.Value ? "" : row1["CM_HP_NO_L"].ToString().Trim()).Replace("-", "");

                    var s = str_Hp_num_F;
                    // The display form joins the parts with hyphens and drops the hyphen before a
                    // part when the preceding part is blank. For example, parts 02, 123, 4567 give
                    // 02-123-4567, and an empty first part with 1234 and 5678 gives 1234-5678.
                    var strHpNoText = s + (string.IsNullOrWhiteSpace(s) ? str_Hp_num_M : "-" + str_Hp_num_M) + (string.IsNullOrWhiteSpace(str_Hp_num_M) ? str_Hp_num_L : "-" + str_Hp_num_L);
                    // The digits-only value is the plain concatenation. It is used for the length
                    // and duplicate checks and is stored as MR_HP_NO_VALUE.
                    var strHpNoValue = str_Hp_num_F + str_Hp_num_M + str_Hp_num_L;
                    if (string.IsNullOrWhiteSpace(strHpNoValue))
                    { continue; }
                    // Numbers shorter than 9 digits are skipped. For example, 12345678 (8 digits)
                    // is dropped and 021234567 (9 digits) is kept.
                    if (0 < strHpNoValue.Length && strHpNoValue.Length < 9)
                    { continue; }
                    // A number already in the recipient table is skipped, so members sharing one
                    // phone produce a single recipient, the first one read.
                    if (dtRecipient.Select((string.Format(" MR_HP_NO_VALUE = '{0}'", strHpNoValue))).Length > 0)
                    { continue; }



                    row = this.dtRecipient.NewRow();
                    row["MR_GRID_CHECKED"] = false;
                    row["MR_CM_SEQ"] = row1["CM_SEQ"];
                    row["MR_CM_CODE"] = row1["CM_CODE"];
                    row["MR_CM_NAME"] = row1["CM_NAME"];
                    row["MR_HP_NO"] = strHpNoText;
                    row["MR_HP_NO_VALUE"] = strHpNoValue;
                    // MR_AGREE carries the member's SMS consent. The send step reads it when the
                    // agree-only option is selected.
                    row["MR_AGREE"] = row1["CM_AGREE_SMS"];
                    row["MR_CM_DUTY"] = row1["CM_DUTY_TXT"] == null || row1["CM_DUTY_TXT"] == DBNull.Value ? "" : row1["CM_DUTY_TXT"].ToString();
                    row["MR_CM_TYPE"] = row1["CM_TYPE_TXT"] == null || row1["CM_TYPE_TXT"] == DBNull.Value ? "" : row1["CM_TYPE_TXT"].ToString();
                    row["MR_CM_TYPE_SUB"] = row1["CM_TYPE_SUB_TXT"] == null || row1["CM_TYPE_SUB_TXT"] == DBNull.Value ? "" : row1["CM_TYPE_SUB_TXT"].ToString();
                    row["MR_CM_DEPART"] = row1["CM_ADD_VAR1"] == null || row1["CM_ADD_VAR1"] == DBNull.Value ? "" : row1["CM_ADD_VAR1"].ToString();

                    row["MR_INFO_U1"] = "";
                    row["MR_INFO_U2"] = "";
                    row["MR_INFO_U3"] = "";

                    dtRecipient.Rows.Add(row);

                    // A CM_AGREE_SMS value that is not a bool throws into the catch below. The
                    // catch shows the message and ends the loop, keeping the rows added so far.
                    if ((bool)row1["CM_AGREE_SMS"])
                        agree_cnt++;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    break;
                }
            }
            // Raw member rows are discarded once copied, so afterwards only dtRecipient holds the
            // member data.
            this.dtChrist.Clear();


            // Counters use thousands separators, for example 1234 is shown as 1,234.
            this.textBlock_list_all.Text = dtRecipient.Rows.Count.ToString("#,##0");
            this.textBlock_list_agree.Text = agree_cnt.ToString("#,##0");
        }

        /// <summary>
        /// Toggle state for the history grid's select-all button. It is reset to false whenever the
        /// history is reloaded.
        /// </summary>
        bool? bol_grid_SendList_Check_All = null;
        /// <summary>
        /// 발송내역(DB) 조회
        /// </summary>
        private void mUsr_Select_RecipientList()
        {
            if (dtSendMessage != null)
                dtSendMessage.Clear();
            bol_grid_SendList_Check_All = false;
            // The list is replaced by a new table from the query, so the grid is bound to it again.
            dtSendMessage = App.dbCmdHelper.message_list_select(null, null, null, true, null, null, null, null);
            this.sendingList_GridControl.ItemsSource = dtSendMessage.DefaultView;
        }

        /// <summary>
        /// 예약 취소
        /// </summary>
        private bool mUsr_Cancel_RecipientList()
        {
            // Cancels the checked reserved rows in two passes. The first pass validates all
            // candidates, so a missing time or one too close rejects the whole selection before
            // any service call. The second pass cancels each reception number at the service and
            // deletes the history record by UUID. Returns true only when the second pass finishes,
            // which makes the caller reload the history.
            if (dtSendMessage == null)
                return false;
            if (dtSendMessage.Rows.Count < 1)
                return false;

            var cancelList = new List<string[]>();
            // The filter selects rows that are checked and have STATUS 1. Both columns must exist
            // in the history table for the expression to work.
            var rows = dtSendMessage.Select("CHK = true and STATUS = 1 ");
            if (rows.Length < 1)
            {
                MessageBox.Show("예약 취소할 내역이 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            // The current time is read once, so all rows are checked against the same moment. For
            // example, at 10:00 a reservation at 10:14 is refused and one at 10:15 passes.
            DateTime dt = DateTime.Now;
            foreach (var row in rows)
            {
                if (row["RESERVE_DATE"] == null || row["RESERVE_DATE"] == DBNull.Value)
                {
                    MessageBox.Show("예약발송 시간정보가 필요합니다.\n새로고침 후 다시 시도하여 주세요. ", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    return false;
                }
                // The selected batch is refused if any reservation time is less than 15 minutes
                // ahead. Nothing is cancelled when one row fails this check.
                if ((DateTime)row["RESERVE_DATE"] < dt.AddMinutes(15))
                {
                    MessageBox.Show("예약취소는 발송 15분전에 가능합니다.\n새로고침 후 다시 시도하여 주세요. ", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    return false;
                }
                // UUID identifies the local record to delete, and RECEPTION_NO identifies the
                // reservation at the service.
                cancelList.Add(new string[] { row["UUID"].ToString(), row["RECEPTION_NO"].ToString() });
            }

            int totalCnt = 0;
            int failCnt = 0;
            foreach (var item in cancelList)
            {
                totalCnt++;
                try
                {
                    // A positive result code counts as success. Any other code stops the loop at
                    // once: later items are not attempted, earlier cancellations stay in effect,
                    // and no summary is shown.
                    var dr = msg_popbill.CancelReserve(item[1]);
                    if (dr.code > 0)
                    {
                        App.dbCmdHelper.message_list_delete(new string[] { item[0] });
                    }
                    else
                    {
                        MessageBox.Show("[" + dr.message + "]\n예약취소에 실퍠하였습니다.\n새로고침 후 다시 시도하여 주세요. ", "", MessageBoxButton.OK, MessageBoxImage.Information);
                        return false;
                    }
                }
                catch (Exception Exp)
                {
                    // An exception counts as a failure, but the loop continues with the next item.
                    // For example, 3 items with one exception report total 3, success 2 and
                    // failure 1.
                    failCnt++;
                    MessageBox.Show("예약취소 중 오류가 발생하였습니다.\n" + Exp.Message, "[오류]", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            MessageBox.Show(string.Format("예약취소가 완료되었습니다.\n\n전체: {0}건 성공: {1}건 실폐: {2}건", totalCnt.ToString(), (totalCnt - failCnt).ToString(), failCnt.ToString()), "", MessageBoxButton.OK, MessageBoxImage.Information);
            return true;
        }


        /// <summary>
        /// 문자 전송 로직
        /// </summary>
        private void f_sending_message()
        {
            // Checks run in this order, and any failure returns without sending: registration,
            // sender number, ad markings, content length, reservation time, recipients, MMS image,
            // and point balance.
            if (!msg_linkUser.Is_Registed)
            {
                if (MessageBox.Show("서비스 가입 이후 사용하실수 있습니다.\n[환경설정]에서 가입후 이용하여 주세요.\n\n서비스 가입 화면으로 이동하시겠습니까?", "[경고]", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    pageMain.f_select_NavBarItem_select("set2");
                }
                return;
            }
            // 1. 발신번호 확인


            string str_sendNum = "";
            // The sender number comes from the number column of the selected row. Fewer than 6
            // characters is treated as missing.
            if (comboBoxEdit_SendNumber.SelectedItem != null)
            {
                var dr = this.comboBoxEdit_SendNumber.SelectedItem as DataRowView;
                if (!string.IsNullOrWhiteSpace(dr["number"].ToString()))
                    str_sendNum = dr["number"].ToString();
            }
            if (string.IsNullOrWhiteSpace(str_sendNum) || str_sendNum.Length < 6)
            {
                if (MessageBox.Show("발신번호를 확인하여 주세요.\n[발신번호 설정]에서 등록후 이용하여 주세요.\n\n발신번호 설정 화면으로 이동하시겠습니까?", "[경고]", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    pageMain.f_select_NavBarItem_select("set1");
                }
                return;
            }

            // When the ad box is checked, the content is checked for the ad label and for 080. The
            // user may confirm sending without them. isAD is passed to the service and stored with
            // each record.
            bool isAD = false;
            if (this.checkBox_msg_IsNotice.IsChecked == true)
            {
                isAD = true;
                if (!this.textEdit_msg_contents.Text.ToString().Contains("(광고)"))
                    if (MessageBoxResult.No == MessageBox.Show("광고메시지는 (광고) 표시 필수입니다. 그대로 발숭 하시겠습니까?", "[경고]", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No))
                        return;
                if (!this.textEdit_msg_contents.Text.ToString().Contains("080"))
                    if (MessageBoxResult.No == MessageBox.Show("광고메시지는 (080 수신거부) 표시 필수입니다. 그대로 발숭 하시겠습니까?", "[경고]", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No))
                        return;
            }

            // Content length is measured in characters here. The byte limits are applied while
            // typing, in TextEdit_PreviewKeyUp.
            if (this.textEdit_msg_contents.Text.Length < 2)
            {
                MessageBox.Show("메시지 내용을 입력하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            DateTime? dateTime = null;
            if (this.dateEdit_msg_send_date.EditValue == null)
            {
                MessageBox.Show("예약 날자가 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (this.comboBox_msg_send_hh.SelectedValue == null)
            {
                MessageBox.Show("예약 시간이 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (this.comboBox_msg_send_mm.SelectedValue == null)
            {
                MessageBox.Show("예약 분이 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The date comes from the date editor and the hour and minute from the combo values.
            // For example, hour 14 and minute 30 on the chosen day give 14:30:00. A value that
            // does not parse or is out of range ends up in the catch.
            DateTime dt = (DateTime)this.dateEdit_msg_send_date.EditValue;
            string strH = this.comboBox_msg_send_hh.SelectedValue.ToString();
            string strM = this.comboBox_msg_send_mm.SelectedValue.ToString();
            try
            {
                dateTime = new DateTime(dt.Year, dt.Month, dt.Day, int.Parse(strH), int.Parse(strM), 0);
            }
            catch
            {
                MessageBox.Show("예약 날자가 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The reservation must be at least 15 minutes ahead. For example, at 09:50 a time of
            // 10:04 is refused and 10:05 is accepted.
            if (dateTime < DateTime.Now.AddMinutes(15))
            {
                MessageBox.Show("예약시간은 현재시간보다 15분 이후 이어야 합니다.\n 또한 발송 10분 이전에는 취소 하실수 없습니다.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // This count includes members without consent. The agree-only filter is applied in the
            // loop below and can reduce the number of messages built.
            if (dtRecipient.Rows.Count == 0)
            {
                MessageBox.Show("수신자가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The title is trimmed at both ends but the content only at the end, which keeps
            // leading text such as the ad label line.
            string subject = (this.textEdit_msg_title.Text.Trim());
            string content = (this.textEdit_msg_contents.Text.TrimEnd());
            string imageURL = "";

            var popMessages = new List<Popbill.Message.Message>();

            // Walks the recipient view in order and builds one service message per recipient that
            // passes the checks.
            foreach (DataRowView dr in this.dtRecipient.DefaultView)
            {
                // Removes every non-digit from the display number, for example 02-123-4567 becomes
                // 021234567.
                string receiveNum = System.Text.RegularExpressions.Regex.Replace((dr["MR_HP_NO"]).ToString().Trim(), @"\D", "");

                // A number shorter than 6 digits triggers a prompt for that recipient. No cancels
                // the whole send, and Yes keeps that recipient in the list.
                if (string.IsNullOrWhiteSpace(receiveNum) || receiveNum.Length < 6)
                {
                    var hp = (dr["MR_HP_NO"] == null || dr["MR_HP_NO"] == DBNull.Value || string.IsNullOrWhiteSpace(dr["MR_HP_NO"].ToString())) ? "" : dr["MR_HP_NO"].ToString();
                    var name = (dr["MR_CM_NAME"] == null || dr["MR_CM_NAME"] == DBNull.Value || string.IsNullOrWhiteSpace(dr["MR_CM_NAME"].ToString())) ? "" : dr["MR_CM_NAME"].ToString();
                    var cd = (dr["MR_CM_CODE"] == null || dr["MR_CM_CODE"] == DBNull.Value || string.IsNullOrWhiteSpace(dr["MR_CM_CODE"].ToString())) ? "" : dr["MR_CM_CODE"].ToString();
                    if (MessageBoxResult.No == MessageBox.Show(string.Format("수신번호가 없거나 잘못된 번호가 있습니다. 발송하시겠습니까?\n교번:{0} 성명:{1} 번호{2}", cd, name, hp), "[확인]", MessageBoxButton.YesNo))
                        return;
                }


                // In agree-only mode, a recipient without consent is skipped. A consent value that
                // cannot be cast to bool is also treated as no consent.
                if (this.radioButton_list_Agree.IsChecked == true)
                {
                    try
                    {
                        if ((bool)dr["MR_AGREE"] == false)
                            continue;
                    }
                    catch { continue; }
                }

                // The message holds the sender, the receiver number and the title. The content is
                // set after placeholder replacement.
                var popMessage = new Popbill.Message.Message
                {
                    sendNum = str_sendNum,
                    senderName = "",
                    receiveNum = receiveNum,
                    receiveName = "",
                    subject = subject
                };
                string strMSG = content;

                string CM_NAME = "";
                string CM_DUTY = "";
                string CM_TYPE_SUB = "";

                if (dr["MR_CM_NAME"] != null && dr["MR_CM_NAME"] != DBNull.Value && !string.IsNullOrEmpty(dr["MR_CM_NAME"].ToString()))
                    CM_NAME = dr["MR_CM_NAME"].ToString();
                if (dr["MR_CM_DUTY"] != null && dr["MR_CM_DUTY"] != DBNull.Value && !string.IsNullOrEmpty(dr["MR_CM_DUTY"].ToString()))
                    CM_DUTY = dr["MR_CM_DUTY"].ToString();
                if (dr["MR_CM_TYPE_SUB"] != null && dr["MR_CM_TYPE_SUB"] != DBNull.Value && !string.IsNullOrEmpty(dr["MR_CM_TYPE_SUB"].ToString()))
                    CM_TYPE_SUB = dr["MR_CM_TYPE_SUB"].ToString();

                // Placeholders are replaced for each recipient with the church name, member name,
                // duty and sub-group, and missing values become empty. For example, '{이름}님' for a
                // member named A becomes 'A님'.
                strMSG = strMSG.Replace("{교회명}", App.customerChurch.ToString().Trim());
                strMSG = strMSG.Replace("{이름}", CM_NAME);
                strMSG = strMSG.Replace("{직분}", CM_DUTY);
                strMSG = strMSG.Replace("{소속}", CM_TYPE_SUB);

                popMessage.content = strMSG;

                popMessages.Add(popMessage);
            }

            // 수신자별 개별 메시지 여부
            bool isPersonal = false;
            // The per-recipient sending path is chosen when the original content holds any of the
            // four placeholders, or when two messages differ in title.
            if (content.Contains("{교회명}"))
                isPersonal = true;
            if (content.Contains("{이름}"))
                isPersonal = true;
            if (content.Contains("{직분}"))
                isPersonal = true;
            if (content.Contains("{소속}"))
                isPersonal = true;
            // The pairwise title comparison is skipped once a placeholder has set the flag, and it
            // stops at the first pair of messages whose titles differ.
            if (popMessages.Count > 1)
            {
                for (int i = 0; i < popMessages.Count; i++)
                {
                    if (isPersonal)
                        break;
                    for (int j = 0; j < popMessages.Count; j++)
                    {
                        if (i != j && popMessages[i].subject != popMessages[j].subject)
                        {
                            isPersonal = true;
                            break;
                        }
                    }
                }
            }

            // The message type follows the radio buttons: MMS first, then LMS, otherwise SMS.
            Popbill.Message.MessageType? type = null;
            if (this.radioButton_msgType_mms.IsChecked == true)
            {
                type = Popbill.Message.MessageType.MMS;
                BitmapImage image = new BitmapImage();
                // MMS needs an attached image. The image is re-encoded as JPEG into a fixed file
                // under App.StrImageUrl, which is overwritten on every MMS send, and that path is
                // passed as the attachment.
                if (!this.imageEdit_msg_attImg.HasImage)
                {
                    MessageBox.Show("첨부파일이 없습니다. 확인후 진행하여 주세요.", "[확인]", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                string path = App.StrImageUrl + "tmpImgMMS.JPG";
                BitmapImage Source = this.imageEdit_msg_attImg.Source as BitmapImage;
                BitmapEncoder encoder = new JpegBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(Source));

                try
                {
                    // The size limit uses the source stream length in whole KB. 307,200 bytes is
                    // 300 KB and passes, while 308,224 bytes is 301 KB and is refused.
                    if ((Source.StreamSource.Length / 1024) > 300)
                        throw new Exception("첨부파일 용량을 0.3MByte 이하로 선택하여 주세요.(최대 0.3Mbyte (300Kbyte))");
                    FileStream Stream = new FileStream(path, FileMode.Create);
                    encoder.Save(Stream);
                    Stream.Close();
                }
                catch (Exception e)
                {
                    MessageBox.Show("첨부파일 처리에 실패하였습니다. 확인후 진행하여 주세요.\n" + e.Message, "[확인]", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                imageURL = path;
            }
            else if (this.radioButton_msgType_lms.IsChecked == true)
            {
                type = Popbill.Message.MessageType.LMS;
            }
            else
            {
                type = Popbill.Message.MessageType.SMS;
            }

            // Balance and unit costs are refreshed from the service before comparing. Points must
            // be at least the message count times the unit cost of the chosen type, for example
            // 120 messages at 8 points need 960 points.
            msg_popbill.Set_User_GetBalance();
            msg_popbill.Set_User_GetUnitCost();
            if (type == Popbill.Message.MessageType.SMS && msg_popbill.u_info.p_point < popMessages.Count * msg_popbill.u_info.p_sms)
            {
                MessageBox.Show("SMS발송 포인트가 부족합니다. 충전후 발송하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (type == Popbill.Message.MessageType.LMS && msg_popbill.u_info.p_point < popMessages.Count * msg_popbill.u_info.p_lms)
            {
                MessageBox.Show("LMS발송 포인트가 부족합니다. 충전후 발송하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (type == Popbill.Message.MessageType.MMS && msg_popbill.u_info.p_point < popMessages.Count * msg_popbill.u_info.p_mms)
            {
                MessageBox.Show("MMS발송 포인트가 부족합니다. 충전후 발송하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Messages are split into batches of 1000. The array length is the count divided by
            // 1000, rounded up, and message i goes to batch i / 1000. For example, 2500 messages
            // give batches of 1000, 1000 and 500.
            List<Popbill.Message.Message>[] aList = new List<Popbill.Message.Message>[Convert.ToInt32(Math.Ceiling(popMessages.Count / 1000.0))];
            for (int i = 0; i < aList.Length; i++)
            {
                aList[i] = new List<Popbill.Message.Message>();
            }

            int _index = 0;
            int _maxLine = 1000;
            for (int i = 0; i < popMessages.Count; i++)
            {
                if (i >= _maxLine)
                {
                    _maxLine += 1000;
                    _index++;
                }
                aList[_index].Add(popMessages[i]);
            }
            try
            {
                // Each type has three paths. A single message uses the one-recipient call,
                // identical messages pass one shared title and content per batch, and personal
                // messages send each batch with their own content. Every receipt number is stored
                // with the original template content and the batch size.
                string receiptNum = "";
                if (type == Popbill.Message.MessageType.SMS)
                {
                    if (popMessages.Count == 1)
                    {
                        receiptNum = msg_popbill.SendSMS(str_sendNum, popMessages[0].receiveNum, popMessages[0].receiveName, popMessages[0].content, dateTime, "", isAD);
                        // SMS records are stored with an empty title.
                        App.dbCmdHelper.f_message_list_insert(receiptNum, "sms", isAD, dateTime, str_sendNum, "", content, 1, null);
                    }
                    else if (!isPersonal)
                    {
                        // The shared content is read from the first message before the per-message
                        // fields are blanked below, so it is still available for every batch call.
                        string sameContent = aList[0][0].content;
                        foreach (var pMsg in aList)
                        {
                            foreach (var item in pMsg)
                            {
                                // The sender, title and content are blanked on each message. The
                                // batch call receives the sender and content as separate
                                // arguments.
                                item.sendNum = "";
                                item.subject = "";
                                item.content = "";
                            }
                            // A throw from any batch call ends all sending. Batches already sent
                            // stay submitted and recorded.
                            receiptNum = msg_popbill.SendSMS(str_sendNum, sameContent, pMsg, dateTime, "", isAD);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "sms", isAD, dateTime, str_sendNum, "", content, pMsg.Count, null);
                        }
                    }
                    else
                    {
                        foreach (var pMsg in aList)
                        {
                            // Personal batches keep each message's own sender, title and content.
                            receiptNum = msg_popbill.SendSMS(pMsg, dateTime, "", isAD);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "sms", isAD, dateTime, str_sendNum, "", content, pMsg.Count, null);
                        }
                    }
                }
                else if (type == Popbill.Message.MessageType.LMS)
                {
                    if (popMessages.Count == 1)
                    {
                        receiptNum = msg_popbill.SendLMS(str_sendNum, popMessages[0].receiveNum, popMessages[0].receiveName, popMessages[0].subject, popMessages[0].content, dateTime, "", isAD);
                        App.dbCmdHelper.f_message_list_insert(receiptNum, "lms", isAD, dateTime, str_sendNum, subject, content, 1, null);
                    }
                    else if (!isPersonal)
                    {
                        string sameSubject = aList[0][0].subject;
                        string sameContent = aList[0][0].content;
                        foreach (var pMsg in aList)
                        {
                            foreach (var item in pMsg)
                            {
                                item.sendNum = "";
                                item.subject = "";
                                item.content = "";
                            }
                            receiptNum = msg_popbill.SendLMS(str_sendNum, sameSubject, sameContent, pMsg, dateTime, "", isAD);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "lms", isAD, dateTime, str_sendNum, subject, content, pMsg.Count, null);
                        }
                    }
                    else
                    {
                        foreach (var pMsg in aList)
                        {
                            receiptNum = msg_popbill.SendLMS(pMsg, dateTime, "", isAD);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "lms", isAD, dateTime, str_sendNum, subject, content, pMsg.Count, null);
                        }
                    }
                }
                else if (type == Popbill.Message.MessageType.MMS)
                {
                    if (popMessages.Count == 1)
                    {
                        receiptNum = msg_popbill.SendMMS(str_sendNum, popMessages[0].receiveNum, popMessages[0].receiveName, popMessages[0].subject, popMessages[0].content, imageURL, dateTime, "", isAD);
                        // MMS records also store the local image path.
                        App.dbCmdHelper.f_message_list_insert(receiptNum, "mms", isAD, dateTime, str_sendNum, subject, content, 1, imageURL);
                    }
                    else if (!isPersonal)
                    {
                        string sameSubject = aList[0][0].subject;
                        string sameContent = aList[0][0].content;
                        foreach (var pMsg in aList)
                        {
                            foreach (var item in pMsg)
                            {
                                item.sendNum = "";
                                item.subject = "";
                                item.content = "";
                            }
                            receiptNum = msg_popbill.SendMMS(str_sendNum, sameSubject, sameContent, pMsg, imageURL, dateTime, "", isAD);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "mms", isAD, dateTime, str_sendNum, subject, content, pMsg.Count, imageURL);
                        }
                    }
                    else
                    {
                        foreach (var pMsg in aList)
                        {
                            receiptNum = msg_popbill.SendMMS(pMsg, imageURL, dateTime, "", isAD);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "mms", isAD, dateTime, str_sendNum, subject, content, pMsg.Count, imageURL);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // On error the page is not refreshed, so the form keeps its input for another
                // attempt.
                MessageBox.Show("메시지 발송중 에러가 발생하였습니다.\n" + e.Message, "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // A completed send reruns Page_Initialized, which clears the form and reloads the
            // recipients and the history.
            this.button_Default_Reflash_Click(null, null);
            if (!dateTime.HasValue)
            {
                MessageBox.Show("발송이 완료 되었습니다.");
            }
            else
            {
                MessageBox.Show("예약발송이 접수완료 되었습니다.");
            }
        }
        #endregion

        #region [Event Publish]
        // 080 광고 가이드
        private void button_Notice_080Service_Click(object sender, RoutedEventArgs e)
        {
            PopMessage_Notice_080Service_01 popWindow = new PopMessage_Notice_080Service_01();
            popWindow.ShowDialog();
        }
        private void checkBox_msg_IsNotice_Checked(object sender, RoutedEventArgs e)
        {
            // Checking the ad box shows the same guide, then runs the key-up logic so the ad label
            // and refusal line are added and the byte count is updated.
            PopMessage_Notice_080Service_01 popWindow = new PopMessage_Notice_080Service_01();
            popWindow.ShowDialog();
            TextEdit_PreviewKeyUp(this.textEdit_msg_contents, null);
        }
        private void button_msg_ReWrite_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the texts and rerunning the key-up logic resets the counter. In ad mode it
            // also adds the ad markings back.
            this.textEdit_msg_title.Text = "";
            this.textEdit_msg_contents.Text = "";
            TextEdit_PreviewKeyUp(this.textEdit_msg_contents, null);
        }
        private void TextEdit_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // In ad mode, the label is prefixed and a refusal line appended when missing. The
            // second check looks for the refusal text, not for the digits.
            if (this.checkBox_msg_IsNotice.IsChecked == true)
            {
                if (!this.textEdit_msg_contents.Text.ToString().Contains("(광고)"))
                    this.textEdit_msg_contents.Text = "(광고)\n" + this.textEdit_msg_contents.Text;
                if (!this.textEdit_msg_contents.Text.ToString().Contains("무료거부"))
                    this.textEdit_msg_contents.Text = this.textEdit_msg_contents.Text + "\n무료거부 080";
            }


            // Bytes are counted in code page 949 with each single quote doubled, so an apostrophe
            // counts as two bytes. For example, 40 Hangul characters count as 80 bytes.
            Encoding enc = Encoding.GetEncoding(949);//euc-kr
            int byteLent = enc.GetByteCount(this.textEdit_msg_contents.Text.Replace("'", "''"));

            int maxLent = 0;
            int maxLent_sms = 90;
            int maxLent_long = 2000;

            // The type follows the length. Above 90 bytes in SMS or LMS mode selects LMS with a
            // 2000-byte cap, and 90 or fewer selects SMS. MMS mode is kept and capped at 2000. For
            // example, 91 bytes moves to LMS, and deleting back to 90 returns to SMS.
            if (this.radioButton_msgType_mms.IsChecked == true)
            {
                maxLent= maxLent_long;
            }
            else if (byteLent > maxLent_sms)
            {
                this.radioButton_msgType_lms.IsChecked = true;

                maxLent= maxLent_long;
            }
            else
            {
                this.radioButton_msgType_sms.IsChecked = true;

                maxLent= maxLent_sms;
            }


            // Over the cap, the first maxLent encoded bytes are converted back and replace the
            // text, and the caret moves to the end.
            if (byteLent > maxLent)
            {
                //'utf-8'
                byte[] byteBefore = enc.GetBytes(this.textEdit_msg_contents.Text.Replace("'", "''"));
                string strCheck = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.Convert(Encoding.GetEncoding(949), Encoding.UTF8, byteBefore, 0, maxLent));

                this.textEdit_msg_contents.Text = strCheck;

                this.textEdit_msg_contents.SelectionStart = this.textEdit_msg_contents.Text.Length;
            }
            // The counter shows the byte count after any truncation.
            textBlock_msg_input_Byte.Text = (enc.GetByteCount(this.textEdit_msg_contents.Text.Replace("'", "''"))).ToString("#,##0");
        }
        private void radioButton_msgType_Checked(object sender, RoutedEventArgs e)
        {
            // Shows or hides the title and image editors and sets the displayed byte limit from
            // the radio button's CommandParameter: s, l or m. A button without a parameter is
            // ignored.
            RadioButton rdo = (RadioButton)sender;
            if (rdo.CommandParameter == null)
                return;
            switch (rdo.CommandParameter.ToString())
            {
                case "s":
                    this.textEdit_msg_title.Visibility = Visibility.Collapsed;
                    this.imageEdit_msg_attImg.Visibility = Visibility.Collapsed;
                    this.textBlock_msg_Max_input_Byte.Text = "90";
                    break;
                case "l":
                    this.textEdit_msg_title.Visibility = Visibility.Visible;
                    this.imageEdit_msg_attImg.Visibility = Visibility.Collapsed;
                    this.textBlock_msg_Max_input_Byte.Text = "2000";
                    break;
                case "m":
                    this.textEdit_msg_title.Visibility = Visibility.Visible;
                    this.imageEdit_msg_attImg.Visibility = Visibility.Visible;
                    this.textBlock_msg_Max_input_Byte.Text = "2000";
                    break;
            }
        }
        /// <summary>
        /// 메시지 발송
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_msg_Sending_Click(object sender, RoutedEventArgs e)
        {
            // Errors that escape the send logic are shown here, and the page is left enabled
            // afterwards.
            this.IsEnabled = true;
            this.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Normal);
            try
            {
                f_sending_message();
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message, "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                this.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.SystemIdle);
            }
        }

        private void button_Message_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = true;
            // The cancel work runs through Dispatcher.Invoke after a one-second sleep. The history
            // is reloaded only when the cancel pass returns true.
            this.Dispatcher.Invoke(() =>
            {
                System.Threading.Thread.Sleep(1000);
                try
                {
                    if (this.mUsr_Cancel_RecipientList())
                        this.mUsr_Select_RecipientList();
                }
                catch (Exception Exp)
                {
                    MessageBox.Show(Exp.Message, "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    this.IsEnabled = true;
                }
            }, System.Windows.Threading.DispatcherPriority.Normal);
        }


        /// <summary>
        /// 그리드 전체 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SendList_grid_Check_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the history select-all flag and writes the result into the CHK column of
            // every row in the view. The cancel step then filters on CHK. A null sender returns
            // after the flag is normalized.
            if (bol_grid_SendList_Check_All == null)
                bol_grid_SendList_Check_All = false;
            if (sender == null)
                return;
            // With an empty send list the flag is reset first, so the click leaves it set.
            if (this.dtSendMessage.Rows.Count < 1)
                bol_grid_SendList_Check_All = false;

            // Flips the flag: false becomes true and checks all rows, true becomes false and
            // unchecks them.
            this.bol_grid_SendList_Check_All = (this.bol_grid_SendList_Check_All == null ? null : !((bool)this.bol_grid_SendList_Check_All));
            if (this.bol_grid_SendList_Check_All == true)
            {
                foreach (var item in this.dtSendMessage.DefaultView)
                {
                    (item as DataRowView).Row["CHK"] = true;
                }
            }
            else
            {
                foreach (var item in this.dtSendMessage.DefaultView)
                {
                    (item as DataRowView).Row["CHK"] = false;
                }
            }
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            // Refresh reruns the full initialization, including the member query and the history
            // reload.
            this.Page_Initialized();
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closing is handed to the main page.
            pageMain.f_close_Main_Message();
        }

        private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 선택한 치환 문구를 커서 위치에 삽입
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_ReplaceObj_Click(object sender, RoutedEventArgs e)
        {
            // Inserts the button's trimmed CommandParameter at the caret and moves the caret past
            // it. For example, inserting {이름} at position 5 leaves the caret at 9. The byte
            // counter is not refreshed here and updates on the next key-up.
            string strValue = ((Button)sender).CommandParameter.ToString().Trim().ToString();

            int index = textEdit_msg_contents.CaretIndex;

            this.textEdit_msg_contents.Text = this.textEdit_msg_contents.Text.Insert(index, strValue);
            this.textEdit_msg_contents.CaretIndex = index + strValue.Length;

            this.textEdit_msg_contents.Focus();
        }
        #endregion
    }
}
