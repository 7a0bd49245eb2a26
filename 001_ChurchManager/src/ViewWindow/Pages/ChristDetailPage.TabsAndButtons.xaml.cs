/*
 * Loads and edits one member record on a detail page, keyed by the CM_SEQ column of the current
 * row drParentChrist. It saves or clears the member photo and reloads the per-member tab tables:
 * family, visits, attendance, offerings, duty, grade, service and education. It also handles the
 * register, update, family, delete, address, e-mail, print and year-refresh controls. The handlers
 * share the page fields drParentChrist, pageActMode and the dtChrist* tables. Family changes are
 * written through App.dbCmdHelper first, and the family table is then cleared and read again so
 * the grid matches the stored state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ChurchManager.ViewWindow.PrintTemplate;
using ChurchManager.ViewWindow.WinLite.notice;
using ChurchManager.Library;
using DevExpress.Xpf.Editors;
using System.Data;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using ChurchManager.Library.SimpleBook;

namespace ChurchManager.ViewWindow.Pages {
	public partial class ChristDetailPage : UserControl {

        /// <summary>
        /// Writes the photo in imageEdit_CM_PHOTO_ID for the given member, or removes it. A
        /// BitmapImage source is redrawn at a fixed size, encoded as JPEG and sent as bytes. Any
        /// other source, including none, clears the editor and writes null for the image. A DataRow
        /// of null, or a blank CM_SEQ, shows a message and writes nothing.
        /// </summary>
        private void mUser_Christ_Image_Update(DataRow drChrist) {
            if (drChrist == null) {
                MessageBox.Show("입력할 항목이 없습니다.");
                return;
            }
            // A DBNull CM_SEQ turns into an empty string through ToString, so it is caught here
            // before the unboxing cast below.
            if (string.IsNullOrWhiteSpace(drChrist["CM_SEQ"].ToString()) == true) {
                MessageBox.Show("입력할 항목이 없습니다.");
                return;
            }
            // This is an unboxing cast, so it needs the column to hold a boxed Int64; any other
            // stored type throws InvalidCastException here.
            Int64 cmSeq = (Int64)drChrist["CM_SEQ"];

            if (imageEdit_CM_PHOTO_ID.Source != null && imageEdit_CM_PHOTO_ID.Source is System.Windows.Media.Imaging.BitmapImage) {

                    // Only a BitmapImage built from a MemoryStream has pixel data that can be read
                    // back here. A BitmapImage without a MemoryStream StreamSource leaves the
                    // method without saving.
                    MemoryStream _source = ((System.Windows.Media.Imaging.BitmapImage)imageEdit_CM_PHOTO_ID.Source).StreamSource as MemoryStream;
                    if (_source == null) {
                        _source = null;
                        return;
                    } else {
                        if (_source.CanRead) {
                            // The stream belongs to the shown BitmapImage, so it is rewound and
                            // left open: the photo stays drawable and a later save reads it again.
                            _source.Position = 0;
                            System.Drawing.Image image = System.Drawing.Image.FromStream(_source);
                            _source = null;

                            // The output is always 145 x 130 pixels, and the aspect ratio is not
                            // kept. For example, a 600 x 400 photo is scaled by about 0.24
                            // horizontally and 0.325 vertically to fill the whole rectangle.
                            int iWidth = 145;
                            int iHeight = 130;
                            System.Drawing.Bitmap oBitmap = new System.Drawing.Bitmap(iWidth, iHeight);
                            System.Drawing.Graphics oGraphic = System.Drawing.Graphics.FromImage(oBitmap);
                            System.Drawing.SolidBrush oBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                        
                            // DrawImage below covers the entire bitmap, so the black fill shows
                            // only where the source image has transparent pixels.
                            oGraphic.FillRectangle(oBrush, 0, 0, oBitmap.Width, oBitmap.Height);
                            oGraphic.DrawImage(image, new System.Drawing.Rectangle(0, 0, oBitmap.Width, oBitmap.Height));

                            MemoryStream ms = new MemoryStream();
                            oBitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                            try {
                                // The JPEG bytes are copied out of the stream in full and the
                                // stream is closed before the database call, so only the byte
                                // array goes on to fChristMember_FAMILY_ADD_UPDATE's sibling
                                // fChristMemberUpdate_Image.
                                Byte[] FileImage = new Byte[ms.Length];

                                ms.Position = 0;
                                ms.Read(FileImage, 0, FileImage.Length);

                                ms.Position = 0;
                                ms.Flush();

                                ms.Close();
                                ms.Dispose();
                                ms = null;

                                App.dbCmdHelper.fChristMemberUpdate_Image(cmSeq, FileImage);

                            } catch (Exception ex) {
                                MessageBox.Show("이미지 등록에 실패하였습니다.\n\n\n" + ex.Message);
                            }

                        }
                    }
            } else {
                // No readable bitmap is shown, so the stored photo is erased: the editor is
                // emptied first, then null is written for this CM_SEQ.
                try {
                    imageEdit_CM_PHOTO_ID.Source = null;
                    imageEdit_CM_PHOTO_ID.Clear();
                    App.dbCmdHelper.fChristMemberUpdate_Image(cmSeq, null);
                } catch (Exception ex) {
                    MessageBox.Show("교인 이미지 삭제에 실패하였습니다.\n\n" + ex.Message);
                }
            }
        }

		/// <summary>
		/// Refreshes every tab for the given row. All eight tables are emptied first, so a null row
		/// leaves every tab blank instead of showing the previous member's data.
		/// </summary>
		private void mUser_Chrsit_Addon_Select(DataRow argDrCurrentRow) {

            dtChristFamily.Clear();
			dtChristLocalWorShip.Clear();
			dtChristAttend.Clear();
			dtChristOffering.Clear();
			dtChristDuty.Clear();
			dtChristGrade.Clear();
			dtChristServ.Clear();
			dtChristEdu.Clear();

			if (argDrCurrentRow == null)
				return;
			
            // The family list is keyed by the page's drParentChrist row, while the tabs below use
            // the CM_SEQ of argDrCurrentRow.
            if (!string.IsNullOrWhiteSpace(argDrCurrentRow["CM_SEQ"].ToString().ToString()) == true) {
                mUser_Christ_Family_Select(drParentChrist["CM_SEQ"].ToString().ToString());
            }

            if (string.IsNullOrWhiteSpace(argDrCurrentRow["CM_SEQ"].ToString().ToString()) == false) {
                // Unboxing cast, so CM_SEQ must be stored as Int64; the blank check above only
                // guards against DBNull and empty values.
                Int64 immCmSeq = (Int64)argDrCurrentRow["CM_SEQ"];

                // Each loader catches its own errors, so one failed tab does not stop the rest.
                mUser_Christ_Attending_Select(immCmSeq);
                mUser_Christ_LocalWorShip_Select(immCmSeq);
                mUser_Christ_Offering_Select(immCmSeq);
                mUser_Christ_Duty_Select(immCmSeq);
                mUser_Christ_Grade_Select(immCmSeq);
                mUser_Christ_Serv_Select(immCmSeq);
                mUser_Christ_Edu_Select(immCmSeq);
            }
        }

        /// <summary>
        /// Empties dtChristFamily and fills it again for one member. The second search argument is
        /// passed as an empty string, and a failure is shown in a message box and not rethrown.
        /// </summary>
        private void mUser_Christ_Family_Select(string arg_cm_seq) {
            try {
                dtChristFamily.Clear();
                App.dbCmdHelper.fChristFamily_Select(dtChristFamily, arg_cm_seq, string.Empty);

            } catch (Exception ex) {
                MessageBox.Show("가족관계 목록 불로오기가 실패하였습니다.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

		/// <summary>
		/// Loads the visit tab for one member and one year. A blank editor text or the text "0"
		/// stops the load with a warning before any query runs.
		/// </summary>
		private void mUser_Christ_LocalWorShip_Select(Int64 argCmSeq) {
            if (dateEdit_Add_LocalWarship_Year.DateTime == null || dateEdit_Add_LocalWarship_Year.Text == "0" || string.IsNullOrWhiteSpace(dateEdit_Add_LocalWarship_Year.Text) == true) {
                MessageBox.Show("검색 년도가 잘못되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The query takes lists. Here each list holds one element: the selected year as text,
            // for example "2023", and below, the member's CM_SEQ as text.
            ArrayList alYear = new ArrayList();
            if (string.IsNullOrWhiteSpace(dateEdit_Add_LocalWarship_Year.Text) == true) {
                alYear.Add(DateTime.Now.Year.ToString());
            } else {
                alYear.Add(dateEdit_Add_LocalWarship_Year.DateTime.Year.ToString());
            }
            
		    try {
                // Results go into the dataset dsUcmsAdd itself rather than a table passed in, so
                // the target table is chosen inside mLocalWorShip_Select.
                var dsUcms = dsUcmsAdd;

                ArrayList alCmSeq = new ArrayList();
                alCmSeq.Add(argCmSeq.ToString());

                App.dbCmdHelper.mLocalWorShip_Select(dsUcms, alCmSeq, alYear);

		    } catch (Exception e) {
		        MessageBox.Show("심방내역 불로오기가 실패하였습니다.\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
		    }

		}

		/// <summary>
		/// Loads the monthly attendance table for one member and the year in the attendance editor.
		/// The year is narrowed to Int16, which holds any year up to 9999 (the Int16 maximum is
		/// 32767). "C01" is passed through as given.
		/// </summary>
		private void mUser_Christ_Attending_Select(Int64 argCmSeq) {
            if (dateEdit_Add_Attendance_Year.DateTime == null || dateEdit_Add_Attendance_Year.Text == "0" || string.IsNullOrWhiteSpace(dateEdit_Add_Attendance_Year.Text) == true) {
                MessageBox.Show("검색 년도가 잘못되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try {
                App.dbCmdHelper.fAttend_StaticDataTo_Month_Select(dtChristAttend, "C01", (Int16)dateEdit_Add_Attendance_Year.DateTime.Year, argCmSeq, null);
            } catch (Exception e) {
                MessageBox.Show("출석내역 불로오기가 실패하였습니다.\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
		}

		/// <summary>
		/// Rebuilds the offering grid from a new table on every call. The fiscal year comes from
		/// the offering date editor; a database error is shown, as the other tab loaders do.
		/// </summary>
		private void mUser_Christ_Offering_Select(Int64 argCmSeq) {

			try {
                // Only the fiscal year and the member sequence are set on the filter, so all other
                // filter fields keep their defaults.
                ChurchManager.Library.SimpleBook.Db_SimpleBook_Select_Filter filter = new ChurchManager.Library.SimpleBook.Db_SimpleBook_Select_Filter();
                filter.sb_FiscalYear        = dateEdit_Add_Offering_Year.DateTime.Year;
                filter.sbo_debtor_cm_seq    = argCmSeq;
                DbCmdHelper_SimpleBook dbCmd = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
                var dt = dbCmd.f_Tbl_Get_SimpleBook();
                dbCmd.f_SimpleBook_Select(dt, null, true, filter);

                christOffering_GridControl.ItemsSource = dt.DefaultView;
			} catch (Exception e) {
			    MessageBox.Show("헌금내역 불로오기가 실패하였습니다.\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
		}

		/// <summary>
		/// Loads the service history by clearing dtChristServ and filling it through a search key
		/// in which only cm_Seq is set, as a string.
		/// </summary>
		private void mUser_Christ_Serv_Select(Int64 argCmSeq) {

			try {
                dtChristServ.Clear();

                mOrgMemberHistorySearchKey filter = new mOrgMemberHistorySearchKey();
                filter.cm_Seq = argCmSeq.ToString();
                App.dbCmdHelper.mOrgMember_Select_History(dtChristServ, filter);
                
			} catch (Exception e) {
			    MessageBox.Show("봉사내역 불로오기가 실패하였습니다.\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
		}

		/// <summary>
		/// Loads the education rows for one member. Every filter argument is null except the member
		/// sequence, which is passed as a string in the sixth position.
		/// </summary>
		private void mUser_Christ_Edu_Select(Int64 argCmSeq) {

		    try {
                dtChristEdu.Clear();
                dbCmdHelperEdu.fEduMember_Select(dtChristEdu, (DataRow)null, (string)null, (string)null, (string)null, argCmSeq.ToString(), (string)null, (string)null, (string)null);
            } catch (Exception e) {
                MessageBox.Show("교육내역 불로오기가 실패하였습니다.\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

		/// <summary>
		/// Opens the family setup dialog for one member, with the page disabled while the dialog is
		/// open. The finally block re-enables the page even when the dialog throws. A dialog error
		/// shows a message and returns false without reloading. Otherwise the family table is read
		/// again after the dialog closes, and false is returned in that case too.
		/// </summary>
		private bool mUser_Christ_Family_Setup(string arg_cm_seq) {

            try {
                this.IsEnabled = false;

                _100102_Win_ChristFamily_Setup _100102_Win_ChristFamily_Setup = new _100102_Win_ChristFamily_Setup(new ArrayList(), arg_cm_seq, string.Empty);
                _100102_Win_ChristFamily_Setup.ShowDialog();

            } catch (Exception ex) {

                MessageBox.Show("오류가 발생하였습니다.\n" + ex.Message, "오류", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;

            } finally {
                this.IsEnabled = true;
            }

            // The dialog may have changed the family in the database, so the grid table is emptied
            // and refilled for the same CM_SEQ.
            try {
                dtChristFamily.Clear();
                App.dbCmdHelper.fChristFamily_Select(dtChristFamily, arg_cm_seq, string.Empty);

            } catch (Exception ex) {
                MessageBox.Show("가족관계 목록 불로오기가 실패하였습니다.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            return false;
        }

        /// <summary>
        /// Lets the user pick members in a multi-select search popup and writes each picked member
        /// into the family identified by argFamiliySeq, together with the holder code and holder
        /// name. It returns true only when at least one member was picked and every write
        /// succeeded. A blank family number stops the method before the popup opens.
        /// </summary>
        private bool mUser_Christ_Family_Add_Member(string argFamiliySeq, string argHolderCode, string argHolderName) {
            if (argFamiliySeq == null || string.IsNullOrWhiteSpace(argFamiliySeq.Trim()) == true) {
                MessageBox.Show("가족으로 추가할 교인의 정보가 부족합니다.\n 교인의 고유 가족번호가 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // Every CM_SEQ already in the family grid is collected and handed to the popup
            // together with the empty result list.
            List<string> expCmSeq = new List<string>() { };
            foreach (DataRowView atRow in dtChristFamily.DefaultView) {
                expCmSeq.Add(atRow["CM_SEQ"].ToString());
            }
            ArrayList alSeq = new ArrayList();
            PopChristSearchMulti pop = new PopChristSearchMulti(alSeq, expCmSeq);
            pop.ShowActivated = true;
            pop.Owner = Window.GetWindow(this);
            pop.ShowDialog();

            // The popup returns its result through alSeq, whose first element is read as a
            // DataTable. An empty list, or a table without rows, means nothing was picked, and
            // nothing is written.
            if (alSeq.Count < 1)
                return false;

            DataTable dt채택교인리스트 = (DataTable)alSeq[0];

            if (dt채택교인리스트.Rows.Count < 1)
                return false;

            // Members are written one at a time. The loop stops at the first failed write and
            // returns false; members handled before it were already sent to
            // fChristMember_FAMILY_ADD_UPDATE.
            foreach (DataRowView atRow in dt채택교인리스트.DefaultView) {
                string cmSeq = atRow["CM_SEQ"].ToString();
                string masterSeq = "";
                if (atRow["CM_FAMILY_MASTER_CM_SEQ"] == null && string.IsNullOrWhiteSpace(atRow["CM_FAMILY_MASTER_CM_SEQ"].ToString()) == true) {
                    masterSeq = atRow["CM_FAMILY_MASTER_CM_SEQ"].ToString();
                } else {
                    masterSeq = atRow["CM_SEQ"].ToString();
                }
                try {
                    App.dbCmdHelper.fChristMember_FAMILY_ADD_UPDATE(cmSeq, masterSeq, argFamiliySeq, null, null, argHolderCode, argHolderName);

                } catch (Exception ex) {
                    MessageBox.Show("교인 합가에 실패하였습니다. 화면을 닫으신후 다시 시도하여 주세요.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the duty history. The query receives the DataSet that owns dtChristDuty cast with
        /// as to DsUCMS, so the result is null if the table is not in a DsUCMS. The member sequence
        /// goes into the list as an Int64.
        /// </summary>
        private void mUser_Christ_Duty_Select(Int64 arg_CmSeq) {

            try {
                dtChristDuty.Clear();

                ArrayList list = new ArrayList();
                list.Add(arg_CmSeq);

                App.dbCmdHelper.fChrist_Duty_Pop_Select(this.dtChristDuty.DataSet as DsUCMS, null, list, null);


            } catch (Exception e) {
                MessageBox.Show("직급내역 불러오기에 실패하였습니다.\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Same pattern as the duty load, but the member sequence goes into the list as a string,
        /// and the target is the DsUCMS that owns dtChristGrade.
        /// </summary>
        private void mUser_Christ_Grade_Select(Int64 arg_CmSeq) {

            try {

                ArrayList cmSeq = new ArrayList();
                cmSeq.Add(arg_CmSeq.ToString());

                dtChristGrade.Clear();
                App.dbCmdHelper.fChrist_Grade_PoP_Select(this.dtChristGrade.DataSet as DsUCMS, null, cmSeq, null);


            } catch (Exception e) {
                MessageBox.Show("신급내역 불러오기에 실패하였습니다.\n\n" + e.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e) {
            button_Close(this, null);
        }

        /// <summary>
        /// Rebuilds the page in its current mode from the same parent list, table and row through
        /// ChristianDetail_Init, with the page disabled during the rebuild. The finally block turns
        /// it back on whether or not the rebuild throws.
        /// </summary>
        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e) {
            try {
                this.IsEnabled = false;
                Action emptyAction = () => { };
                // The empty action is queued at ApplicationIdle priority. The dispatcher thread is
                // busy with this handler, so the action can only run after this handler has
                // returned.
                this.Dispatcher.BeginInvoke(emptyAction, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                
                ChristianDetail_Init(pageActMode, lgParentChrist, dtParentChrist, drParentChrist);

            } catch (Exception ex) {
                throw ex;
            } finally {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Inserts the new member through mUsr_Insert_Christian and then re-initialises the page
        /// according to the button's CommandParameter. A false result from the insert, or an
        /// exception, ends the handler before any mode change.
        /// </summary>
        private void button_Christ_Regist_Click(object sender, RoutedEventArgs e) {

            try {
                if (mUsr_Insert_Christian() == false) {
                    return;
                }

                // The count check runs after a successful insert. When the version is
                // SystemVersion.DCM_F and mChrist_MaxCount is above 100, a notice dialog is shown
                // and the mode switch below is skipped.
                if (App.ThisVersion == SystemVersion.DCM_F &&  App.dbCmdHelper.mChrist_MaxCount() > 100) {
                    _20190822_notice_LiteFree_Limited LiteFree = new _20190822_notice_LiteFree_Limited();
                    LiteFree.ShowDialog();
                    return;
                }

            } catch (Exception ex) {
                MessageBox.Show("교인 등록에 실퍠하였습니다.\n아래 메시지를 확인하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            // The parameter picks the next page state: "view" gives view mode, "modify" gives edit
            // mode, and "new" gives a blank insert form. "family" opens edit mode and then starts
            // a family add. "close" and any other value close the page.
            switch(((Button)sender).CommandParameter.ToString()) {

                case "view": // 조회
                    pageActMode = EmPageActMove.View;
                    ChristianDetail_Re_Init(pageActMode, lgParentChrist, dtParentChrist, drParentChrist, (new Nullable<Int64>()));
                    break;
                case "modify": // 수정
                    pageActMode = EmPageActMove.Mody;
                    ChristianDetail_Re_Init(pageActMode, lgParentChrist, dtParentChrist, drParentChrist, (new Nullable<Int64>()));
                    break;
                case "new": // 신규등록
                    pageActMode = EmPageActMove.Insert;
                    // Insert mode gets null in place of the parent list and the current row, so
                    // the form is not bound to the member just saved.
                    ChristianDetail_Re_Init(pageActMode, null, dtParentChrist, null, (new Nullable<Int64>()));
                    break;
                case "family":
                    pageActMode = EmPageActMove.Mody;
                    ChristianDetail_Re_Init(pageActMode, lgParentChrist, dtParentChrist, drParentChrist, (new Nullable<Int64>()));
                    // button_Christ_FamilyAdd_Click reads drParentChrist, so it must run after the
                    // re-initialisation above has set up the saved member.
                    this.button_Christ_FamilyAdd_Click(null, null);
                    break;
                case "close":
                    button_Close(this, null);
                    break;
                default:
                    button_Close(this, null);
                    break;
            }
        }

        /// <summary>
        /// Saves edits to drParentChrist and rebuilds the page in its current mode. With the
        /// CommandParameter "close", the page is also closed before the confirmation message is
        /// shown. A false result from mUsr_Update_Christian returns without any message.
        /// </summary>
        private void button_Christ_Update_Click(object sender, RoutedEventArgs e) {

            try {
                if (mUsr_Update_Christian(this.drParentChrist) == false) {
                    return;
                }

                ChristianDetail_Re_Init(pageActMode, lgParentChrist, dtParentChrist, drParentChrist, (new Nullable<Int64>()));

                if (((Button)sender).CommandParameter.ToString() == "close") {
                    button_Close(null, null);
                }

                MessageBox.Show("수정되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);

            } catch (Exception ex) {
                MessageBox.Show("수정에 실패 하였습니다.\n\n" + ex.Message, "에러", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

        }

        /// <summary>
        /// Switches the page to insert mode for a new member of the current member's family. The
        /// family master is the row's CM_FAMILY_MASTER_CM_SEQ, or the member's own CM_SEQ when that
        /// column is blank. The as cast yields null unless the column holds a boxed Int64, and a
        /// null master shows an error and stops.
        /// </summary>
        private void button_Christ_FamilyAdd_Click(object sender, RoutedEventArgs e) {

            Nullable<Int64> iLongFamilyMasterSeq;
            iLongFamilyMasterSeq = null;

            if (string.IsNullOrWhiteSpace(this.drParentChrist["CM_FAMILY_MASTER_CM_SEQ"].ToString()) == true) {
                iLongFamilyMasterSeq = (this.drParentChrist["CM_SEQ"] as Nullable<Int64>);
            } else {
                iLongFamilyMasterSeq = (this.drParentChrist["CM_FAMILY_MASTER_CM_SEQ"] as Nullable<Int64>);
            }
            if (iLongFamilyMasterSeq == null) {
                MessageBox.Show("가족추가가 불가능합니다.  화면을 닫으신후 다시 시도하여 주세요.", "[E3050]", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Code, phone, zone code, postcodes and address are copied from the form into page
            // fields before ChristianDetail_Re_Init rebuilds the form in insert mode.
            str_christFamily_Code = this.textEdit_CM_CODE.Text.ToString();
            str_christFamily_Tel = this.textBox_CM_TEL_NO.Text.ToString();
            str_christFamily_ZonecodeHome = this.textEdit_CM_ZoneCode.Text.ToString();
            str_christFamily_Zip1Home = this.textEdit_CM_POST_NO_F.Text.ToString();
            str_christFamily_Zip2Home = this.textEdit_CM_POST_NO_L.Text.ToString();
            str_christFamily_Addr1Home = this.textBox_CM_ADDRESS.Text.ToString();
            str_christFamily_Addr2Home = this.textBox_CM_STREET.Text.ToString();

            pageActMode = EmPageActMove.Insert;
            ChristianDetail_Re_Init(pageActMode, lgParentChrist, dtParentChrist, drParentChrist, iLongFamilyMasterSeq);
        }

        private void button_Christ_Delete_Click(object sender, RoutedEventArgs e) {
            mUsr_Delete_Christian();
        }

        /// <summary>
        /// Opens the postcode search popup with its owner window disabled, and re-enables the owner
        /// in finally. The popup fills _POST_Returns, which is passed by ref.
        /// </summary>
        private void button_Christ_Address_Search_Click(object sender, RoutedEventArgs e) {
            ScriptingHelper_DaumPost_Address _POST_Returns = new ScriptingHelper_DaumPost_Address();
            PopZipCodeSearch _PopZipCodeSearch = new PopZipCodeSearch(ref _POST_Returns);
            _PopZipCodeSearch.Owner = Window.GetWindow(this);
            _PopZipCodeSearch.Owner.IsEnabled = false;
            try {
                _PopZipCodeSearch.ShowActivated = true;
                _PopZipCodeSearch.ShowDialog();
            } catch (Exception ex) {
                throw ex;
            } finally {
                _PopZipCodeSearch.Owner.IsEnabled = true;
            }
            // The fields are overwritten only when a non-empty result came back, so a cancelled
            // search keeps the current address. Focus then moves to the street box either way.
            if (_POST_Returns != null) {
                if (_POST_Returns.isEmpty == false) {
                    this.textEdit_CM_ZoneCode.Text = _POST_Returns.zonecode;
                    this.textEdit_CM_POST_NO_F.Text = _POST_Returns.postcode1;
                    this.textEdit_CM_POST_NO_L.Text = _POST_Returns.postcode2;
                    this.textBox_CM_ADDRESS.Text = _POST_Returns.fullRoadAddr;
                }
            }
            this.textBox_CM_STREET.Focus();
        }

		/// <summary>
		/// Index 0, or no selection (-1), leaves the domain combo narrow at 55 and shows the
		/// free-text domain box. Any later entry widens the combo to 115 and collapses the text
		/// box.
		/// </summary>
		private void comboBox_CM_EMAIL_Domain_SelectionChanged(object sender, RoutedEventArgs e) {
			if (this.comboBoxEdit_CM_EMAIL_Domain.SelectedIndex > 0) {
                this.comboBoxEdit_CM_EMAIL_Domain.Width = 115;

                if (textBox_CM_EMAIL_Domain.Visibility == Visibility.Visible) {
                       textBox_CM_EMAIL_Domain.Visibility = Visibility.Collapsed;
                }
			}
			else {				
				this.comboBoxEdit_CM_EMAIL_Domain.Width = 55;

				if (textBox_CM_EMAIL_Domain.Visibility != Visibility.Visible) {
					textBox_CM_EMAIL_Domain.Visibility = Visibility.Visible;
				}
			}
		}

		/// <summary>
		/// Opens one of three print windows, chosen by the name of the clicked button. Names it
		/// does not know do nothing. App.appDateTimeNowInit is reset first, so the issue date
		/// printed on the certificate is the click time.
		/// </summary>
		private void button_Print_Click(object sender, RoutedEventArgs e) {
            App.appDateTimeNowInit = DateTime.Now;

            switch(((Button)sender).Name.ToString()) {
                case "button_Print_Baptism": // 세례증서 출력

                        PopPrint_Certificate_Baptism _w = new PopPrint_Certificate_Baptism();

                        if (this.drParentChrist != null) {
                            _w.textBlock_Number.Text = this.drParentChrist["CM_CODE"].ToString();

                            if (this.drParentChrist["CM_NAME"] != null &&
                                this.drParentChrist["CM_NAME"] != DBNull.Value &&
                                string.IsNullOrWhiteSpace(this.drParentChrist["CM_NAME"].ToString()) == false)
                                _w.textBlock_Name.Text = this.drParentChrist["CM_NAME"].ToString();

                            if (this.drParentChrist["CM_BIRTHDAY"] != null && this.drParentChrist["CM_BIRTHDAY"] != DBNull.Value && string.IsNullOrWhiteSpace(this.drParentChrist["CM_BIRTHDAY"].ToString()) == false) {
                                // The birthday text is split on '-'. For example, "1985-03-07"
                                // gives year "1985", month "03" and day "07"; a value with fewer
                                // parts leaves the later fields unset.
                                string[] strDay = this.drParentChrist["CM_BIRTHDAY"].ToString().Split('-');
                                if (strDay.Length >= 1)
                                    _w.textBlock_Birth_Year.Text = strDay[0].ToString(); // 생년
                                if (strDay.Length >= 2)
                                    _w.textBlock_Birth_Month.Text = strDay[1].ToString();
                                if (strDay.Length >= 3)
                                    _w.textBlock_Birth_Day.Text = strDay[2].ToString();
                            }

                            // CM_GRADE_DATE is cast straight to DateTime, so a non-blank value of
                            // any other type throws here.
                            if (this.drParentChrist["CM_GRADE_DATE"] != null && this.drParentChrist["CM_GRADE_DATE"] != DBNull.Value && string.IsNullOrWhiteSpace(this.drParentChrist["CM_GRADE_DATE"].ToString()) == false) {
                                _w.textBlock_Grade_Year.Text = ((DateTime)this.drParentChrist["CM_GRADE_DATE"]).Year.ToString();
                                _w.textBlock_Grade_Month.Text = ((DateTime)this.drParentChrist["CM_GRADE_DATE"]).Month.ToString();
                                _w.textBlock_Grade_Day.Text = ((DateTime)this.drParentChrist["CM_GRADE_DATE"]).Day.ToString();
                            }

                            _w.textBlock_Out_Year.Text = App.appDateTimeNowInit.Year.ToString();
                            _w.textBlock_Out_Month.Text = App.appDateTimeNowInit.Month.ToString();
                            _w.textBlock_Out_Day.Text = App.appDateTimeNowInit.Day.ToString();

                            if (this.drParentChrist["CM_GRADE_CHRIST"] != null &&
                                this.drParentChrist["CM_GRADE_CHRIST"] != DBNull.Value &&
                                string.IsNullOrWhiteSpace(this.drParentChrist["CM_GRADE_CHRIST"].ToString()) == false) {
                                // The substring "교회" is removed from the CM_GRADE_CHRIST value
                                // before it is shown in the pastor field.
                                _w.textBlock_Out_Pastor.Text = this.drParentChrist["CM_GRADE_CHRIST"].ToString().Replace("교회", "");
                            }
                            if (this.drParentChrist["CM_GRADE_CHURCH"] != null &&
                                this.drParentChrist["CM_GRADE_CHURCH"] != DBNull.Value &&
                                string.IsNullOrWhiteSpace(this.drParentChrist["CM_GRADE_CHURCH"].ToString()) == false) {
                                _w.textBlock_Out_Church.Text = this.drParentChrist["CM_GRADE_CHURCH"].ToString();
                            }
                        }

                        // The page stays disabled while the certificate dialog is open and is
                        // enabled again once ShowDialog returns.
                        this.IsEnabled = false;
                        _w.ShowDialog();
                        this.IsEnabled = true;

                    break;

                case "button_Print_Offering": // 기부금 영수증
                    Int64 offerSeq = 0;
                    // The receipt and history windows open only if CM_SEQ parses as Int64; a blank
                    // or DBNull value fails TryParse, so nothing opens.
                    if (Int64.TryParse(this.drParentChrist["CM_SEQ"].ToString(), out offerSeq) == true) {
                        var PopupOffering = new PopChristian_OfferingCertificate_Print(offerSeq);
                        PopupOffering.ShowDialog();
                    }
                    break;

                case "button_Print_ChristInfo": // 신급이력 출력
                    Int64 homeSeq = 0;
                    if (Int64.TryParse(this.drParentChrist["CM_SEQ"].ToString(), out homeSeq) == true) {
                        var _PopChristianWindow = new PopChristianPrint(homeSeq);
                        _PopChristianWindow.ShowDialog();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The bool returned by mUser_Christ_Family_Setup is not used by this handler.
        /// </summary>
        private void button_Add_Family_Click(object sender, RoutedEventArgs e) {
            mUser_Christ_Family_Setup(drParentChrist["CM_SEQ"].ToString());
        }

        /// <summary>
        /// Removes the checked members from the current family after a confirmation, then reloads
        /// the family grid. A family of one row has nobody else to remove, so nothing happens.
        /// </summary>
        private void button_Del_Family_Click(object sender, RoutedEventArgs e) {
            if (dtChristFamily.Rows.Count <= 1)
                return;

            // Checked rows are found through the CM_GRID_CHECKED column, and only current rows are
            // searched, so deleted rows are skipped.
            DataRow[] dr삭제_대상교인 = dtChristFamily.Select("CM_GRID_CHECKED=true", "", DataViewRowState.CurrentRows);

            if (dr삭제_대상교인.Length == 0) {
                MessageBox.Show("삭제하실 가족을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // If the shown member is among the checked rows, the whole removal is refused before
            // any write.
            foreach (DataRow atRows in dr삭제_대상교인) {
                string atDefFamiliyCode = atRows["CM_SEQ"].ToString();
                string thisFamiliyCode = drParentChrist["CM_SEQ"].ToString();
                if (atDefFamiliyCode == thisFamiliyCode) {
                    MessageBox.Show("본인은 가족에서 삭제 하실수 없습니다..", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }

            // The question defaults to No, so only an explicit Yes goes on to the database.
            if (MessageBox.Show("선택한 구성원의 가족관계가 모두 초기화 됩니다.\n계속 진행하시겠습니까? ", "[가족삭제]"
                , MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
                return;

            // The list holds the CM_SEQ of every row in the family view, the checked members
            // included, and is passed unchanged with each removal.
            List<string> exceptCmSeq = new List<string>();  // 가족관계에서 빠져나갈 때, 가족으로서 같이 남아 있어야할 가족. 
            {
                foreach (DataRowView atRow in dtChristFamily.DefaultView) {
                    string ccmseq = atRow["CM_SEQ"].ToString();

                    exceptCmSeq.Add(ccmseq);

                    // A blank CM_SEQ in any family row stops the removal before anything is
                    // written.
                    if (string.IsNullOrEmpty(ccmseq) == true) {
                        MessageBox.Show("대상의 필수정보가 없습니다. 새로고침 후 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
            }

            // m_ShowLogin is set to true on the main frame before the writes and to false in
            // finally. A failed write shows an error and returns early, so no reload or success
            // message follows.
            try {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_ShowLogin(true);

                foreach (DataRow drSelect in dr삭제_대상교인) {
                    string x_cm_seq = drSelect["CM_SEQ"].ToString();
                    App.dbCmdHelper.fChristFamily_Update_To_Out(x_cm_seq, exceptCmSeq);
                }
            } catch (Exception ex) {
                MessageBox.Show("가족삭제중 오류가 발생하였습니다. 다시 시도하여 주세요.\n" + ex.Message, "[오류]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            } finally {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_ShowLogin(false);
            }
            // The reload ignores any error, and the success message is shown even if the grid
            // could not be refilled.
            string x_parantCode = drParentChrist["CM_SEQ"].ToString();
            try {
                dtChristFamily.Clear();
                App.dbCmdHelper.fChristFamily_Select(dtChristFamily, x_parantCode, string.Empty);
            } catch { }

            MessageBox.Show("가족삭제가 완료되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// When the visit year changes, dtChristLocalWorShip is cleared and the visits for the
        /// shown member are loaded again; with no current row it does nothing.
        /// </summary>
        private void dateEdit_AddonInfo_Year_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            if (drParentChrist == null)
                return;

            dtChristLocalWorShip.Clear();

            if (drParentChrist["CM_SEQ"] != null && drParentChrist["CM_SEQ"] != DBNull.Value && string.IsNullOrWhiteSpace(drParentChrist["CM_SEQ"].ToString()) == false) {
                // Single quotes and surrounding spaces are stripped before parsing, so "'123' "
                // becomes 123. Text that is still not numeric makes Int64.Parse throw.
                Int64 cmSeq = Int64.Parse(drParentChrist["CM_SEQ"].ToString().Trim().Replace("'", ""));
                mUser_Christ_LocalWorShip_Select(cmSeq);
            }
        }

        /// <summary>
        /// Sets the visit year editor to today's date as short date text; no reload is called here.
        /// </summary>
        private void dateEdit_BtnInfo_Reflash_LocalWarship_Year_Click(object sender, RoutedEventArgs e) {
            App.appDateTimeNowInit = DateTime.Now;
            dateEdit_Add_LocalWarship_Year.Text = App.appDateTimeNowInit.ToShortDateString();
        }

        /// <summary>
        /// Same steps as the visit year handler, but it clears dtChristAttend and reloads
        /// attendance.
        /// </summary>
        private void dateEdit_Add_Attendance_Year_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            if (drParentChrist == null)
                return;

            dtChristAttend.Clear();

            if (drParentChrist["CM_SEQ"] != null && drParentChrist["CM_SEQ"] != DBNull.Value && string.IsNullOrWhiteSpace(drParentChrist["CM_SEQ"].ToString()) == false) {
                Int64 cmSeq = Int64.Parse(drParentChrist["CM_SEQ"].ToString().Trim().Replace("'", ""));
                mUser_Christ_Attending_Select(cmSeq);
            }
        }

        private void dateEdit_BtnInfo_Reflash_Attendance_Year_Click(object sender, RoutedEventArgs e) {
            App.appDateTimeNowInit = DateTime.Now;
            this.dateEdit_Add_Attendance_Year.Text = App.appDateTimeNowInit.ToShortDateString();
        }

        /// <summary>
        /// Clears dtChristOffering and reloads the offering tab for the shown member; the loader
        /// binds the grid to a newly built table.
        /// </summary>
        private void dateEdit_Add_Offering_Year_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            if (drParentChrist == null)
                return;

            dtChristOffering.Clear();

            if (drParentChrist["CM_SEQ"] != null && drParentChrist["CM_SEQ"] != DBNull.Value && string.IsNullOrWhiteSpace(drParentChrist["CM_SEQ"].ToString()) == false) {
                Int64 cmSeq = Int64.Parse(drParentChrist["CM_SEQ"].ToString().Trim().Replace("'", ""));
                mUser_Christ_Offering_Select(cmSeq);
            }
        }

        private void dateEdit_BtnInfo_Reflash_Offering_Year_Click(object sender, RoutedEventArgs e) {
            App.appDateTimeNowInit = DateTime.Now;
            dateEdit_Add_Offering_Year.Text = App.appDateTimeNowInit.ToShortDateString();
        }
    }
}
