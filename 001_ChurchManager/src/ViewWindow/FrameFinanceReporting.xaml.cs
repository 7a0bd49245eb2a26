using System.Windows.Controls;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// 재정보고: the finance report frame (_22B0301_Report_Main), which switches between the
    /// income/expense, income, expense, condition and voucher reports.
    /// </summary>
    public partial class FrameFinanceReporting : UserControl
    {
        public FrameFinanceReporting()
        {
            InitializeComponent();
        }
    }
}
