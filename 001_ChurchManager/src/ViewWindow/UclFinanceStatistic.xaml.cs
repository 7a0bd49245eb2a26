using System.Windows.Controls;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// 재정통계: the accounting overview (_220100_Accounting_Main) with the year's income and
    /// expense totals, budget execution rates and the monthly and yearly charts.
    /// </summary>
    public partial class UclFinanceStatistic : UserControl
    {
        public UclFinanceStatistic()
        {
            InitializeComponent();
        }
    }
}
