/*
 * Drives a WPF page that composes SMS, LMS and MMS text messages to church members and sends them
 * through the Popbill client held by the shared PageMessage_Main page. Members are searched into
 * dtChrist, and checked rows are copied into the recipient table dtRecipient. f_sending_message
 * turns each recipient row into a Popbill message and checks the sender number, ad markers,
 * reservation time and point balance. It then sends in groups of at most 1000 and logs each
 * receipt through App.dbCmdHelper. Typing in the content box recounts its code page 949 byte
 * length, which picks SMS or LMS and caps the text. A successful send re-runs Page_Initialized,
 * which rebuilds and empties both tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Data;
using System.Windows;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_Sender.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PageMessage_Sender : Page
    {
        /// <summary>
        /// The main message page, fetched from the app's content collection in the constructor; it
        /// supplies the Popbill clients, the cached sender-number table and the navigation and
        /// close calls used here.
        /// </summary>
        private PageMessage_Main pageMain = null;
        /// <summary>
        /// Popbill client used for the sender-number list, the balance and unit-cost refresh, and
        /// every send call; it is taken from pageMain, so it is shared with that page.
        /// </summary>
        private ChurchManager.Message.Message_Popbill msg_popbill = null;
        /// <summary>
        /// Only its Is_Registed flag is read, as the first gate in f_sending_message.
        /// </summary>
        private ChurchManager.Message.Message_Popbill_LinkUser msg_linkUser = null;
        /// <summary>
        /// One DataSet supplies all four tables below; dsUcmsCode is set to this same instance, not
        /// to a second one.
        /// </summary>
        private Library.DsUCMS dsUcms = null;
        private Library.DsUCMS dsUcmsCode = null;
        /// <summary>
        /// Search key passed to fChristMemberSelect; it is cleared before each search, and only
        /// ar_VarietySearch is set in this page.
        /// </summary>
        private Library.ChristListSearchKey cm_List_Filter = null;
        private DataTable dtCode = null;
        private DataTable dtCodeDefine = null;
        /// <summary>
        /// Member search results shown in christList_GridControl; its boolean column
        /// CM_GRID_CHECKED marks which rows MessageList_Insert copies.
        /// </summary>
        private DataTable dtChrist = null;
        /// <summary>
        /// Recipient rows shown in resiveList_GridControl and read, in view order, to build the
        /// outgoing messages; it holds the MR_ columns filled by MessageList_Insert or
        /// button_Reserv_Add_Click.
        /// </summary>
        private DataTable dtRecipient = null;
        /// <summary>
        /// Last state of the select-all toggle for the member grid; it is null until first used and
        /// is set to true after every search, because the search checks all rows.
        /// </summary>
        private bool? bol_grid_Check_All = null;
        /// <summary>
        /// Same kind of toggle for the recipient grid; it starts null, which the click handler
        /// treats as false, so the first click checks every row.
        /// </summary>
        private bool? bol_grid_Reserv_Check_All = null;

        /// <summary>
        /// Order matters: InitializeComponent creates the named controls, and pageMain with its two
        /// clients must be set before Page_Initialized, since f_class_Collection_Init reads the
        /// sender-number table and calls the Popbill client.
        /// </summary>
        public PageMessage_Sender()
        {
            this.InitializeComponent();
            this.pageMain = App._Contents_Get_ClassCollection("PageMessage_Main") as PageMessage_Main;
            this.msg_popbill = this.pageMain.msg_popBill;
            this.msg_linkUser = this.pageMain.msg_LinkUser;
            this.Page_Initialized();
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Also the reset path after a send or the reset button: it disables the page, reloads the
        /// lists and empties both tables, then re-enables the page whatever happened.
        /// </summary>
        private void Page_Initialized()
        {
            this.IsEnabled = false;
            // Blocks until an empty delegate has gone through the dispatcher at Normal priority,
            // so queued work at that priority or higher is processed before the setup starts.
            this.Dispatcher.Invoke(delegate    {    }, System.Windows.Threading.DispatcherPriority.Normal);

            try
            {
                // If loading the sender numbers or the tables throws, f_Class_Initialized is
                // skipped and the error box below shows the exception text; the finally block
                // still re-enables the page.
                this.f_class_Collection_Init();
                this.f_Class_Initialized();
                
            }
            catch (Exception errMsg)
            {
                System.Windows.MessageBox.Show("초기화중 에러가 발생하였습니다.\n인터넷을 확인하여 주세요.\n\n" + errMsg.Message, "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                this.Dispatcher.Invoke(delegate    {    }, System.Windows.Threading.DispatcherPriority.Normal);
            }            
            // This runs after f_Class_Initialized has selected SMS, so the page opens in
            // SMS mode.
            this.radioButton_msgType_sms.IsChecked = true;
        }

        /// <summary>
        /// Puts the editing controls back to their defaults: SMS type, send now, no ad marking,
        /// today's date, no image, empty title and content, and a zero byte counter; it runs after
        /// f_class_Collection_Init, so the combo boxes already have items.
        /// </summary>
        private void f_Class_Initialized()
        {
            this.radioButton_msgType_sms.IsChecked = true;
            this.radioButton_msg_Time_Now.IsChecked = true;
            this.checkBox_msg_IsNotice.IsChecked = false;
            this.radioButton_recive_agree_in.IsChecked = false;
            this.radioButton_recive_agree_out.IsChecked = true;
            this.textBlock_christSearch_count.Text = "(0)";
            this.textBlock_christ_add_count.Text = "(0)";
            ((DevExpress.Xpf.Editors.DateEdit)this.dateEdit_msg_send_date).DateTime = DateTime.Now;
            this.imageEdit_msg_attImg.Source = null;
            this.textEdit_msg_title.Text = "";
            this.textEdit_msg_contents.Text = "";
            this.textBlock_msg_input_Byte.Text = "0";
        }

        /// <summary>
        /// 화면 Collection 초기화
        /// </summary>
        private void f_class_Collection_Init()
        {
            // The sender-number table lives on pageMain, so it is fetched from Popbill only while
            // it is still empty; later openings and resets reuse the rows already there.
            if (this.pageMain.msg_sendNum_DT.Rows.Count < 1)
            {
                this.pageMain.msg_sendNum_DT = this.msg_popbill.GetSenderNumberList_DataTable();
            }
            this.comboBoxEdit_SendNumber.ItemsSource = this.pageMain.msg_sendNum_DT.DefaultView;

            // Column 1 of each row is read as a nullable bool marking a default number; with
            // several rows, the last row so marked ends up selected. With a single row the loop is
            // skipped, and the index fallback below selects it.
            if (this.pageMain.msg_sendNum_DT.Rows.Count > 1)
            {
                foreach (DataRowView row in this.pageMain.msg_sendNum_DT.DefaultView)
                {
                    if ((bool?)row[1] == true)
                    {
                        this.comboBoxEdit_SendNumber.SelectedItem = row;
                    }
                }
            }

            // When no row was marked, or there is only one row, the first entry becomes the sender
            // number.
            if (this.comboBoxEdit_SendNumber.SelectedIndex < 0)
            {
                this.comboBoxEdit_SendNumber.SelectedIndex = 0;
            }
            // Hour and minute choices for a reserved send come from the app-wide system DataSet;
            // f_sending_message later parses the selected values with int.Parse.
            this.comboBox_msg_send_hh.ItemsSource = App.dsUcmsSys.Tables["EX_UTIL_HH"].DefaultView;
            this.comboBox_msg_send_mm.ItemsSource = App.dsUcmsSys.Tables["EX_UTIL_MM"].DefaultView;
            // The hour combo starts at the fixed index 13, and the minute combo starts at its
            // first entry.
            this.comboBox_msg_send_hh.SelectedIndex = 13;
            this.comboBox_msg_send_mm.SelectedIndex = 0;

            // A new DataSet is built on every initialization, so each reset replaces the tables
            // the grids were bound to and rebinds them below; no rows carry over.
            this.cm_List_Filter = new Library.ChristListSearchKey();
            this.cm_List_Filter.Data_Clear_ALL();
            this.dsUcms = new Library.DsUCMS();
            this.dsUcmsCode = this.dsUcms;
            this.dtCode = this.dsUcmsCode.Tables["CHRIST_CODE"];
            this.dtCodeDefine = this.dsUcmsCode.Tables["CHRIST_CODE_DEFINE"];
            this.dtChrist = this.dsUcms.Tables["CHRIST_MEMBER"];
            this.dtRecipient = this.dsUcms.Tables["MSG_RECIPIENT"];
            // The tables are cleared even though the DataSet is new, so both grids start empty.
            this.dtCode.Clear();
            this.dtCodeDefine.Clear();
            this.dtChrist.Clear();
            this.dtRecipient.Clear();
            this.christList_GridControl.ItemsSource = this.dtChrist.DefaultView;
            this.resiveList_GridControl.ItemsSource = this.dtRecipient.DefaultView;
        }

        /// <summary>
        /// 그릴드 전체 선택 / 해제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {
            // A null state becomes true first, so the negation below turns the first click into an
            // uncheck-all.
            if (!this.bol_grid_Check_All.HasValue)
            {
                this.bol_grid_Check_All = true;
            }
            // A null sender only initializes the state and returns, leaving the rows untouched.
            if (sender == null)
            {
                return;
            }
            // With no rows the state is forced to true, so it flips to false and the loop below
            // runs over an empty view.
            if (this.dtChrist.Rows.Count < 1)
            {
                this.bol_grid_Check_All = true;
            }
            // Worked toggle: after a search the state is true and all rows are checked; the first
            // click flips it to false and unchecks all, and the next click flips it to true and
            // checks all again.
            this.bol_grid_Check_All = (!this.bol_grid_Check_All);
            if (this.bol_grid_Check_All == true)
            {
                // Writes through row.Row into the table column, which both the grid binding and
                // the Select in MessageList_Insert read.
                foreach (DataRowView row in this.dtChrist.DefaultView)
                {
                    row.Row["CM_GRID_CHECKED"] = true;
                }
                return;
            }
            foreach (DataRowView row in this.dtChrist.DefaultView)
            {
                row.Row["CM_GRID_CHECKED"] = false;
            }
        }

        /// <summary>
        /// 교인정보 조회 Enter 키 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_ChirstList_Filter_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter in the filter box runs the same search as the button, passing the button as
            // sender.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                this.button_Christinfo_Search_Click(this.button_Christinfo_Search, null);
            }
        }

        /// <summary>
        /// 교인정보 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Christinfo_Search_Click(object sender, RoutedEventArgs e)
        {
            this.mUsr_Select_Christian();
            // The count label shows the rows actually loaded, with thousands separators, for
            // example (1,234).
            this.textBlock_christSearch_count.Text = "(" + this.dtChrist.Rows.Count.ToString("#,##0") + ")";
        }

        /// <summary>
        /// 교인정보 조회 실행
        /// </summary>
        private void mUsr_Select_Christian()
        {
            // The toggle is set to true to match the loop at the end, which checks every loaded
            // row.
            this.bol_grid_Check_All = true;
            this.dtChrist.Clear();
            this.textBlock_christSearch_count.Text = "(0)";
            try
            {
                this.textBox_ChirstList_Filter.Text.Trim();
                this.cm_List_Filter.Data_Clear_ALL();
                Library.ChristListSearchKey cmListFilter = new Library.ChristListSearchKey();
                // Single quotes are removed from the keyword. A blank keyword leaves
                // ar_VarietySearch as Data_Clear_ALL left it, so the search runs with no keyword
                // filter.
                if (!string.IsNullOrWhiteSpace(this.textBox_ChirstList_Filter.Text.Trim().Replace("'", "")))
                {
                    this.cm_List_Filter.ar_VarietySearch = this.textBox_ChirstList_Filter.Text.Trim().Replace("'", "");
                }
                // Fills dtChrist in place; the grid is bound to its DefaultView, so the results
                // appear without rebinding.
                App.dbCmdHelper.fChristMemberSelect(this.dtChrist, null, this.cm_List_Filter);
            }
            catch (Exception errMsg)
            {
                System.Windows.MessageBox.Show(errMsg.Message + "\n" + errMsg.InnerException.Message);
            }
            // Runs even after a failed search and checks whatever rows were loaded, so a following
            // add copies all of them.
            foreach (DataRowView row in this.dtChrist.DefaultView)
            {
                row.Row["CM_GRID_CHECKED"] = true;
            }
        }

        /// <summary>
        /// 메시지 발송 처리
        /// </summary>
        private void f_sending_message()
        {
            // Sending needs a registered Popbill link user. Answering Yes switches the main page
            // to its "set2" navigation item, and the method stops either way.
            if (!this.msg_linkUser.Is_Registed)
            {
                if (System.Windows.MessageBox.Show("서비스 가입 이후 사용하실수 있습니다.\n[환경설정]에서 가입후 이용하여 주세요.\n서비스 가입 화면으로 이동하시겠습니까?", "[경고]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.No) == System.Windows.MessageBoxResult.Yes)
                {
                    this.pageMain.f_select_NavBarItem_select("set2");
                }
                return;
            }

            // 발신번호 확인
            string sendNum = "";
            // The sender number is the number column of the selected combo row; no selection or a
            // blank value leaves it empty.
            if (this.comboBoxEdit_SendNumber.SelectedItem != null)
            {
                DataRowView sendNumRow = this.comboBoxEdit_SendNumber.SelectedItem as DataRowView;
                if (!string.IsNullOrWhiteSpace(sendNumRow["number"].ToString()))
                {
                    sendNum = sendNumRow["number"].ToString();
                }
            }
            // A number that is empty or shorter than 6 characters is refused; answering Yes jumps
            // to the "set1" navigation item.
            if (string.IsNullOrWhiteSpace(sendNum) || sendNum.Length < 6)
            {
                if (System.Windows.MessageBox.Show("발신번호를 확인하여 주세요.\n[발신번호 설정]에서 등록후 이용하여 주세요.\n발신번호 설정 화면으로 이동하시겠습니까?", "[경고]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.No) == System.Windows.MessageBoxResult.Yes)
                {
                    this.pageMain.f_select_NavBarItem_select("set1");
                }
                return;
            }

            // 광고 메시지 확인
            bool isAds = false;
            // Checking the ad box marks the send as advertising, and isAds is passed to every send
            // and log call. The content is checked for the ad label and for 080, and the user may
            // send anyway by answering Yes to each warning.
            if (this.checkBox_msg_IsNotice.IsChecked == true)
            {
                isAds = true;
                if (!this.textEdit_msg_contents.Text.ToString().Contains("(광고)")
                    && System.Windows.MessageBoxResult.No == System.Windows.MessageBox.Show("광고메시지는 (광고) 표시 필수입니다. 그대로 발숭 하시겠습니까?", "[경고]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.No))
                {
                    return;
                }
                if (!this.textEdit_msg_contents.Text.ToString().Contains("080")
                    && System.Windows.MessageBoxResult.No == System.Windows.MessageBox.Show("광고메시지는 (080 수신거부) 표시 필수입니다. 그대로 발숭 하시겠습니까?", "[경고]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.No))
                {
                    return;
                }
            }

            // Length is taken on the untrimmed text, so one visible character followed by a space
            // or a newline passes this check.
            if (this.textEdit_msg_contents.Text.Length < 2)
            {
                System.Windows.MessageBox.Show("메시지 내용을 입력하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            // 예약 발송 시간 확인
            DateTime? reserveDate = null;
            // The reservation fields are read only when the reserve radio button is checked;
            // otherwise reserveDate stays null, which also selects the immediate-send message at
            // the end.
            if (this.radioButton_msg_Time_Reserv.IsChecked == true)
            {
                if (this.dateEdit_msg_send_date.EditValue == null)
                {
                    System.Windows.MessageBox.Show("예약 날자가 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return;
                }
                if (this.comboBox_msg_send_hh.SelectedValue == null)
                {
                    System.Windows.MessageBox.Show("예약 시간이 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return;
                }
                if (this.comboBox_msg_send_mm.SelectedValue == null)
                {
                    System.Windows.MessageBox.Show("예약 분이 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return;
                }
                // EditValue is cast straight to DateTime; only its date part is used, combined
                // with the chosen hour and minute and zero seconds.
                DateTime reserveDay = (DateTime)this.dateEdit_msg_send_date.EditValue;
                string reserveHour = this.comboBox_msg_send_hh.SelectedValue.ToString();
                string reserveMinute = this.comboBox_msg_send_mm.SelectedValue.ToString();
                // int.Parse or the DateTime constructor can throw on a non-numeric or out-of-range
                // hour or minute; either case is reported as a bad date.
                try
                {
                    reserveDate = new DateTime(reserveDay.Year, reserveDay.Month, reserveDay.Day, int.Parse(reserveHour), int.Parse(reserveMinute), 0);
                }
                catch
                {
                    System.Windows.MessageBox.Show("예약 날자가 잘못되었습니다. 확인후 다시 시도하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return;
                }
                // Worked example: at 10:00:30, choosing 10:15 gives 10:15:00, which is earlier
                // than 10:15:30 and is refused; choosing 10:16 is accepted.
                if (reserveDate.Value < DateTime.Now.AddMinutes(15d))
                {
                    System.Windows.MessageBox.Show("예약시간은 현재시간보다 15분 이후 이어야 합니다.\n 또한 발송 15분 이전에는 취소 하실수 없습니다.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return;
                }
            }

            // The title is trimmed at both ends but the content only at its end, so leading lines
            // such as the ad label are kept.
            string subject = this.textEdit_msg_title.Text.Trim();
            string contents = this.textEdit_msg_contents.Text.TrimEnd();
            string attachFile = "";

            // 수신자 목록 작성
            List<Popbill.Message.Message> messageList = new List<Popbill.Message.Message>();
            // One message is built per recipient row, in the view's order; the rows are not
            // filtered by the grid check column.
            foreach (DataRowView row in this.dtRecipient.DefaultView)
            {
                // Every non-digit is stripped, so 010-1234-5678 becomes 01012345678; the display
                // column MR_HP_NO is used here, not MR_HP_NO_VALUE.
                string receiveNum = System.Text.RegularExpressions.Regex.Replace(row["MR_HP_NO"].ToString().Trim(), "\\D", "");
                // Each short or empty number gets its own prompt. No abandons the whole send
                // before anything goes out, and Yes keeps the row with that number.
                if (string.IsNullOrWhiteSpace(receiveNum) || receiveNum.Length < 6)
                {
                    string hpNo = row["MR_HP_NO"] == null || row["MR_HP_NO"] == System.DBNull.Value || string.IsNullOrWhiteSpace(row["MR_HP_NO"].ToString()) ? "" : row["MR_HP_NO"].ToString();
                    string cmName = row["MR_CM_NAME"] == null || row["MR_CM_NAME"] == System.DBNull.Value || string.IsNullOrWhiteSpace(row["MR_CM_NAME"].ToString()) ? "" : row["MR_CM_NAME"].ToString();
                    string cmCode = row["MR_CM_CODE"] == null || row["MR_CM_CODE"] == System.DBNull.Value || string.IsNullOrWhiteSpace(row["MR_CM_CODE"].ToString()) ? "" : row["MR_CM_CODE"].ToString();
                    if (System.Windows.MessageBoxResult.No == System.Windows.MessageBox.Show(string.Format("수신번호가 없거나 잘못된 번호가 있습니다. 발송하시겠습니까?\n교번:{0} 성명:{1} 번호{2}", cmCode, cmName, hpNo), "[확인]", System.Windows.MessageBoxButton.YesNo))
                    {
                        return;
                    }
                }

                // Sender and receiver names are left empty on every message.
                Popbill.Message.Message message = new Popbill.Message.Message();
                message.sendNum = sendNum;
                message.senderName = "";
                message.receiveNum = receiveNum;
                message.receiveName = "";
                message.subject = subject;

                string messageContent = contents;
                string replaceName = "";
                string replaceDuty = "";
                string replaceDepart = "";
                // Missing or DBNull fields give empty replacements, so their placeholders are
                // removed rather than left in the text.
                if (row["MR_CM_NAME"] != null && row["MR_CM_NAME"] != System.DBNull.Value && !string.IsNullOrEmpty(row["MR_CM_NAME"].ToString()))
                {
                    replaceName = row["MR_CM_NAME"].ToString();
                }
                if (row["MR_CM_DUTY"] != null && row["MR_CM_DUTY"] != System.DBNull.Value && !string.IsNullOrEmpty(row["MR_CM_DUTY"].ToString()))
                {
                    replaceDuty = row["MR_CM_DUTY"].ToString();
                }
                if (row["MR_CM_TYPE_SUB"] != null && row["MR_CM_TYPE_SUB"] != System.DBNull.Value && !string.IsNullOrEmpty(row["MR_CM_TYPE_SUB"].ToString()))
                {
                    replaceDepart = row["MR_CM_TYPE_SUB"].ToString();
                }
                // Worked example: content "Dear {이름}" for a row whose MR_CM_NAME is Kim becomes
                // "Dear Kim"; {소속} takes MR_CM_TYPE_SUB, not MR_CM_DEPART.
                messageContent = messageContent.Replace("{교회명}", App.customerChurch.ToString().Trim());
                messageContent = messageContent.Replace("{이름}", replaceName);
                messageContent = messageContent.Replace("{직분}", replaceDuty);
                messageContent = messageContent.Replace("{소속}", replaceDepart);
                // The message carries the per-row text, while the log calls below record the
                // template contents instead.
                message.content = messageContent;
                messageList.Add(message);
            }

            // 개별 내용 발송 여부
            bool isEachContent = false;
            // isEachContent chooses between one shared-content call and sending each message with
            // its own text; any placeholder in the template makes the texts differ per row.
            if (contents.Contains("{교회명}"))
            {
                isEachContent = true;
            }
            if (contents.Contains("{이름}"))
            {
                isEachContent = true;
            }
            if (contents.Contains("{직분}"))
            {
                isEachContent = true;
            }
            if (contents.Contains("{소속}"))
            {
                isEachContent = true;
            }
            // Otherwise messages are compared pairwise on subject, and any difference also selects
            // per-message sending; the outer loop stops as soon as the flag is set.
            if (messageList.Count > 1)
            {
                for (int i = 0; i < messageList.Count; i++)
                {
                    if (isEachContent)
                    {
                        break;
                    }
                    for (int j = 0; j < messageList.Count; j++)
                    {
                        if (i != j && messageList[i].subject != messageList[j].subject)
                        {
                            isEachContent = true;
                            break;
                        }
                    }
                }
            }

            // 메시지 형식 및 첨부파일 확인
            Popbill.Message.MessageType? msgType = null;
            // Only MMS needs an attachment. The image is re-encoded as JPEG and written to the
            // fixed file tmpImgMMS.JPG under App.StrImageUrl, which is overwritten on each send.
            if (this.radioButton_msgType_mms.IsChecked == true)
            {
                msgType = Popbill.Message.MessageType.MMS;
                if (!this.imageEdit_msg_attImg.HasImage)
                {
                    System.Windows.MessageBox.Show("첨부파일이 없습니다. 확인후 진행하여 주세요.", "[확인]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }
                string tmpImagePath = App.StrImageUrl + "tmpImgMMS.JPG";
                System.Windows.Media.Imaging.BitmapImage attImage = this.imageEdit_msg_attImg.Source as System.Windows.Media.Imaging.BitmapImage;
                System.Windows.Media.Imaging.BitmapEncoder encoder = new System.Windows.Media.Imaging.JpegBitmapEncoder();
                encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(attImage));
                try
                {
                    // The limit is checked on the source stream of the loaded image, not on the
                    // JPEG written, using whole-kilobyte division: 308,223 bytes give 300 and
                    // pass, while 308,224 bytes give 301 and are refused.
                    if (attImage.StreamSource.Length / 1024L > 300L)
                    {
                        throw new Exception("첨부파일 용량을 0.3MByte 이하로 선택하여 주세요.(최대 0.3Mbyte (300Kbyte))");
                    }
                    // FileMode.Create replaces a file left by an earlier send.
                    System.IO.FileStream fileStream = new System.IO.FileStream(tmpImagePath, System.IO.FileMode.Create);
                    encoder.Save(fileStream);
                    fileStream.Close();
                }
                catch (Exception exMsg)
                {
                    System.Windows.MessageBox.Show("첨부파일 처리에 실패하였습니다. 확인후 진행하여 주세요.\n" + exMsg.Message, "[확인]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }
                // The path is set only after a successful write, and it is passed to every MMS
                // send and log call.
                attachFile = tmpImagePath;
            }
            else if (this.radioButton_msgType_lms.IsChecked == true)
            {
                msgType = Popbill.Message.MessageType.LMS;
            }
            else
            {
                // With neither MMS nor LMS checked, the type falls back to SMS;
                // TextEdit_PreviewKeyUp switches between SMS and LMS by byte count.
                msgType = Popbill.Message.MessageType.SMS;
            }

            if (msgType != Popbill.Message.MessageType.SMS
                && msgType != Popbill.Message.MessageType.LMS
                && msgType != Popbill.Message.MessageType.MMS)
            {
                System.Windows.MessageBox.Show("올바른 메시지 형식이 아닙니다.", "[오류]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }

            // 잔여 포인트 확인
            this.msg_popbill.Set_User_GetBalance();
            // Balance and unit costs are both refreshed right before the check. The points needed
            // are the message count times the unit cost of the chosen type, so 120 messages at a
            // unit cost of 20 need 2,400 points.
            this.msg_popbill.Set_User_GetUnitCost();
            if (msgType == Popbill.Message.MessageType.SMS && this.msg_popbill.u_info.p_point < messageList.Count * this.msg_popbill.u_info.p_sms)
            {
                System.Windows.MessageBox.Show("SMS발송 포인트가 부족합니다. 충전후 발송하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            if (msgType == Popbill.Message.MessageType.LMS && this.msg_popbill.u_info.p_point < messageList.Count * this.msg_popbill.u_info.p_lms)
            {
                System.Windows.MessageBox.Show("LMS발송 포인트가 부족합니다. 충전후 발송하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            if (msgType == Popbill.Message.MessageType.MMS && this.msg_popbill.u_info.p_point < messageList.Count * this.msg_popbill.u_info.p_mms)
            {
                System.Windows.MessageBox.Show("MMS발송 포인트가 부족합니다. 충전후 발송하여 주세요.", "[경고]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            // 1000건 단위로 나누기
            List<Popbill.Message.Message>[] sendGroups = new List<Popbill.Message.Message>[Convert.ToInt32(Math.Ceiling(messageList.Count / 1000d))];
            for (int i = 0; i < sendGroups.Length; i++)
            {
                sendGroups[i] = new List<Popbill.Message.Message>();
            }
            int groupIndex = 0;
            int groupLimit = 1000;
            // Each time i reaches the current limit, the limit grows by 1000 and filling moves to
            // the next group: indexes 0-999 go to group 0, 1000-1999 to group 1 and 2000-2349 to
            // group 2.
            for (int i = 0; i < messageList.Count; i++)
            {
                if (i >= groupLimit)
                {
                    groupLimit += 1000;
                    groupIndex++;
                }
                sendGroups[groupIndex].Add(messageList[i]);
            }

            // Each send call returns a receipt number that is logged at once with
            // f_message_list_insert. An exception in a later group leaves the earlier groups sent
            // and logged, shows the error and skips the reset.
            try
            {
                string receiptNum = "";
                switch (msgType)
                {
                    case Popbill.Message.MessageType.SMS:
                        // A single recipient uses the one-to-one call with that message's
                        // substituted text; the log records the template, a count of 1 and no
                        // attachment.
                        if (messageList.Count == 1)
                        {
                            receiptNum = this.msg_popbill.SendSMS(sendNum, messageList[0].receiveNum, messageList[0].receiveName, messageList[0].content, reserveDate, "", isAds);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "sms", isAds, reserveDate, sendNum, "", contents, 1, null);
                        }
                        else if (!isEachContent)
                        {
                            // Shared-content path: the common text is taken from the first message
                            // before the loop below clears each message's sender, subject and
                            // content. Only the receiver fields remain per entry, and the common
                            // values are passed as arguments.
                            string groupContent = sendGroups[0][0].content;
                            foreach (List<Popbill.Message.Message> group in sendGroups)
                            {
                                foreach (Popbill.Message.Message message in group)
                                {
                                    message.sendNum = "";
                                    message.subject = "";
                                    message.content = "";
                                }
                                receiptNum = this.msg_popbill.SendSMS(sendNum, groupContent, group, reserveDate, "", isAds);
                                App.dbCmdHelper.f_message_list_insert(receiptNum, "sms", isAds, reserveDate, sendNum, "", contents, group.Count, null);
                            }
                        }
                        else
                        {
                            // Per-message path: each group is sent with the texts built for each
                            // row.
                            foreach (List<Popbill.Message.Message> group in sendGroups)
                            {
                                receiptNum = this.msg_popbill.SendSMS(group, reserveDate, "", isAds);
                                App.dbCmdHelper.f_message_list_insert(receiptNum, "sms", isAds, reserveDate, sendNum, "", contents, group.Count, null);
                            }
                        }
                        break;

                    case Popbill.Message.MessageType.LMS:
                        if (messageList.Count == 1)
                        {
                            // LMS calls also carry the subject, and the log keeps the trimmed
                            // title.
                            receiptNum = this.msg_popbill.SendLMS(sendNum, messageList[0].receiveNum, messageList[0].receiveName, messageList[0].subject, messageList[0].content, reserveDate, "", isAds);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "lms", isAds, reserveDate, sendNum, subject, contents, 1, null);
                        }
                        else if (!isEachContent)
                        {
                            string groupSubject = sendGroups[0][0].subject;
                            string groupContent = sendGroups[0][0].content;
                            foreach (List<Popbill.Message.Message> group in sendGroups)
                            {
                                foreach (Popbill.Message.Message message in group)
                                {
                                    message.sendNum = "";
                                    message.subject = "";
                                    message.content = "";
                                }
                                receiptNum = this.msg_popbill.SendLMS(sendNum, groupSubject, groupContent, group, reserveDate, "", isAds);
                                App.dbCmdHelper.f_message_list_insert(receiptNum, "lms", isAds, reserveDate, sendNum, subject, contents, group.Count, null);
                            }
                        }
                        else
                        {
                            foreach (List<Popbill.Message.Message> group in sendGroups)
                            {
                                receiptNum = this.msg_popbill.SendLMS(group, reserveDate, "", isAds);
                                App.dbCmdHelper.f_message_list_insert(receiptNum, "lms", isAds, reserveDate, sendNum, subject, contents, group.Count, null);
                            }
                        }
                        break;

                    case Popbill.Message.MessageType.MMS:
                        if (messageList.Count == 1)
                        {
                            // MMS calls add the JPEG path written above, and the log stores it as
                            // the attachment.
                            receiptNum = this.msg_popbill.SendMMS(sendNum, messageList[0].receiveNum, messageList[0].receiveName, messageList[0].subject, messageList[0].content, attachFile, reserveDate, "", isAds);
                            App.dbCmdHelper.f_message_list_insert(receiptNum, "mms", isAds, reserveDate, sendNum, subject, contents, 1, attachFile);
                        }
                        else if (!isEachContent)
                        {
                            string groupSubject = sendGroups[0][0].subject;
                            string groupContent = sendGroups[0][0].content;
                            foreach (List<Popbill.Message.Message> group in sendGroups)
                            {
                                foreach (Popbill.Message.Message message in group)
                                {
                                    message.sendNum = "";
                                    message.subject = "";
                                    message.content = "";
                                }
                                receiptNum = this.msg_popbill.SendMMS(sendNum, groupSubject, groupContent, group, attachFile, reserveDate, "", isAds);
                                App.dbCmdHelper.f_message_list_insert(receiptNum, "mms", isAds, reserveDate, sendNum, subject, contents, group.Count, attachFile);
                            }
                        }
                        else
                        {
                            foreach (List<Popbill.Message.Message> group in sendGroups)
                            {
                                receiptNum = this.msg_popbill.SendMMS(group, attachFile, reserveDate, "", isAds);
                                App.dbCmdHelper.f_message_list_insert(receiptNum, "mms", isAds, reserveDate, sendNum, subject, contents, group.Count, attachFile);
                            }
                        }
                        break;

                    default:
                        return;
                }
            }
            catch (Exception exMsg)
            {
                System.Windows.MessageBox.Show("메시지 발송중 에러가 발생하였습니다.\n" + exMsg.Message, "[에러]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }

            // After a send, Page_Initialized runs again, clearing the search and recipient tables
            // and the message fields.
            this.button_Default_Reflash_Click(null, null);
            // The closing message differs between an immediate send and an accepted reservation.
            if (!reserveDate.HasValue)
            {
                System.Windows.MessageBox.Show("발송이 완료 되었습니다.");
                return;
            }
            System.Windows.MessageBox.Show("예약발송이 접수완료 되었습니다.");
        }

        /// <summary>
        /// 선택 교인을 수신 목록에 추가
        /// </summary>
        /// <param name="argTable"></param>
        protected internal void MessageList_Insert(DataTable argTable)
        {
            // Adds checked member rows to the recipient table in three steps. A scan flags problem
            // rows, at most one question is asked per problem kind, and an add pass applies the
            // answers.
            if (argTable == null || argTable.Rows.Count == 0)
            {
                return;
            }
            bool hasNoHpNo = false;
            bool hasWrongHpNo = false;
            bool hasRefuseSms = false;
            // Select works on the table itself, so checked rows that the grid view filters out are
            // included too.
            DataRow[] checkedRows = argTable.Select("CM_GRID_CHECKED = true");
            if (checkedRows.Length < 1)
            {
                return;
            }

            foreach (DataRow row in checkedRows)
            {
                // A null, DBNull or false CM_AGREE_SMS counts as refusing text messages.
                if (row["CM_AGREE_SMS"] == null || row["CM_AGREE_SMS"] == System.DBNull.Value || !(bool)row["CM_AGREE_SMS"])
                {
                    if (!hasRefuseSms)
                    {
                        hasRefuseSms = true;
                    }
                }
                // The phone number is the three parts joined with their dashes removed. Empty
                // counts as missing and 1 to 8 digits as wrong, so 010, 123 and 45 make 01012345,
                // which has 8 digits and is wrong.
                string hpNo = (row["CM_HP_NO_F"] == null || row["CM_HP_NO_F"] == System.DBNull.Value ? "" : row["CM_HP_NO_F"].ToString().Trim().Replace("-", ""))
                    + (row["CM_HP_NO_M"] == null || row["CM_HP_NO_M"] == System.DBNull.Value ? "" : row["CM_HP_NO_M"].ToString().Trim().Replace("-", ""))
                    + (row["CM_HP_NO_L"] == null || row["CM_HP_NO_L"] == System.DBNull.Value ? "" : row["CM_HP_NO_L"].ToString().Trim().Replace("-", ""));
                if (string.IsNullOrWhiteSpace(hpNo) && !hasNoHpNo)
                {
                    hasNoHpNo = true;
                }
                if (hpNo.Length > 0 && hpNo.Length < 9 && !hasWrongHpNo)
                {
                    hasWrongHpNo = true;
                }
            }

            // Each result stays None when its question was not asked. Only an answer of No
            // excludes the matching rows below, so both None and Yes keep them.
            MessageBoxResult refuseSmsResult = MessageBoxResult.None;
            if (hasRefuseSms)
            {
                refuseSmsResult = System.Windows.MessageBox.Show("문자수신 거부 교인가 있습니다.추가 하시겠습니까?\n추가 후 수정 가능합니다.", "[확인]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information);
            }
            MessageBoxResult noHpNoResult = MessageBoxResult.None;
            if (hasNoHpNo)
            {
                noHpNoResult = System.Windows.MessageBox.Show("핸드폰 번호가 없는 교인가 있습니다.추가 하시겠습니까?\n추가 후 수정 가능합니다.", "[확인]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information);
            }
            MessageBoxResult wrongHpNoResult = MessageBoxResult.None;
            if (hasWrongHpNo)
            {
                wrongHpNoResult = System.Windows.MessageBox.Show("핸드폰 번호가 잘못된 교인가 있습니다.추가 하시겠습니까?\n추가 후 수정 가능합니다.", "[확인]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information);
            }
            // The two duplicate questions are asked inside the add loop, the first time a clash is
            // found.
            MessageBoxResult sameNumberResult = MessageBoxResult.None;
            MessageBoxResult sameMemberResult = MessageBoxResult.None;

            foreach (DataRow row in checkedRows)
            {
                try
                {
                    string cmSeq = row["CM_SEQ"] == null || row["CM_SEQ"] == System.DBNull.Value ? "" : row["CM_SEQ"].ToString().Trim();
                    string hpFirst = row["CM_HP_NO_F"] == null || row["CM_HP_NO_F"] == System.DBNull.Value ? "" : row["CM_HP_NO_F"].ToString().Trim().Replace("-", "");
                    string hpMiddle = row["CM_HP_NO_M"] == null || row["CM_HP_NO_M"] == System.DBNull.Value ? "" : row["CM_HP_NO_M"].ToString().Trim().Replace("-", "");
                    string hpLast = row["CM_HP_NO_L"] == null || row["CM_HP_NO_L"] == System.DBNull.Value ? "" : row["CM_HP_NO_L"].ToString().Trim().Replace("-", "");
                    // The display form joins the parts with dashes and drops the dash after an
                    // empty part: 010, 1234, 5678 gives 010-1234-5678, and 010, empty, 5678 gives
                    // 010-5678.
                    string hpDisplay = hpFirst + (string.IsNullOrWhiteSpace(hpFirst) ? hpMiddle : "-" + hpMiddle) + (string.IsNullOrWhiteSpace(hpMiddle) ? hpLast : "-" + hpLast);
                    string hpValue = hpFirst + hpMiddle + hpLast;

                    if (refuseSmsResult == MessageBoxResult.No)
                    {
                        if (row["CM_AGREE_SMS"] == null || row["CM_AGREE_SMS"] == System.DBNull.Value || !(bool)row["CM_AGREE_SMS"])
                        {
                            continue;
                        }
                    }
                    if (noHpNoResult == MessageBoxResult.No && string.IsNullOrWhiteSpace(hpValue))
                    {
                        continue;
                    }
                    if (wrongHpNoResult == MessageBoxResult.No && hpValue.Length > 0 && hpValue.Length < 9)
                    {
                        continue;
                    }

                    // 같은 수신번호 확인
                    if (!string.IsNullOrWhiteSpace(hpValue))
                    {
                        // Rows without a number skip this check. The first clash with a row
                        // already in dtRecipient, including rows added earlier in this same batch,
                        // asks once. That answer then holds for the rest of the batch without
                        // checking again, and a No skips each later row that has a number.
                        if (sameNumberResult == MessageBoxResult.None)
                        {
                            // Quotes in the number are doubled because it is placed inside a
                            // quoted Select filter.
                            if (this.dtRecipient.Select(string.Format(" MR_HP_NO_VALUE = '{0}'", hpValue.Replace("'", "''"))).Length != 0)
                            {
                                sameNumberResult = System.Windows.MessageBox.Show("같은 수신번호가 있습니다. 추가 하시겠습니까?", "[계속]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information);
                                if (sameNumberResult == MessageBoxResult.No)
                                {
                                    continue;
                                }
                            }
                        }
                        else if (sameNumberResult == MessageBoxResult.No)
                        {
                            continue;
                        }
                    }

                    // 이미 등록된 교인 확인
                    if (sameMemberResult == MessageBoxResult.None)
                    {
                        // cmSeq is placed unquoted in the filter. This question is also asked
                        // once, and its answer carries over to later rows in the same way.
                        if (this.dtRecipient.Select(string.Format(" MR_CM_SEQ = {0}", cmSeq)).Length != 0)
                        {
                            sameMemberResult = System.Windows.MessageBox.Show("이미 등록된 교인가 있습니다. 추가 하시겠습니까?", "[계속]", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information);
                            if (sameMemberResult == MessageBoxResult.No)
                            {
                                continue;
                            }
                        }
                    }
                    else if (sameMemberResult == MessageBoxResult.No)
                    {
                        continue;
                    }

                    // The new row copies identity and display fields from the member row;
                    // MR_CM_DEPART comes from CM_ADD_VAR1, and the three MR_INFO columns start
                    // empty.
                    DataRow newRow = this.dtRecipient.NewRow();
                    newRow["MR_GRID_CHECKED"] = false;
                    newRow["MR_CM_SEQ"] = row["CM_SEQ"];
                    newRow["MR_CM_CODE"] = row["CM_CODE"];
                    newRow["MR_CM_NAME"] = row["CM_NAME"];
                    newRow["MR_HP_NO"] = hpDisplay;
                    newRow["MR_HP_NO_VALUE"] = hpValue;
                    newRow["MR_AGREE"] = row["CM_AGREE_SMS"];
                    newRow["MR_CM_DUTY"] = row["CM_DUTY_TXT"] == null || row["CM_DUTY_TXT"] == System.DBNull.Value ? "" : row["CM_DUTY_TXT"].ToString();
                    newRow["MR_CM_TYPE"] = row["CM_TYPE_TXT"] == null || row["CM_TYPE_TXT"] == System.DBNull.Value ? "" : row["CM_TYPE_TXT"].ToString();
                    newRow["MR_CM_TYPE_SUB"] = row["CM_TYPE_SUB_TXT"] == null || row["CM_TYPE_SUB_TXT"] == System.DBNull.Value ? "" : row["CM_TYPE_SUB_TXT"].ToString();
                    newRow["MR_CM_DEPART"] = row["CM_ADD_VAR1"] == null || row["CM_ADD_VAR1"] == System.DBNull.Value ? "" : row["CM_ADD_VAR1"].ToString();
                    newRow["MR_INFO_U1"] = "";
                    newRow["MR_INFO_U2"] = "";
                    newRow["MR_INFO_U3"] = "";
                    this.dtRecipient.Rows.Add(newRow);
                }
                catch (Exception exMsg)
                {
                    // A failure on any row shows its message and ends the loop; rows already added
                    // stay in the table.
                    System.Windows.MessageBox.Show(exMsg.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    break;
                }
            }
            this.textBlock_christ_add_count.Text = "(" + this.dtRecipient.Rows.Count.ToString("#,##0") + ")";
        }

        /// <summary>
        /// 선택 교인 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ListAdd_Click(object sender, RoutedEventArgs e)
        {
            // After adding, the recipient toggle is set to false, so its next click checks every
            // recipient.
            this.MessageList_Insert(this.dtChrist);
            this.bol_grid_Reserv_Check_All = false;
        }

        /// <summary>
        /// 수신번호 전체 선택/해제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Recive_grid_Check_Click(object sender, RoutedEventArgs e)
        {
            // A null state starts as false, so the first real click flips it to true and checks
            // all.
            if (!this.bol_grid_Reserv_Check_All.HasValue)
            {
                this.bol_grid_Reserv_Check_All = false;
            }
            // A null sender only initializes the state and returns.
            if (sender == null)
            {
                return;
            }
            if (this.dtRecipient.Rows.Count < 1)
            {
                this.bol_grid_Reserv_Check_All = false;
            }
            // Worked toggle: false becomes true and checks every row, and the next click unchecks
            // them.
            this.bol_grid_Reserv_Check_All = (!this.bol_grid_Reserv_Check_All);
            if (this.bol_grid_Reserv_Check_All == true)
            {
                foreach (DataRowView row in this.dtRecipient.DefaultView)
                {
                    row.Row["MR_GRID_CHECKED"] = true;
                }
                return;
            }
            foreach (DataRowView row in this.dtRecipient.DefaultView)
            {
                row.Row["MR_GRID_CHECKED"] = false;
            }
        }

        private void button_select_Del_Click(object sender, RoutedEventArgs e)
        {
            // An empty table only resets the recipient toggle.
            if (this.dtRecipient.Rows.Count < 1)
            {
                this.bol_grid_Reserv_Check_All = false;
                return;
            }
            foreach (DataRowView dr in this.dtRecipient.DefaultView)
            {
                // A row is removed when its MR_GRID_CHECKED is true; null or DBNull counts as
                // unchecked.
                if (dr["MR_GRID_CHECKED"] != null
                    && dr["MR_GRID_CHECKED"] != System.DBNull.Value
                    && (bool)dr["MR_GRID_CHECKED"] == true)
                {
                    this.dtRecipient.Rows.Remove(dr.Row);
                }
            }
            // The recipient count label is refreshed after removal.
            this.textBlock_christ_add_count.Text = "(" + this.dtRecipient.Rows.Count.ToString("#,##0") + ")";

        }

        

        private void button_Reserv_Add_Click(object sender, RoutedEventArgs e)
        {
            // Adds a blank recipient row with a DBNull MR_CM_SEQ and empty texts, and it appears
            // in the recipient grid. Sending reads its number from MR_HP_NO, so while that stays
            // empty the row triggers the short-number prompt.
            DataRow newRow = this.dtRecipient.NewRow();
            newRow["MR_GRID_CHECKED"] = false;
            newRow["MR_CM_SEQ"] = System.DBNull.Value;
            newRow["MR_CM_CODE"] = "";
            newRow["MR_CM_NAME"] = "";
            newRow["MR_HP_NO"] = "";
            newRow["MR_HP_NO_VALUE"] = "";
            newRow["MR_AGREE"] = false;
            newRow["MR_CM_DUTY"] = "";
            newRow["MR_CM_TYPE"] = "";
            newRow["MR_CM_TYPE_SUB"] = "";
            newRow["MR_CM_DEPART"] = "";
            newRow["MR_INFO_U1"] = "";
            newRow["MR_INFO_U2"] = "";
            newRow["MR_INFO_U3"] = "";
            this.dtRecipient.Rows.Add(newRow);
        }

        /// <summary>
        /// 메시지 보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_msg_Sending_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = true;
            this.Dispatcher.Invoke(delegate   {    }, System.Windows.Threading.DispatcherPriority.Normal);

            // Any exception escaping f_sending_message is shown here, and the finally block
            // re-enables the page.
            try
            {
                this.f_sending_message();
            }
            catch (Exception exMsg)
            {
                System.Windows.MessageBox.Show(exMsg.Message, "[에러]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                // The closing dispatcher call runs at SystemIdle priority, after pending
                // higher-priority work.
                this.Dispatcher.Invoke(delegate   {    }, System.Windows.Threading.DispatcherPriority.SystemIdle);
            }
        }

        /// <summary>
        /// 화면 리셋
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            // A reset rebuilds everything through Page_Initialized, including the tables; the
            // sender numbers on pageMain are reused unless the table is empty.
            this.Page_Initialized();
        }

        /// <summary>
        /// 화면 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closing is handed to the main page.
            this.pageMain.f_close_Main_Message();
        }

        /// <summary>
        /// 엑셀 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Button_ReplaceObj_Click(object sender, RoutedEventArgs e)
        {
            // The button's CommandParameter is inserted at the caret, and the caret moves past it;
            // for a placeholder such as {이름}, f_sending_message later replaces it per recipient.
            string strReplace = ((Button)sender).CommandParameter.ToString().Trim().ToString();
            int curPoint = this.textEdit_msg_contents.CaretIndex;
            this.textEdit_msg_contents.Text = this.textEdit_msg_contents.Text.Insert(curPoint, strReplace);
            this.textEdit_msg_contents.CaretIndex = curPoint + strReplace.Length;
            this.textEdit_msg_contents.Focus();
        }

        /// <summary>
        /// 메시지 다시작성 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_msg_ReWrite_Click(object sender, RoutedEventArgs e)
        {
            this.textEdit_msg_title.Text = "";
            this.textEdit_msg_contents.Text = "";
            // The key handler is called with null arguments to recount the bytes and reset the
            // type to SMS unless MMS is selected. If the ad box is still checked, it adds the ad
            // label and the 080 line back to the empty text.
            this.TextEdit_PreviewKeyUp(this.textEdit_msg_contents, null);
        }

        /// <summary>
        /// 광고발신 체크박스 체크시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_msg_IsNotice_Checked(object sender, RoutedEventArgs e)
        {
            // Shows the 080 service popup modally, then runs the key handler, so the ad label and
            // the opt-out line are added at once.
            PopMessage_Notice_080Service_01 pop = new PopMessage_Notice_080Service_01();
            pop.ShowDialog();
            this.TextEdit_PreviewKeyUp(this.textEdit_msg_contents, null);
        }

        /// <summary>
        /// 텍스트 변경시 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextEdit_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // With the ad box checked, the text always keeps "(광고)" at the top and a "무료거부 080"
            // line at the end, which also passes both ad checks in f_sending_message.
            if (this.checkBox_msg_IsNotice.IsChecked == true)
            {
                if (!this.textEdit_msg_contents.Text.ToString().Contains("(광고)"))
                {
                    this.textEdit_msg_contents.Text = "(광고)\n" + this.textEdit_msg_contents.Text;
                }
                if (!this.textEdit_msg_contents.Text.ToString().Contains("무료거부"))
                {
                    this.textEdit_msg_contents.Text = this.textEdit_msg_contents.Text + "\n무료거부 080";
                }
            }
            // Length is counted in code page 949 bytes, where Hangul takes 2 bytes and ASCII 1;
            // each apostrophe is doubled first, so it counts as 2.
            System.Text.Encoding euckr = System.Text.Encoding.GetEncoding(949);
            int input_txt_byte = euckr.GetByteCount(this.textEdit_msg_contents.Text.Replace("'", "''"));
            int set_MsgByte = 0;
            int inputMsg_limit_sms = 90;
            int inputMsg_limit_max = 2000;

            // MMS keeps its type with a 2000-byte cap. Otherwise the count picks the type: 45
            // Hangul characters make 90 bytes and stay SMS, while 46 make 92 bytes and switch to
            // LMS.
            if (this.radioButton_msgType_mms.IsChecked == true)
            {
                set_MsgByte = inputMsg_limit_max;
            }
            else if (input_txt_byte > inputMsg_limit_sms)
            {
                this.radioButton_msgType_lms.IsChecked = true;
                set_MsgByte = inputMsg_limit_max;
            }
            else
            {
                this.radioButton_msgType_sms.IsChecked = true;
                set_MsgByte = inputMsg_limit_sms;
            }

            // SMS is chosen only up to 90 bytes, so truncation happens only beyond 2000 bytes. The
            // first 2000 bytes of the 949 text are converted to UTF-8 and decoded back into the
            // box, and the caret moves to the end.
            if (input_txt_byte > set_MsgByte)
            {
                byte[] arrByte = euckr.GetBytes(this.textEdit_msg_contents.Text.Replace("'", "''"));
                string strV = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding(949), System.Text.Encoding.UTF8, arrByte, 0, set_MsgByte));
                this.textEdit_msg_contents.Text = strV;
                this.textEdit_msg_contents.SelectionStart = this.textEdit_msg_contents.Text.Length;
            }
            // The counter shows the byte count of the final text.
            this.textBlock_msg_input_Byte.Text = euckr.GetByteCount(this.textEdit_msg_contents.Text.Replace("'", "''")).ToString("#,##0");
        }

        /// <summary>
        /// 메시지 타입 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_msgType_Checked(object sender, RoutedEventArgs e)
        {
            // The CommandParameter codes are s for SMS, l for LMS and m for MMS; any other value,
            // or none, changes nothing.
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.CommandParameter == null)
            {
                return;
            }
            string radioButtonTag = radioButton.CommandParameter.ToString();
            if (radioButtonTag != "s")
            {
                if (radioButtonTag != "l")
                {
                    if (radioButtonTag != "m")
                    {
                        return;
                    }
                    // MMS shows the title and image boxes. The max label is only text; the cap
                    // itself is applied in TextEdit_PreviewKeyUp.
                    this.textEdit_msg_title.Visibility = System.Windows.Visibility.Visible;
                    this.imageEdit_msg_attImg.Visibility = System.Windows.Visibility.Visible;
                    this.textBlock_msg_Max_input_Byte.Text = "2000";
                    return;
                }
                else
                {
                    // LMS shows the title but hides the image box.
                    this.textEdit_msg_title.Visibility = System.Windows.Visibility.Visible;
                    this.imageEdit_msg_attImg.Visibility = System.Windows.Visibility.Collapsed;
                    this.textBlock_msg_Max_input_Byte.Text = "2000";
                    return;
                }
            }
            else
            {
                // SMS hides both the title and the image box.
                this.textEdit_msg_title.Visibility = System.Windows.Visibility.Collapsed;
                this.imageEdit_msg_attImg.Visibility = System.Windows.Visibility.Collapsed;
                this.textBlock_msg_Max_input_Byte.Text = "90";
                return;
            }
        }

        /// <summary>
        /// 발송시간 선택시 작동 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_msg_Time_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.CommandParameter == null)
            {
                return;
            }
            // The button's CommandParameter code is passed on unchanged.
            this.f_set_change_message_SendTime(radioButton.CommandParameter.ToString());
        }

        /// <summary>
        /// 예약 발송 시간 선택 표시
        /// </summary>
        /// <param name="arg_msgSendTime"></param>
        public void f_set_change_message_SendTime(string arg_msgSendTime)
        {
            // A blank code does nothing, "r" enables the reservation date and time controls, and
            // any other code disables them. f_sending_message reads those controls only when the
            // reserve radio button is checked.
            if (string.IsNullOrWhiteSpace(arg_msgSendTime))
            {
                return;
            }
            if (arg_msgSendTime == "r")
            {
                this.dateEdit_msg_send_date.IsEnabled = true;
                ((DevExpress.Xpf.Editors.ButtonEdit)this.dateEdit_msg_send_date).IsTextEditable = true;
                this.comboBox_msg_send_hh.IsEnabled = true;
                this.comboBox_msg_send_mm.IsEnabled = true;
                return;
            }
            this.dateEdit_msg_send_date.IsEnabled = false;
            ((DevExpress.Xpf.Editors.ButtonEdit)this.dateEdit_msg_send_date).IsTextEditable = false;
            this.comboBox_msg_send_hh.IsEnabled = false;
            this.comboBox_msg_send_mm.IsEnabled = false;
        }

        /// <summary>
        /// 080 수신거부 등록 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Notice_080Service_Click(object sender, RoutedEventArgs e)
        {
            // Opens the same 080 popup as checking the ad box, without changing the message text.
            PopMessage_Notice_080Service_01 pop = new PopMessage_Notice_080Service_01();
            pop.ShowDialog();
        }
    }
}
