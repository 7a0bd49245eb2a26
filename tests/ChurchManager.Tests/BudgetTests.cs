using System.Data;
using ChurchManager;
using Xunit;

namespace ChurchManager.Tests
{
    // The balance and rate columns of one budget account row.
    public class BudgetTests
    {
        [Fact]
        public void UntouchedBudgetLeavesItsWholeAmountAsBalance()
        {
            DataTable dt = new DataTable();
            foreach (string name in new[] { "BA_AMOUNT", "EXT_INCOME_Amount", "EXT_EXPENSE_Amount", "EXT_INCOME_Balance", "EXT_EXPENSE_Balance" })
                dt.Columns.Add(name, typeof(decimal));
            foreach (string name in new[] { "EXT_INCOME_Rate", "EXT_INCOME_RateMax", "EXT_EXPENSE_Rate", "EXT_EXPENSE_RateMax", "EXT_BALANCE_USED_COLOR" })
                dt.Columns.Add(name);
            DataRow row = dt.Rows.Add(1000m, 0m, 0m);

            new DbCmdHelper_Budget(null).mBudget_Used_Process(row);

            Assert.Equal(1000m, row["EXT_INCOME_Balance"]);
            Assert.Equal(1000m, row["EXT_EXPENSE_Balance"]);
            Assert.Equal("0", row["EXT_EXPENSE_Rate"]);
        }
    }
}
