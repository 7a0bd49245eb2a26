/*
 * Drives a detail panel for registering, editing and deleting one visit record, moving values
 * between the on-screen controls and a LOCALWORSHIP DataRow. The host sets WorshipAction and hands
 * over the row and its list table through m_Set_DataLink. It then calls m_Initialize_Class to fill
 * the code combos and m_Initialize_Re_Class to clear the form and, in Edit mode, re-read the row
 * from the database and display it. On save, m_LocalWorsip_MakeDataRow turns each control into a
 * column value, mapping blanks to DBNull and deriving a status code from which fields are filled.
 * The insert, update and delete paths send that row through App.dbCmdHelper and mirror the change
 * in the shared table when one was supplied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100301_Christ_Worship_Detail.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristWorshipDetailPanel : UserControl
    {
        /// <summary>
        /// 0 = New, 1 = Edit
        /// </summary>
        private WorshipActionMode _worshipAction;
        /// <summary>
        /// Read only by m_Initialize_Re_Class, so it must be set before that call for the buttons,
        /// title and data load to match the mode.
        /// </summary>
        public WorshipActionMode WorshipAction
        {
            get => _worshipAction;
            set => _worshipAction = value;
        }

        #region [폼 전역변수]
        /// <summary>
        /// Code tables filled by m_Init_Data_Control and reused later by the Bible1 change handler
        /// to rebuild the second Bible list, so m_Initialize_Class must run before that combo is
        /// changed.
        /// </summary>
        DsUCMS dsUcms;            // 각종 코드 읽기
        /// <summary>
        /// Row being edited, received from the host through m_Set_DataLink; m_LocalWorship_Select
        /// refreshes it in place, and update and delete take their LW_NO key from it.
        /// </summary>
        private DataRow drWorship;
        /// <summary>
        /// Host's list table, which may be null; when it is null, new rows come from a standalone
        /// LOCALWORSHIPDataTable and insert and delete skip mirroring their result into a local
        /// table.
        /// </summary>
        private DataTable dtGlWorship;
        #endregion

        #region [폼 초기화]
        public ChristWorshipDetailPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// First step of the init sequence; loads the code lists that m_Initialize_Re_Class and the
        /// combos depend on.
        /// </summary>
        internal void m_Initialize_Class()
        {
            /// Data Control 초기화
            m_Init_Data_Control();
        }
        /// <summary>
        /// Second step of the init sequence; always clears the form first so no values from a
        /// previous record remain before the mode-specific part runs.
        /// </summary>
        internal void m_Initialize_Re_Class()
        {
            /// Control 초기화
            m_Init_Control();

            if (_worshipAction == WorshipActionMode.New)
            {
                button_Worship_Insert.Visibility = Visibility.Visible;
                button_Worship_Update.Visibility = Visibility.Collapsed;
                button_Worship_Delete.Visibility = Visibility.Collapsed;
                // New mode drops any row passed through m_Set_DataLink, which is why the update
                // and delete buttons are hidden here: both would read LW_NO from this row.
                drWorship = null;
                textBlock_Title.Text = "심방등록";
            }
            else
            {
                button_Worship_Insert.Visibility = Visibility.Collapsed;
                button_Worship_Update.Visibility = Visibility.Visible;
                button_Worship_Delete.Visibility = Visibility.Visible;
                // The return value is not checked, so m_Init_Info_Control runs even after a failed
                // reload and shows whatever the row already held.
                m_LocalWorship_Select();
                m_Init_Info_Control();
                textBlock_Title.Text = "심방수정";
            }
        }
        /// <summary>
        /// Must be called before m_Initialize_Re_Class in Edit mode, because the edit path reads
        /// drWorship immediately.
        /// </summary>
        public void m_Set_DataLink(DataRow arg_DrWorship, DataTable arg_DtWorship)
        {
            drWorship = arg_DrWorship;
            dtGlWorship = arg_DtWorship;
        }
        /// <summary>
        /// Loads every code table once into a fresh DsUCMS and binds the type and Bible1 combos.
        /// Bible2 stays without items until a Bible1 value picks its code group.
        /// </summary>
        private void m_Init_Data_Control()
        {
            try
            {
                dsUcms = new DsUCMS();
                dsUcms.Clear();
                App.dbCmdHelper.mChristCode_Fill(dsUcms);   

                /// 심방구분 (22)
                comboBox_LW_TYPE.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcms, 22, true, "선택");
                comboBox_LW_TYPE.SelectedIndex = 0;
                /// 성경, 신약/구약 (27)
                comboBoxEdit_Bible1.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcms, 27, true, "선택");
                comboBoxEdit_Bible1.SelectedIndex = 0;
                /// 선택된 구분에 따른 구/신약 (24:구약, 25:신약)
                comboBoxEdit_Bible2.ItemsSource = null;
                comboBoxEdit_Bible2.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a user-facing prefix and the original message
                // appended, so the host sees one exception type whichever call failed.
                throw new Exception("코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message);
            }

        }
        /// <summary>
        /// Resets every input to its empty state and shows all three status steps as inactive. It
        /// also refreshes the shared App.appDateTimeNowInit from the database on each call and
        /// defaults the request date to that value.
        /// </summary>
        private void m_Init_Control()
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            dateEdit_LW_REQ_DATE.EditValue = App.appDateTimeNowInit;

            mUser_Clear_RequestInfo();

            textEdit_LW_REQ_TITLE.Text = "";
            dateEdit_LW_DATE.EditValue = null;
            textEdit_LW_TIME.EditValue = null;

            comboBox_LW_TYPE.EditValue = null;        //심방구분
            textBox_LW_LEADER.Text = "";                //심방인도자
            textEdit_LW_MEMBER.Text = "";         //성도

            // The save path treats index 0 as "nothing chosen" (it checks SelectedIndex > 0 or <
            // 1), so returning to index 0 clears the choice.
            if(comboBoxEdit_Bible1.ItemsSource != null)
            {
                comboBoxEdit_Bible1.SelectedIndex = 0;
            }
            if (comboBoxEdit_Bible2.ItemsSource != null)
            {
                comboBoxEdit_Bible2.SelectedIndex = -1;
            }
            else
            {
                comboBoxEdit_Bible2.SelectedIndex = 0;
            }

            textBox_LW_BIBLE_JANG.Text = "";          //장
            textBox_LW_BIBLE_JUL_S.Text = "";          //절(시작)
            textBox_LW_BIBLE_JUL_E.Text = "";          //절(끝)
            textBox_LW_CCM.Text = "";

            textBox_LW_TITLE.Text = "";               //제목
            textBox_LW_DETAIL.Text = "";                //내용
            textBox_LW_COMMENT.Text = "";             //비고


            RequestBorder.Background = Brushes.White;
            ReadyBorder.Background = Brushes.White;
            CompleteBorder.Background = Brushes.White;

            textBlock_Complate_Req.Visibility = Visibility.Collapsed;
            textBlock_Complate_Reday.Visibility = Visibility.Collapsed;
            textBlock_Complate_Complate.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Copies the stored row into the controls and paints the status steps. A null row shows a
        /// message and hides the whole panel instead of leaving a half-filled form.
        /// </summary>
        private void m_Init_Info_Control()
        {
            if (drWorship == null)
            {
                MessageBox.Show("수정할 항목의 데이터가 부족합니다. 화면을 닫습니다.");
                this.Visibility = Visibility.Collapsed;
                return;
            }

            dateEdit_LW_REQ_DATE.EditValue = drWorship["LW_REQ_DATE"];
            // The search box and the hidden name field both get LW_CM_NAME, because the save
            // checks test both buttonEdit_Christ and textBlock_LW_CM for a selected member.
            buttonEdit_Christ.Text = drWorship["LW_CM_NAME"].ToString();
            textBlock_LW_CM.Text = drWorship["LW_CM"].ToString();
            
            textBlock_LW_CM_NAME.Text = drWorship["LW_CM_NAME"].ToString();
            
            textBlock_LW_ORG_YEAR.Text = drWorship["LW_ORG_YEAR"].ToString();
            textBlock_LW_ORG_TYPE.Text = drWorship["LW_ORG_TYPE"].ToString();
            textBlock_LW_ORG_CODE.Text = drWorship["LW_ORG_CODE"].ToString();
            textBlock_LW_ORG_NAME.Text = drWorship["LW_ORG_NAME"].ToString();
            textBlock_LW_ORG_NAME_TREE.Text = drWorship["LW_ORG_NAME_TREE"].ToString();
            
            textBlock_LW_REQ_TEL.Text = drWorship["LW_REQ_TEL"].ToString();

            
            textEdit_LW_REQ_ADDRESS.Text = drWorship["LW_REQ_ADDRESS"].ToString();
            textEdit_LW_REQ_TITLE.Text = drWorship["LW_REQ_TITLE"].ToString();       //제목
            
            // The `as DateTime?` cast turns a DBNull cell into null instead of throwing, so an
            // unscheduled visit shows empty date and time editors.
            dateEdit_LW_DATE.EditValue = (drWorship["LW_DATE"] as DateTime?);  //일자, null 값 처리위해 Nullable로 Convert
            // The same LW_DATE value feeds the time editor; save splits it again, taking the day
            // from dateEdit_LW_DATE and the clock time from this editor.
            textEdit_LW_TIME.EditValue = (drWorship["LW_DATE"] as DateTime?);    //일자, null 값 처리위해 Nullable로 Convert
            comboBox_LW_TYPE.EditValue = drWorship["LW_TYPE"];        //심방구분
            textBox_LW_LEADER.Text = drWorship["LW_LEADER"].ToString();                //심방인도자
            textEdit_LW_MEMBER.Text = drWorship["LW_MEMBER"].ToString();                //성도

            // Setting Bible1 before Bible2 matters. When this change raises
            // comboBoxEdit_Bible1_SelectedIndexChanged, the Bible2 list is rebuilt for the stored
            // group, and only then can the next line select a value from it.
            comboBoxEdit_Bible1.EditValue = drWorship["LW_BIBLE1"].ToString();
            comboBoxEdit_Bible2.EditValue = drWorship["LW_BIBLE2"].ToString();
            textBox_LW_BIBLE_JANG.Text = drWorship["LW_BIBLE_JANG"].ToString();  //성경
            textBox_LW_BIBLE_JUL_S.Text = drWorship["LW_BIBLE_JUL_S"].ToString();  //성경
            textBox_LW_BIBLE_JUL_E.Text = drWorship["LW_BIBLE_JUL_E"].ToString();  //성경

            textBox_LW_CCM.Text = drWorship["LW_CCM"].ToString();
            textBox_LW_TITLE.Text = drWorship["LW_TITLE"].ToString();             //제목
            textBox_LW_DETAIL.Text = drWorship["LW_DETAIL"].ToString();               //내용
            textBox_LW_COMMENT.Text = drWorship["LW_COMMENT"].ToString();             //비고

            // The status steps fill cumulatively: "1" shades only the request step, "4" shades
            // request and ready, and "7" shades all three. Any other text clears them all. A
            // DBNull status runs no branch, so the borders keep their previous state.
            if (drWorship["LW_STATUS"] != DBNull.Value)
            {
                switch (drWorship["LW_STATUS"].ToString())
                {
                    case "1":                       //요청
                        RequestBorder.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F4F8FD");
                        ReadyBorder.Background = Brushes.White;
                        CompleteBorder.Background = Brushes.White;

                        textBlock_Complate_Req.Visibility = Visibility.Visible;
                        textBlock_Complate_Reday.Visibility = Visibility.Collapsed;
                        textBlock_Complate_Complate.Visibility = Visibility.Collapsed;
                        break;
                    case "4":                       //준비
                        RequestBorder.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F4F8FD");
                        ReadyBorder.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F4F8FD");
                        CompleteBorder.Background = Brushes.White;

                        textBlock_Complate_Req.Visibility = Visibility.Visible;
                        textBlock_Complate_Reday.Visibility = Visibility.Visible;
                        textBlock_Complate_Complate.Visibility = Visibility.Collapsed;
                        break;
                    case "7":                       //완료
                        RequestBorder.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F4F8FD");
                        ReadyBorder.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F4F8FD");
                        CompleteBorder.Background = (SolidColorBrush)new BrushConverter().ConvertFromString("#F4F8FD");

                        textBlock_Complate_Req.Visibility = Visibility.Visible;
                        textBlock_Complate_Reday.Visibility = Visibility.Visible;
                        textBlock_Complate_Complate.Visibility = Visibility.Visible;
                        break;
                    default:
                        RequestBorder.Background = Brushes.White;
                        ReadyBorder.Background = Brushes.White;
                        CompleteBorder.Background = Brushes.White;

                        textBlock_Complate_Req.Visibility = Visibility.Collapsed;
                        textBlock_Complate_Reday.Visibility = Visibility.Collapsed;
                        textBlock_Complate_Complate.Visibility = Visibility.Collapsed;
                        break;
                }
            }
        }
        /// <summary>
        /// Clears only the requester and organization fields. The Escape key and a fresh search
        /// both use it, so a new member never inherits the previous member's phone or organization.
        /// </summary>
        private void mUser_Clear_RequestInfo()
        {
            buttonEdit_Christ.Text = "";
            textBlock_LW_REQ_TEL.Text = "";
            textEdit_LW_REQ_ADDRESS.Text = "";
            textBlock_LW_CM.Text = "";
            textBlock_LW_CM_NAME.Text = "";
            textBlock_LW_ORG_YEAR.Text = "";
            textBlock_LW_ORG_TYPE.Text = "";
            textBlock_LW_ORG_CODE.Text = "";
            textBlock_LW_ORG_NAME.Text = "";
            textBlock_LW_ORG_NAME_TREE.Text = "";
        }
        #endregion

        /// <summary>
        /// Derives the status from what has been entered, checking the most advanced stage first.
        /// Any text in title, detail or comment gives 7. Otherwise any of visit date, time, a
        /// chosen type or a leader gives 4. Otherwise the result is 1. For example, a leader name
        /// with empty title, detail and comment yields 4. Index 0 of the list holds the code and
        /// index 1 its label.
        /// </summary>
        private ArrayList m_LocalWorship_Status()
        {
            ArrayList arrReturn = new ArrayList();
            arrReturn.Add(0);       //STATUS CODE
            arrReturn.Add("요청");  //STATUS TXT

            //완료 체크
            if (!string.IsNullOrWhiteSpace(textBox_LW_TITLE.Text)
                || !string.IsNullOrWhiteSpace(textBox_LW_DETAIL.Text)
                || !string.IsNullOrWhiteSpace(textBox_LW_COMMENT.Text))
            {
                arrReturn[0] = 7;      //STATUS CODE
                arrReturn[1] = "완료";   //STATUS TXT
                return arrReturn;
            }

            //준비 체크
            if (!string.IsNullOrWhiteSpace(dateEdit_LW_DATE.Text.ToString())
                || !string.IsNullOrWhiteSpace(textEdit_LW_TIME.Text.ToString())
                || comboBox_LW_TYPE.SelectedIndex > 0
                || !string.IsNullOrWhiteSpace(textBox_LW_LEADER.Text.ToString()))
            {
                arrReturn[0] = 4;      //STATUS CODE
                arrReturn[1] = "준비";   //STATUS TXT
                return arrReturn;
            }

            //요청으로 만들기
            arrReturn[0] = 1;      //STATUS CODE
            arrReturn[1] = "요청";   //STATUS TXT
            return arrReturn;
        }
        /// <summary>
        /// Builds a new row from the current controls without adding it to any table. NewRow only
        /// gives the row the table's schema, so callers decide whether it is stored locally. Empty
        /// inputs become DBNull column by column.
        /// </summary>
        private DataRow m_LocalWorsip_MakeDataRow (bool isRegist)
        {
            DataRow drReturn;

            if (dtGlWorship == null)
            {
                DsUCMS.LOCALWORSHIPDataTable dtTempWorship = new DsUCMS.LOCALWORSHIPDataTable();
                drReturn = dtTempWorship.NewRow();
            }
            else
            {
                // The row comes from dtGlWorship itself, which lets m_LocalWorship_Regist later
                // add it to that same table's Rows.
                drReturn = dtGlWorship.NewRow();
            }

            drReturn["LW_NO"] = DBNull.Value;

            /// 일자는 날짜/시간이 같이 전송되므로 객체를 만듬
            if (string.IsNullOrWhiteSpace(dateEdit_LW_DATE.Text))
            {
                drReturn["LW_DATE"] = DBNull.Value;
            }
            else
            {
                // Only the calendar day is taken from the date editor; the clock time starts at
                // midnight.
                DateTime tempDateTime = new DateTime(dateEdit_LW_DATE.DateTime.Year, dateEdit_LW_DATE.DateTime.Month, dateEdit_LW_DATE.DateTime.Day, 0, 0, 0);

                if ( textEdit_LW_TIME.EditValue != null)
                {
                    // The time editor's value is cast directly, so any non-null value other than a
                    // DateTime throws InvalidCastException up to the caller's catch. A time of
                    // 14:30:00 turns the stored value into the chosen day at 14:30:00.
                    DateTime dt_time = (System.DateTime)textEdit_LW_TIME.EditValue;
                    tempDateTime = new DateTime(tempDateTime.Year, tempDateTime.Month, tempDateTime.Day, dt_time.Hour, dt_time.Minute, dt_time.Second);
                }
                

                drReturn["LW_DATE"] = tempDateTime;
            }
            drReturn["LW_DATE_END"] = DBNull.Value;

            if (string.IsNullOrWhiteSpace(dateEdit_LW_REQ_DATE.Text))
            {
                drReturn["LW_REQ_DATE"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_REQ_DATE"] = dateEdit_LW_REQ_DATE.EditValue;
            }
            
            // A member counts as chosen only when both the visible name and the hidden sequence
            // field are filled, the same test the insert and update checks use.
            if (string.IsNullOrWhiteSpace(buttonEdit_Christ.Text) || string.IsNullOrWhiteSpace(textBlock_LW_CM.Text))
            {
                drReturn["LW_CM"] = DBNull.Value;
                drReturn["LW_CM_NAME"] = DBNull.Value;
            }
            else
            {
                // long.Parse needs the sequence text to be numeric, as the search fills it from
                // CM_SEQ. Other text throws a FormatException, which reaches the click handler's
                // catch.
                drReturn["LW_CM"] = long.Parse(textBlock_LW_CM.Text);
                drReturn["LW_CM_NAME"] = textBlock_LW_CM_NAME.Text;
            }

            #region [조직 코드]
            if (string.IsNullOrEmpty(textBlock_LW_ORG_YEAR.Text))
            {
                drReturn["LW_ORG_YEAR"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_ORG_YEAR"] = textBlock_LW_ORG_YEAR.Text.Trim();
            }
            if (string.IsNullOrEmpty(textBlock_LW_ORG_TYPE.Text))
            {
                drReturn["LW_ORG_TYPE"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_ORG_TYPE"] = textBlock_LW_ORG_TYPE.Text.Trim();
            }
            if (string.IsNullOrEmpty(textBlock_LW_ORG_CODE.Text))
            {
                drReturn["LW_ORG_CODE"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_ORG_CODE"] = textBlock_LW_ORG_CODE.Text.Trim();
            }
            if (string.IsNullOrEmpty(textBlock_LW_ORG_NAME_TREE.Text))
            {
                drReturn["LW_ORG_NAME_TREE"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_ORG_NAME_TREE"] = textBlock_LW_ORG_NAME_TREE.Text.Trim();
            }
            if (string.IsNullOrEmpty(textBlock_LW_ORG_NAME.Text))
            {
                drReturn["LW_ORG_NAME"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_ORG_NAME"] = textBlock_LW_ORG_NAME.Text.Trim();
            }
            #endregion

            if (string.IsNullOrEmpty(textBlock_LW_REQ_TEL.Text))
            {
                drReturn["LW_REQ_TEL"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_REQ_TEL"] = textBlock_LW_REQ_TEL.Text.Trim();
            }

            if (string.IsNullOrEmpty(textEdit_LW_REQ_ADDRESS.Text))
            {
                drReturn["LW_REQ_ADDRESS"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_REQ_ADDRESS"] = textEdit_LW_REQ_ADDRESS.Text.Trim();
            }

            if (string.IsNullOrEmpty(textEdit_LW_REQ_TITLE.Text))
            {
                drReturn["LW_REQ_TITLE"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_REQ_TITLE"] = textEdit_LW_REQ_TITLE.Text.Trim();
            }

            // Single quotes are stripped and the text trimmed before the emptiness test, so a
            // leader entry made only of quotes and spaces is saved as DBNull.
            if (string.IsNullOrWhiteSpace(textBox_LW_LEADER.Text.Trim().Replace("'","")))
            {
                drReturn["LW_LEADER"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_LEADER"] = textBox_LW_LEADER.Text.Trim().Replace("'", "");
            }

            /// 심방구분 (22)
            if (comboBox_LW_TYPE.SelectedIndex > 0)
            {
                drReturn["LW_TYPE"] = comboBox_LW_TYPE.EditValue;
                drReturn["LW_TYPE_TXT"] = comboBox_LW_TYPE.Text;
            }
            else
            {
                drReturn["LW_TYPE"] = DBNull.Value;
                drReturn["LW_TYPE_TXT"] = DBNull.Value;
            }

            if (string.IsNullOrWhiteSpace(textEdit_LW_MEMBER.Text))
            {
                drReturn["LW_MEMBER"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_MEMBER"] = textEdit_LW_MEMBER.Text.Trim();
            }
            
            /// 성경, 성경구/신약, 장/시/끝
            if (comboBoxEdit_Bible1.SelectedIndex < 1)
            {
                drReturn["LW_BIBLE1"] = DBNull.Value;
                drReturn["LW_BIBLE1_TXT"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_BIBLE1"] = comboBoxEdit_Bible1.EditValue;
                drReturn["LW_BIBLE1_TXT"] = comboBoxEdit_Bible1.Text;
            }
            if (comboBoxEdit_Bible2.SelectedIndex < 1)
            {
                drReturn["LW_BIBLE2"] = DBNull.Value;
                drReturn["LW_BIBLE2_TXT"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_BIBLE2"] = comboBoxEdit_Bible2.EditValue;
                drReturn["LW_BIBLE2_TXT"] = comboBoxEdit_Bible2.Text;
            }

            if (string.IsNullOrEmpty(textBox_LW_BIBLE_JANG.Text))
            {
                drReturn["LW_BIBLE_JANG"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_BIBLE_JANG"] = textBox_LW_BIBLE_JANG.Text;
            }

            if (string.IsNullOrEmpty(textBox_LW_BIBLE_JUL_S.Text))
            {
                drReturn["LW_BIBLE_JUL_S"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_BIBLE_JUL_S"] = textBox_LW_BIBLE_JUL_S.Text;
            }

            if (string.IsNullOrEmpty(textBox_LW_BIBLE_JUL_E.Text))
            {
                drReturn["LW_BIBLE_JUL_E"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_BIBLE_JUL_E"] = textBox_LW_BIBLE_JUL_E.Text;
            }

            string str_BibleFullTxt = "";
            // Joins the Bible parts into one display string such as "A B 3 : 16 ~ 18", using an
            // empty string for any unchosen combo.
            str_BibleFullTxt = (comboBoxEdit_Bible1.SelectedIndex < 1 ? "" : comboBoxEdit_Bible1.Text) + " " +
                                            (comboBoxEdit_Bible2.SelectedIndex < 1 ? "" : comboBoxEdit_Bible2.Text) + " " +
                                            textBox_LW_BIBLE_JANG.Text + " : " + textBox_LW_BIBLE_JUL_S.Text +
                                            " ~ " + textBox_LW_BIBLE_JUL_E.Text;
            // With nothing entered the string is only spaces, ':' and '~'. Removing those two
            // characters leaves whitespace, so DBNull is stored instead of the bare separators. A
            // lone chapter still produces text such as "  3 :  ~ ".
            if (string.IsNullOrWhiteSpace(str_BibleFullTxt.Replace(":", "").Replace("~", "")))
            {
                drReturn["LW_BIBLE_F_TXT"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_BIBLE_F_TXT"] = str_BibleFullTxt;
            }

            if (string.IsNullOrEmpty(textBox_LW_CCM.Text))
            {
                drReturn["LW_CCM"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_CCM"] = textBox_LW_CCM.Text;
            }
            if (string.IsNullOrEmpty(textBox_LW_TITLE.Text))
            {
                drReturn["LW_TITLE"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_TITLE"] = textBox_LW_TITLE.Text;
            }
            if (string.IsNullOrEmpty(textBox_LW_DETAIL.Text))
            {
                drReturn["LW_DETAIL"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_DETAIL"] = textBox_LW_DETAIL.Text;
            }
            if (string.IsNullOrEmpty(textBox_LW_COMMENT.Text))
            {
                drReturn["LW_COMMENT"] = DBNull.Value;
            }
            else
            {
                drReturn["LW_COMMENT"] = textBox_LW_COMMENT.Text;
            }

            // Status is computed last, from the same controls already copied above, so the stored
            // code always matches the fields saved in this row.
            ArrayList tempArrStatus = m_LocalWorship_Status();
            drReturn["LW_STATUS"] = tempArrStatus[0];
            drReturn["LW_STATUS_TXT"] = tempArrStatus[1];

            return drReturn;
        }
        /// <summary>
        /// Validates the request date and member, inserts the new row, and mirrors it into the host
        /// table. Returns false after showing a message, so the caller keeps the form contents for
        /// another try.
        /// </summary>
        private bool m_LocalWorship_Regist()
        {
            if (string.IsNullOrWhiteSpace(dateEdit_LW_REQ_DATE.Text))
            {
                MessageBox.Show("심방요청일자를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                dateEdit_LW_DATE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(buttonEdit_Christ.Text) || string.IsNullOrWhiteSpace(textBlock_LW_CM.Text))
            {
                MessageBox.Show("심방 대상사 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                buttonEdit_Christ.Focus();
                return false;
            }

            // Row building runs outside the try, so a parse or cast failure inside it propagates
            // to button_Worship_Insert_Click's catch rather than this method's message.
            DataRow drInsertWorship = m_LocalWorsip_MakeDataRow(true); 
            drInsertWorship["LW_NO"] = DBNull.Value;

            try
            {
                int intCmd = -1;
                intCmd = App.dbCmdHelper.mLocalWorShip_Insert(drInsertWorship);
                // A result below 1 is treated as a failed insert and routed to the same error
                // message as a thrown exception.
                if (intCmd < 1) throw new Exception("-1");
                if (dtGlWorship != null)
                {
                    // The inserted row and the number returned by the insert go to
                    // mLocalWorShip_Select before the row joins the host table.
                    App.dbCmdHelper.mLocalWorShip_Select(null, false, drInsertWorship, intCmd, null, null, null, null, null, null);
                    dtGlWorship.Rows.Add(drInsertWorship);
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show("심방 예약 입력에 실패하였습니다. 확인후 다시 시도하여 주세요.\n\n" + ec.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Shares the insert path's checks and row builder, then writes the row back under the
        /// LW_NO of the record being edited. drWorship itself is not changed here; the click
        /// handler re-reads it afterwards.
        /// </summary>
        private bool m_LocalWorship_Update()
        {
            if (string.IsNullOrWhiteSpace(dateEdit_LW_REQ_DATE.Text))
            {
                MessageBox.Show("심방요청일자를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                dateEdit_LW_DATE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(buttonEdit_Christ.Text) || string.IsNullOrWhiteSpace(textBlock_LW_CM.Text))
            {
                MessageBox.Show("심방 대상사 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                buttonEdit_Christ.Focus();
                return false;
            }

            try
            {
                DataRow drInsertWorship = m_LocalWorsip_MakeDataRow(true);
                // Both parses read LW_NO from drWorship; a missing row or non-numeric key throws
                // and lands in the catch below as a failed update.
                drInsertWorship["LW_NO"] = int.Parse(drWorship["LW_NO"].ToString());
                App.dbCmdHelper.mLocalWorShip_Update(int.Parse(drWorship["LW_NO"].ToString()), drInsertWorship);
            }
            catch (Exception ec)
            {
                MessageBox.Show("수정에 실패하였습니다. 확인후 다시 시도하여 주세요\n\n" + ec.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Asks for confirmation, deletes by LW_NO, and only after a successful delete removes the
        /// row from the host table. A "No" answer or a failure leaves both the database and the
        /// table untouched.
        /// </summary>
        private void m_LocalWorship_Delete()
        {

            if (MessageBox.Show("심방을 삭제 하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;

            try
            {
                // A count below 1 is turned into an exception so that "nothing deleted" shows the
                // same failure message as a database error.
                if (App.dbCmdHelper.mLocalWorShip_Delete(drWorship["LW_NO"].ToString(), true) < 1)
                    throw new Exception("데이터를 삭제하지 못하였습니다.");
            }
            catch (Exception ec)
            {
                MessageBox.Show("삭제에 실패하였습니다. 다시 시도하여 주세요\n" + ec.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (dtGlWorship != null)
            {
                dtGlWorship.Rows.Remove(drWorship);
            }
            MessageBox.Show("삭제되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        /// <summary>
        /// Re-reads the record into drWorship by its LW_NO. Failures show a message and return
        /// false instead of throwing, and the current callers go on to display the row either way.
        /// </summary>
        private bool m_LocalWorship_Select()
        {
            try
            {
                App.dbCmdHelper.mLocalWorShip_Select(null, false, drWorship, int.Parse(drWorship["LW_NO"].ToString()), null, null, null, null, null, null);
            }
            catch (Exception ec)
            {
                MessageBox.Show("심방 데이터 불러오기가 실패혀였습니다. 창을 닫으신후 다시 시도하여 주세요\n\n" + ec.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        #region [ Action ]

        #region [주일예배 추가/수정/삭제 Button Click]
        /// <summary>
        /// Shows the loading overlay and disables the panel while the insert runs. The finally
        /// block undoes both even when an exception escapes.
        /// </summary>
        private void button_Worship_Insert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;

                // Blocks the calling thread for 600 ms before the insert starts.
                System.Threading.Thread.Sleep(600);
                if (m_LocalWorship_Regist())
                {
                    // After a successful insert the form is cleared for the next entry but stays
                    // in New mode, and focus returns to the member search box.
                    m_Init_Control();
                    buttonEdit_Christ.Focus();
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show("에러가 발생하였습니다.\n" + ec.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        /// <summary>
        /// Same overlay and disable pattern as insert. A successful update re-reads the row and
        /// redraws the form, so the status steps reflect the recomputed LW_STATUS.
        /// </summary>
        private void button_Worship_Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;

                System.Threading.Thread.Sleep(300);
                if (m_LocalWorship_Update())
                {
                    m_LocalWorship_Select();
                    m_Init_Info_Control();
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show("에러가 발생하였습니다.\n" + ec.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the second Bible list from the first one's code. SA801 loads group 24, SA802
        /// loads group 25, and any other value leaves Bible2 with no items. Returns early while
        /// either combo field is still null.
        /// </summary>
        private void comboBoxEdit_Bible1_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (comboBoxEdit_Bible1 == null || comboBoxEdit_Bible2 == null) return;
            comboBoxEdit_Bible2.ItemsSource = null;
            if (comboBoxEdit_Bible1.EditValue.ToString() == "SA801")
            {
                comboBoxEdit_Bible2.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcms, 24, true, "선택");
                comboBoxEdit_Bible2.SelectedIndex = 0;
            }
            else if (comboBoxEdit_Bible1.EditValue.ToString() == "SA802")
            {
                comboBoxEdit_Bible2.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcms, 25, true, "선택");
                comboBoxEdit_Bible2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs the full two-step init again, reloading the code tables from the database and then
        /// redoing the mode-specific setup for the current WorshipAction and row.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;

                System.Threading.Thread.Sleep(300);
                m_Initialize_Class();
                m_Initialize_Re_Class();
            }
            catch (Exception ec)
            {
                MessageBox.Show("에러가 발생하였습니다.\n" + ec.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// m_LocalWorship_Delete shows its own confirmation and error messages; this catch covers
        /// only exceptions that escape it.
        /// </summary>
        private void button_Worship_Delete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;

                System.Threading.Thread.Sleep(300);
                m_LocalWorship_Delete();
            }
            catch (Exception ec)
            {
                MessageBox.Show("에러가 발생하였습니다.\n" + ec.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// Only hides the panel; field values and drWorship stay as they were until the next init
        /// call.
        /// </summary>
        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }

        private void button_Worship_List_Click(object sender, RoutedEventArgs e)
        {
            // The member setup window opens modally, and this panel reloads nothing after it
            // closes.
            var window = new ChristWorshipMemberSetupWindow();
            window.ShowDialog();  // 새 창을 모달로 열기
            window.ShowActivated = true;  // 새 창을 활성화
        }

        #region [교적찾기]

        /// <summary>
        /// Enter and Tab both run the member search. Marking the key handled stops Tab from moving
        /// focus away before the popup opens.
        /// </summary>
        private void buttonEdit_Christ_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Return || e.Key == Key.Tab)     // 엔터키, 탭키
            {
                e.Handled = true; 
                buttonInfo_Christ_Seach_Click(null, null);
            }
            else if (e.Key == Key.Escape)     // ESC
            {
                e.Handled = true;
                mUser_Clear_RequestInfo();
            }
        }

        /// <summary>
        /// Opens the member search popup and, from its output list, fills the requester fields and
        /// then the organization fields. The search year comes from the request date.
        /// </summary>
        private void buttonInfo_Christ_Seach_Click(object sender, RoutedEventArgs e)
        {
            int temp_Year = dateEdit_LW_REQ_DATE.DateTime.Year;
           
            string temp_sect_id = "5";
            string temp_findText = buttonEdit_Christ.Text;

            #region < 조직원 조회 함수 호출 (_1005_PopChristSearchMulti.xaml) >
            ///  조직배정: 중복된 조직원을 조회하지 않기 위해 불러옴
            List<string> param_DupOrg = null;

            //아래함수 사용시 파라미터 필수
            ArrayList param_arrOut = new ArrayList();

            /// 심방요청시:
            /// 검색: 교구_셀, 구역: 전체그룹, 조직대상자만 조회
            PopChristSearchMulti popWin =
                                                                                    new PopChristSearchMulti
                                                                                    (
                                                                                        PopChristSearchMulti_Mode.CellGroupService, false,
                                                                                        temp_Year, temp_sect_id, null, temp_findText,
                                                                                        param_DupOrg, param_arrOut
                                                                                    );
            popWin.ShowActivated = true;
            popWin.Owner = Window.GetWindow(this);
            popWin.ShowDialog();

            //param_arrOut[0], 교적정보는 arrayList의 첫번째 데이터 테이블에 저장
            if (param_arrOut.Count < 1) return;
            DataTable dtResultInfo = (DataTable)param_arrOut[0];
            if (dtResultInfo.Rows.Count < 1) return;
            // Clearing happens only after a member was actually chosen, so closing the popup
            // without a result keeps the previous requester.
            mUser_Clear_RequestInfo();
            DataRow drInfo = dtResultInfo.Rows[0];
            buttonEdit_Christ.Text = drInfo["CM_NAME"].ToString();
            textBlock_LW_CM.Text = drInfo["CM_SEQ"].ToString();
            textBlock_LW_CM_NAME.Text = drInfo["CM_NAME"].ToString();

            // Joins the three mobile parts with dashes. When all three are empty the result is
            // "--", which the next check treats as blank, falling back to CM_TEL_NO.
            textBlock_LW_REQ_TEL.Text = string.Format("{0}-{1}-{2}", drInfo["CM_HP_NO_F"], drInfo["CM_HP_NO_M"], drInfo["CM_HP_NO_L"]);

            if (string.IsNullOrWhiteSpace(textBlock_LW_REQ_TEL.Text.Replace("-", "").Trim()))
            {
                textBlock_LW_REQ_TEL.Text = drInfo["CM_TEL_NO"].ToString();
            }

            textEdit_LW_REQ_ADDRESS.Text = string.Format("{0} {1}", drInfo["CM_ADDRESS"].ToString(), drInfo["CM_STREET"].ToString());

            /// 회원정보의 소속셀을 읽어옴 
            ArrayList drChkCell = (ArrayList)param_arrOut[1];
            // Name, phone and address are already filled at this point. If the member has no
            // organization entry, they stay while the organization fields remain empty from the
            // earlier clear.
            if (drChkCell == null || drChkCell.Count == 0) {
                MessageBox.Show("지역조직에 편성된 인원이 아닙니다.\n인원편성후 다시 실행하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            DataTable drCHK = (DataTable)drChkCell[0];
            if (drCHK == null || drCHK.Rows.Count == 0)
            {
                MessageBox.Show("지역조직에 편성된 인원이 아닙니다.\n인원편성후 다시 실행하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            DataRow drCell = drCHK.Rows[0];

            
            textBlock_LW_ORG_YEAR.Text = drCell["OM_ORG_YEAR"].ToString();
            textBlock_LW_ORG_TYPE.Text = drCell["OM_ORG_TYPE"].ToString();
            textBlock_LW_ORG_CODE.Text = drCell["OM_ORG_CODE"].ToString();
            textBlock_LW_ORG_NAME.Text = drCell["OM_ORG_NAME"].ToString();
            // The tree text comes from OM_ORG_NAME_TREE_EXT, not OM_ORG_NAME_TREE; it is saved as
            // LW_ORG_NAME_TREE.
            textBlock_LW_ORG_NAME_TREE.Text = drCell["OM_ORG_NAME_TREE_EXT"].ToString();

            textEdit_LW_REQ_TITLE.Focus();

            #endregion
        }

        #endregion
        #endregion


    }
}
