/*
 * Shows and changes the currency decimal-point setting kept under code FCPOINT. On initialization
 * it reads the stored text and selects combo index 1 only for "0.00", otherwise index 0. The
 * update button writes the combo text back, treats no changed row as a failure, and only on
 * success sets App._CurrencyPoint and says a restart is needed.
 */
using DevExpress.Xpf.Core;
using System;
using System.Windows;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// PopSystemMonetaryUnit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopSystemMonetaryUnit : DXWindow
    {
        public PopSystemMonetaryUnit()
        {
            InitializeComponent();
        }
        private void DxMainWindow_Initialized(object sender, EventArgs e)
        {
            mUser_Window_Initialzed_Event();
        }
        public void mUser_Window_Initialzed_Event()
        {
            // Stays "0" when no FCPOINT row exists, which selects index 0.
            string vSetPoint = "0";
            Library.DsUCMS.CODE_DEFINEDataTable dtbCode = new Library.DsUCMS.CODE_DEFINEDataTable();
            dtbCode.Clear();
            App.dbCmdHelper.mCodeDefine_Select(dtbCode, null, "FCPOINT", null, null);
            if (dtbCode != null && dtbCode.Rows.Count > 0)
            {
                vSetPoint = dtbCode.Rows[0]["CD_TEXT"].ToString();
            }

            switch (vSetPoint)
            {
                // Only the exact text "0.00" selects index 1; any other stored value, e.g. "0",
                // falls to index 0.
                case "0.00":
                    comboBoxEdit_SetPoint.SelectedIndex = 1;
                    break;
                default:
                    comboBoxEdit_SetPoint.SelectedIndex = 0;
                    break;
            }
        }

        private void button_Default_MonetaryUnit_Update_Click(object sender, RoutedEventArgs e)
        {
            string vtxt = comboBoxEdit_SetPoint.Text.Trim();

            if (string.IsNullOrWhiteSpace(vtxt))
            {
                MessageBox.Show("변경할 화폐 소수점단위를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                // Zero changed rows is turned into an exception, so every failure goes through the
                // same message in the catch.
                if (App.dbCmdHelper.mCodeDefine_Update("FCPOINT", null, vtxt, null, null, null, null, null, null) < 1)
                {
                    throw new Exception("값이 변경되지 않았습니다.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("화폐 소수점 단위 변경에 실패하였습니다. 관리자에 문의하여 주세요.\n\n내용:" + ex.Message);
                return;
            }

            // Reached only after a successful write, so the app-wide value never gets ahead of the
            // stored one.
            App._CurrencyPoint = vtxt;
            MessageBox.Show("화폐단위은 화면 재시작이 필요합니다.");
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
