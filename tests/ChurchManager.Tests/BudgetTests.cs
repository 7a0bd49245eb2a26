/*
 * Checks that a budget row of 1000 with no income or expense keeps all 1000 as both balances, in
 * each of the two budget helpers, each given a fresh row.
 */
using System.Data;
using ChurchManager;
using ChurchManager.Library.SimpleBook;
using Xunit;

namespace ChurchManager.Tests
{
    // The balance and rate columns of one budget account row.
    public class BudgetTests
    {
        private static DataRow NewAccountRow()
        {
            DataTable dt = new DataTable();
            foreach (string name in new[] { "BA_AMOUNT", "EXT_INCOME_Amount", "EXT_EXPENSE_Amount", "EXT_INCOME_Balance", "EXT_EXPENSE_Balance" })
                dt.Columns.Add(name, typeof(decimal));
            foreach (string name in new[] { "EXT_INCOME_Rate", "EXT_INCOME_RateMax", "EXT_EXPENSE_Rate", "EXT_EXPENSE_RateMax", "EXT_BALANCE_USED_COLOR" })
                dt.Columns.Add(name);
            // Values fill columns in order: BA_AMOUNT 1000, both amounts 0; balances, rates and
            // colour stay DBNull for the process to set.
            return dt.Rows.Add(1000m, 0m, 0m);
        }

        [Fact]
        public void UntouchedBudgetLeavesItsWholeAmountAsBalance()
        {
            DataRow row = NewAccountRow();
            new DbCmdHelper_Budget(null).mBudget_Used_Process(row);

            Assert.Equal(1000m, row["EXT_INCOME_Balance"]);
            Assert.Equal(1000m, row["EXT_EXPENSE_Balance"]);
            // Columns added without a type hold strings, so the rate is compared as "0".
            Assert.Equal("0", row["EXT_EXPENSE_Rate"]);

            // The simple book's budget page works the row out with its own copy of the rule.
            row = NewAccountRow();
            // A fresh row keeps the first helper's results from passing as the second's.
            new DbCmdHelper_SimpleBook(null).mBudget_Used_Process(row);

            Assert.Equal(1000m, row["EXT_INCOME_Balance"]);
            Assert.Equal(1000m, row["EXT_EXPENSE_Balance"]);
        }
    }
}
