/*
 * Reads one year's total budget from BUDGET_MASTER and returns it as a 64-bit integer. It checks
 * the year, runs a parameterized scalar query inside a transaction that is committed or rolled
 * back, and disposes the command and connection in its finally block.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {

        /// <summary>
        /// Returns 0 when no row matches the year, because ExecuteScalar then yields null and
        /// result keeps its initial value; COALESCE maps a NULL total to 0.
        /// </summary>
        protected internal Int64 mBudget_BudgetTotalSumarry_OrganToYear(String argFilterYear)
        {
            Int64 result = 0;
            // A null, empty or whitespace-only year is rejected before any connection is used.
            if (argFilterYear == null || string.IsNullOrWhiteSpace(argFilterYear))
            {
                throw new Exception("가져올 데이터가 부족합니다.");
            }

            StringBuilder mSbSqlQurey = new StringBuilder();
            mSbSqlQurey.Append("SELECT COALESCE(BM_TOTAL_BUDGET,0) FROM BUDGET_MASTER WHERE BM_YEAR = @BM_YEAR");

            var fbdbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand fbCmd = fbdbCon.CreateCommand();


            ////Command 생성
            fbCmd.CommandType = CommandType.Text;
            fbCmd.CommandText = mSbSqlQurey.ToString();
            // Surrounding spaces are removed so padded input still matches the stored year.
            fbCmd.Parameters.AddWithValue("@BM_YEAR", argFilterYear.Trim());
            Object obj = null;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbdbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTrans = fbdbCon.BeginTransaction();

                fbCmd.Transaction = fbTrans;

                try
                {
                    // Only the first column of the first row is read, so if several rows share the
                    // year, one total is returned.
                    obj = fbCmd.ExecuteScalar();
                    fbTrans.Commit();


                    if (obj != null)
                    {
                        result = Convert.ToInt64(obj);
                    };

                }
                catch (Exception ex)
                {
                    fbTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as a database configuration error, including an
                // error rethrown after rollback.
                throw new Exception(@"데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                if (fbCmd != null)
                {
                    fbCmd.Dispose();
                    fbCmd = null;
                }

                // The connection is closed only if still open, then disposed, so it is released
                // whether the query succeeded or failed.
                if (fbdbCon != null)
                {
                    if (fbdbCon.State != ConnectionState.Closed)
                    {
                        fbdbCon.Close();
                    }

                    fbdbCon.Dispose();
                    fbdbCon = null;
                }
            }

            return result;

        }



    }
}
