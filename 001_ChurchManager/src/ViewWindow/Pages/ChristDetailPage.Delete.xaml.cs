/*
 * Deletes the church member held in drParentChrist after confirming with the user. The member's
 * CM_SEQ key is passed to App.dbCmdHelper, which first reports whether the member exists and which
 * related records point to it. A second confirmation is shown when any related records exist. The
 * member is then deleted, its row is removed from dtParentChrist, and the page closes through
 * button_Close. Exceptions from the lookup, the casts or the delete are caught and shown in an
 * error message box.
 */
using System;
using System.Windows;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// ChristDetailPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristDetailPage : System.Windows.Controls.UserControl
    {
        //[교인정보] 삭제
        private void mUsr_Delete_Christian()
        {

            // Without a row or a non-blank CM_SEQ there is no key to delete by; a DBNull value
            // prints as empty and also stops here.
            if (drParentChrist == null || string.IsNullOrWhiteSpace(drParentChrist["CM_SEQ"].ToString()))
            {
                MessageBox.Show("삭제할 정보가 부족합니다.");
                return;
            }

            // No is the default button, so pressing Enter cancels the deletion.
            if (System.Windows.MessageBox.Show("삭제 처리한 자료는 복구할수 없습니다.\n" +
                "또한 이전 입력하신 데이터에 영향을 미칠수 있습니다.\n\n" +
                 "정말 삭제하시겠습니까?",
                      "",
                      MessageBoxButton.YesNo,
                      MessageBoxImage.Warning,
                      MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                // This unboxing cast succeeds only if the value is boxed as long; any other type
                // throws and goes to the catch block.
                long iSeq = (long)drParentChrist["CM_SEQ"];

                // Element 0 holds existence flags and element 1 holds counts, and the two lists
                // share the same indexes.
                System.Collections.Generic.List<object> checkDataResults = App.dbCmdHelper.fChristMember_IsInserted_Data(iSeq);

                System.Collections.Generic.List<bool> bCheckResults = (System.Collections.Generic.List<bool>)checkDataResults[0];
                System.Collections.Generic.List<long> bCheckCounts = (System.Collections.Generic.List<long>)checkDataResults[1];

                // Flag 0 tells whether the member row itself exists; if it does not, the user is
                // asked to re-query.
                if (!bCheckResults[0])
                {
                    MessageBox.Show(String.Format("교인: {1}의 데이터가 없습니다.\n 재조회후 다시 시도하여 주세요."
                        , drParentChrist["CM_SEQ"].ToString()
                        , drParentChrist["CM_NAME"].ToString()),
                         "",
                          MessageBoxButton.OK,
                          MessageBoxImage.Warning,
                          MessageBoxResult.OK);

                    return;
                }

                // Each flagged category adds one line; "#,0" adds thousands separators, so a count
                // of 1234 shows as "1,234건".
                string strMessages = "";

                //헌금(수입)
                if (bCheckResults[1])
                    strMessages += "헌금(수입): " + bCheckCounts[1].ToString("#,0") + "건\n";

                //심방(대상자)
                if (bCheckResults[2])
                    strMessages += "심방(대상자): " + bCheckCounts[2].ToString("#,0") + "건\n";

                //심방(교역자)
                if (bCheckResults[3])
                    strMessages += "심방(교역자): " + bCheckCounts[3].ToString("#,0") + "건\n";

                //출석
                if (bCheckResults[4])
                    strMessages += "출석: " + bCheckCounts[4].ToString("#,0") + "건\n";



                // The second prompt appears only when at least one category has data; otherwise
                // the first confirmation is enough.
                if (strMessages.Length > 0)
                {
                    if (System.Windows.MessageBox.Show("추가 데이터가 등록된 교인입니다. 삭제하시겠습니까?\n\n" +
                    "교인: " + drParentChrist["CM_NAME"].ToString() + "\n" +
                    strMessages,
                          "",
                          MessageBoxButton.YesNo,
                          MessageBoxImage.Warning,
                          MessageBoxResult.No) != MessageBoxResult.Yes)
                    {
                        return;
                    }

                }


                int iResult = -1;

                iResult = App.dbCmdHelper.fChristMemberDelete(iSeq);

                // Only a positive result removes the local row, which keeps the parent list in
                // step without a re-query.
                if ((dtParentChrist != null) && (iResult > 0))
                {
                    dtParentChrist.Rows.Remove(drParentChrist);
                }


                System.Windows.MessageBox.Show("삭제 되었습니다.",
                                  "",
                                  MessageBoxButton.OK,
                                  MessageBoxImage.Information);



                // Calls the close handler directly with null event args.
                button_Close(this, null);



            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show("교인 삭제에 실패하였습니다. 화면을 종료후 다시 시도하여 주세요\n\n" + e.Message,
                    "[ERROR]",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);

                return;
            }
        }
    }
}
