/*
 * Writes expense records to the FINANCE_EXPENSE table over a Firebird connection. It can insert a
 * row built from a DataRow, rewrite the editable columns of an existing row by FO_SEQ, or delete a
 * row either physically or by setting FO_DEELTED. Each method builds SQL text piece by piece,
 * using CommUtility helpers to format numbers, dates and flags and FbParameters for the free-text
 * columns. It then gets a fresh connection from dbConDataHelper, runs the statement in its own
 * transaction and commits or rolls back. Failures are rethrown wrapped in a user-facing message,
 * and the command and connection are disposed before returning.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ChurchManager
{
	public partial class DbCmdHelper
	{
		/// <summary>
		/// Inserts one expense row and returns the FO_SEQ the database assigned, read back through
		/// RETURNING; the result stays -1 if the scalar comes back null. Column names and values
		/// are collected in two parallel builders that must stay in step, with each column appended
		/// to both in the same order.
		/// </summary>
		protected internal long mFinance_Expensee_Insert(DataRow argRow)
		{
			if (argRow is null)
			{
				throw new Exception("등록할 데이터가 없습니다.");
			}

			long intRtnS = -1;

			string __m_InsertSql = " INSERT INTO FINANCE_EXPENSE  "; //SQL 기본 문
			string __m_InsertSql_Vals = " VALUES "; //SQL 기본문
			string __m_InsertSql_Return = " RETURNING FO_SEQ  "; //SQL 기본문
			string __m_Delemitter = " , ";
			StringBuilder __L_SqlStrHead_Body = new StringBuilder(); //DML 기본 필드 부
			StringBuilder __L_SqlStrValue_Body = new StringBuilder();  //DML 실제 데이타 부분
			List<FbParameter> __L_SqlParams = new List<FbParameter>();

			// FO_SEQ is drawn from the SEQ_FINANCE_EXPENSE generator inside the statement, so any
			// FO_SEQ already present in the row is ignored.
			__L_SqlStrHead_Body.Append( " FO_SEQ " );
			__L_SqlStrValue_Body.Append( " NEXT VALUE FOR SEQ_FINANCE_EXPENSE" );
			
			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_OUT_DATE");
			// For formatted values the delimiter is handed to the helper instead of being
			// prepended here, unlike the parameter columns further down.
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbDateToSqlValue(argRow["FO_OUT_DATE"], __m_Delemitter));
			__L_SqlStrHead_Body.Append( ", FO_OUT_COUNT " );
			// FO_OUT_COUNT numbers expenses within one FO_OUT_DATE: the subquery takes the highest
			// existing count for that date plus one, and COALESCE turns the NULL from an empty
			// date into 1. Example: a date whose rows have counts 1, 2 and 3 gives 4, and a date
			// with no rows gives 1. The cast requires FO_OUT_DATE to hold a DateTime; DBNull makes
			// it throw before any connection is taken.
			__L_SqlStrValue_Body.Append( ", ( SELECT COALESCE(MAX(FO_OUT_COUNT)+1,1)  FROM FINANCE_EXPENSE WHERE FO_OUT_DATE = '" + ((DateTime)argRow["FO_OUT_DATE"]).ToString("yyyy-MM-dd") + "' )" );

			// Each timestamp is written only when the helper does not report it as empty;
			// otherwise the column is left out of the INSERT, and the table's own default or null
			// applies.
			if (!CommUtility.fDataDbNullToEmpty(argRow["FO_REG_TIMESTAMP"]))
			{
				__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_REG_TIMESTAMP");
				__L_SqlStrValue_Body.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["FO_REG_TIMESTAMP"], __m_Delemitter));
			}

			if (!CommUtility.fDataDbNullToEmpty(argRow["FO_MOD_TIMESTAMP"]))
			{
				__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_MOD_TIMESTAMP");
				__L_SqlStrValue_Body.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["FO_MOD_TIMESTAMP"], __m_Delemitter));
			}

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_REG_CM_SEQ");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_REG_CM_SEQ"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_REG_ADM_SEQ");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_REG_ADM_SEQ"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_MOD_CM_SEQ");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_MOD_CM_SEQ"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_MOD_ADM_SEQ");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_MOD_ADM_SEQ"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_EXPENSE_TYPE");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_EXPENSE_TYPE"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_PAY_TYPE");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_PAY_TYPE"], __m_Delemitter));

			// Free-text columns are bound as named FbParameters rather than formatted literals,
			// and the row's value is passed unchanged, DBNull included.
			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_PAY_TYPE_COMMENT");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_PAY_TYPE_COMMENT");
			__L_SqlParams.Add(new FbParameter("@FO_PAY_TYPE_COMMENT", argRow["FO_PAY_TYPE_COMMENT"]));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_AMOUNT");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_AMOUNT"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_REQUEST_CM_SEQ");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_REQUEST_CM_SEQ"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_REQUEST_CM_NAME");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_REQUEST_CM_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_REQUEST_CM_NAME", argRow["FO_REQUEST_CM_NAME"]));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ORG_SEQ");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ORG_SEQ"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ORG_GIFTER");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_ORG_GIFTER");
			__L_SqlParams.Add(new FbParameter("@FO_ORG_GIFTER", argRow["FO_ORG_GIFTER"]));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_CREDITOR_CM_SEQ");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_CREDITOR_CM_SEQ"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_CREDITOR_CM_NAME");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_CREDITOR_CM_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_CREDITOR_CM_NAME", argRow["FO_CREDITOR_CM_NAME"]));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ACCOUNT");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ACCOUNT"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ACCOUNT_NAME");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_ACCOUNT_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_ACCOUNT_NAME", argRow["FO_ACCOUNT_NAME"]));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ACCOUNT_SUB");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ACCOUNT_SUB"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ACCOUNT_SUB_NAME");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_ACCOUNT_SUB_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_ACCOUNT_SUB_NAME", argRow["FO_ACCOUNT_SUB_NAME"]));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ACCOUNT_DSUB");
			__L_SqlStrValue_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ACCOUNT_DSUB"], __m_Delemitter));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_ACCOUNT_DSUB_NAME");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_ACCOUNT_DSUB_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_ACCOUNT_DSUB_NAME", argRow["FO_ACCOUNT_DSUB_NAME"]));

			__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_COMMENT");
			__L_SqlStrValue_Body.Append(__m_Delemitter + "@FO_COMMENT");
			__L_SqlParams.Add(new FbParameter("@FO_COMMENT", argRow["FO_COMMENT"]));

			// FO_USED and FO_DEELTED follow the same optional pattern as the timestamps, so they
			// are omitted when empty.
			if (!CommUtility.fDataDbNullToEmpty(argRow["FO_USED"]))
			{
				__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_USED");
				__L_SqlStrValue_Body.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FO_USED"], __m_Delemitter));
			}

			if (!CommUtility.fDataDbNullToEmpty(argRow["FO_DEELTED"]))
			{
				__L_SqlStrHead_Body.Append(__m_Delemitter + "FO_DEELTED");
				__L_SqlStrValue_Body.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FO_DEELTED"], __m_Delemitter));
			}

			FbConnection pL_db_con_Write = (FbConnection)this.dbConDataHelper.fGetSqlConnion();
			FbCommand pL_db_cmd_Write = pL_db_con_Write.CreateCommand();
			pL_db_cmd_Write.CommandType = CommandType.Text;
			// Resulting shape: INSERT INTO FINANCE_EXPENSE (FO_SEQ , FO_OUT_DATE , ... ,
			// FO_COMMENT) VALUES (NEXT VALUE FOR SEQ_FINANCE_EXPENSE , ... , @FO_COMMENT)
			// RETURNING FO_SEQ.
			pL_db_cmd_Write.CommandText = String.Format("{0} ({1}) {2} ({3}) {4}", __m_InsertSql, __L_SqlStrHead_Body.ToString(), __m_InsertSql_Vals, __L_SqlStrValue_Body.ToString(), __m_InsertSql_Return );
			foreach (FbParameter __L_Param in __L_SqlParams)
			{
				pL_db_cmd_Write.Parameters.Add(__L_Param);
			}

			try
			{
				// Called with the configured server type on the new connection before the
				// transaction is started on it.
				CommUtility.fClose_mSystem_DbConnect(pL_db_con_Write , this.dbConDataHelper.databaseServerType);
				FbTransaction pL_Tx = pL_db_con_Write.BeginTransaction();
				pL_db_cmd_Write.Transaction = pL_Tx;
				try
				{
					// ExecuteScalar yields the RETURNING column, which is the newly generated
					// FO_SEQ.
					object result = pL_db_cmd_Write.ExecuteScalar();

					// 반환된 값이 null이 아닌지 확인 후 형변환
					if (result != null)
					{
						intRtnS = Convert.ToInt64(result);
					}

					pL_Tx.Commit();
				}
				catch (Exception ex)
				{
					pL_Tx.Rollback();
					// After the rollback this rethrow is caught by the outer handler. Every
					// failure, SQL errors included, therefore reaches the caller under the
					// database-settings message, with the original exception nested two levels
					// deep.
					throw new Exception(ex.Message, ex);
				}

			}
			catch (Exception exS)
			{
				throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exS.Message, exS);
			}
			finally
			{
				// Runs on success and on failure, closing the connection only if it is still open
				// before disposing it.
				if(!(pL_db_cmd_Write is null))
				{
					pL_db_cmd_Write.Dispose();
					pL_db_cmd_Write = null;
				}

				if(!(pL_db_con_Write is null))
				{
					if(!(pL_db_con_Write.State == ConnectionState.Closed))
						pL_db_con_Write.Close();

					pL_db_con_Write.Dispose();
					pL_db_con_Write = null;
				}
			}

			return intRtnS;
		}

		/// <summary>
		/// Rewrites the editable columns of the row whose key equals FO_SEQ and returns 1 once the
		/// transaction commits. It returns 1 even when no row matches, because the affected-row
		/// count from ExecuteNonQuery is not used. Unlike the insert, the timestamps and flags here
		/// are always written, while FO_REG_TIMESTAMP and FO_OUT_COUNT are not in the SET list.
		/// </summary>
		protected internal long mFinance_Expenset_Update(DataRow argRow)
		{
			if (argRow is null)
			{
				throw new Exception("등록할 데이터가 없습니다.[E050030]");
			}

			// FO_SEQ must be present: a null reference, DBNull or a blank string each stop the
			// update before any SQL is built.
			if (argRow["FO_SEQ"] is null || argRow["FO_SEQ"] == DBNull.Value || String.IsNullOrWhiteSpace(argRow["FO_SEQ"].ToString()))
			{
				throw new Exception("수정할 데이터가 부족합니다. [E050040]");
			}

			int intRtnS = -1;

			string __m_UpdateSql = " UPDATE FINANCE_EXPENSE SET "; //SQL 기본문
			StringBuilder __L_SqlStr_Body=new StringBuilder(); //DML 실제 데이타 부분
			StringBuilder __L_SqlStr_Where = new StringBuilder(); //where 조건절
			List<FbParameter> __L_SqlParams = new List<FbParameter>();

			// The first SET item gets a blank delimiter and every later one gets a comma, so
			// FO_MOD_TIMESTAMP has to stay first. Putting another column ahead of it would leave
			// the SET list starting with a comma or missing one.
			string __m_Delemitter = " ";
			__L_SqlStr_Where.Append(" WHERE (FO_SEQ = @FO_SEQ) ");

			__L_SqlStr_Body.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["FO_MOD_TIMESTAMP"], "FO_MOD_TIMESTAMP", __m_Delemitter));

			__m_Delemitter = " , ";
			__L_SqlStr_Body.Append(CommUtility.fDataDbDateToSqlValue(argRow["FO_OUT_DATE"], "FO_OUT_DATE", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_REG_CM_SEQ"], "FO_REG_CM_SEQ", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_REG_ADM_SEQ"], "FO_REG_ADM_SEQ", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_MOD_CM_SEQ"], "FO_MOD_CM_SEQ", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_MOD_ADM_SEQ"], "FO_MOD_ADM_SEQ", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_EXPENSE_TYPE"], "FO_EXPENSE_TYPE", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_PAY_TYPE"], "FO_PAY_TYPE", __m_Delemitter));
			// The text columns use "name = @name" with a matching parameter, while the helpers
			// receive the column name along with the delimiter.
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_PAY_TYPE_COMMENT = @FO_PAY_TYPE_COMMENT");
			__L_SqlParams.Add(new FbParameter("@FO_PAY_TYPE_COMMENT", argRow["FO_PAY_TYPE_COMMENT"]));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_AMOUNT"], "FO_AMOUNT", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_REQUEST_CM_SEQ"], "FO_REQUEST_CM_SEQ", __m_Delemitter));
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_REQUEST_CM_NAME = @FO_REQUEST_CM_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_REQUEST_CM_NAME", argRow["FO_REQUEST_CM_NAME"]));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ORG_SEQ"], "FO_ORG_SEQ", __m_Delemitter));
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_ORG_GIFTER = @FO_ORG_GIFTER");
			__L_SqlParams.Add(new FbParameter("@FO_ORG_GIFTER", argRow["FO_ORG_GIFTER"]));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_CREDITOR_CM_SEQ"], "FO_CREDITOR_CM_SEQ", __m_Delemitter));
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_CREDITOR_CM_NAME = @FO_CREDITOR_CM_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_CREDITOR_CM_NAME", argRow["FO_CREDITOR_CM_NAME"]));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ACCOUNT"], "FO_ACCOUNT", __m_Delemitter));
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_ACCOUNT_NAME = @FO_ACCOUNT_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_ACCOUNT_NAME", argRow["FO_ACCOUNT_NAME"]));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ACCOUNT_SUB"], "FO_ACCOUNT_SUB", __m_Delemitter));
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_ACCOUNT_SUB_NAME = @FO_ACCOUNT_SUB_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_ACCOUNT_SUB_NAME", argRow["FO_ACCOUNT_SUB_NAME"]));
			__L_SqlStr_Body.Append(CommUtility.fDataDbIntToSqlValue(argRow["FO_ACCOUNT_DSUB"], "FO_ACCOUNT_DSUB", __m_Delemitter));
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_ACCOUNT_DSUB_NAME = @FO_ACCOUNT_DSUB_NAME");
			__L_SqlParams.Add(new FbParameter("@FO_ACCOUNT_DSUB_NAME", argRow["FO_ACCOUNT_DSUB_NAME"]));
			__L_SqlStr_Body.Append(__m_Delemitter + "FO_COMMENT = @FO_COMMENT");
			__L_SqlParams.Add(new FbParameter("@FO_COMMENT", argRow["FO_COMMENT"]));
			__L_SqlStr_Body.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FO_USED"], "FO_USED", __m_Delemitter));
			__L_SqlStr_Body.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FO_DEELTED"], "FO_DEELTED", __m_Delemitter));

			FbConnection pL_db_con_Write = (FbConnection)this.dbConDataHelper.fGetSqlConnion();
			FbCommand pL_db_cmd_Write = pL_db_con_Write.CreateCommand();
			pL_db_cmd_Write.CommandType = CommandType.Text;
			// Resulting shape: UPDATE FINANCE_EXPENSE SET FO_MOD_TIMESTAMP ... , FO_OUT_DATE ... ,
			// FO_DEELTED ... WHERE (FO_SEQ = @FO_SEQ).
			pL_db_cmd_Write.CommandText = String.Format("{0} {1} {2} ", __m_UpdateSql, __L_SqlStr_Body.ToString(), __L_SqlStr_Where);
			// The key is bound as the string form of the row's FO_SEQ value, and it is added ahead
			// of the text-column parameters.
			pL_db_cmd_Write.Parameters.AddWithValue("@FO_SEQ", argRow["FO_SEQ"].ToString());
			foreach (FbParameter __L_Param in __L_SqlParams)
			{
				pL_db_cmd_Write.Parameters.Add(__L_Param);
			}

			try
			{
				CommUtility.fClose_mSystem_DbConnect(pL_db_con_Write, this.dbConDataHelper.databaseServerType);

				FbTransaction pL_Tx = pL_db_con_Write.BeginTransaction();
				pL_db_cmd_Write.Transaction = pL_Tx;

				try
				{
					pL_db_cmd_Write.ExecuteNonQuery();
					pL_Tx.Commit();
					// Set only after Commit succeeds, so a failure leaves the method by throwing
					// and never returns -1 from this path.
					intRtnS = 1;
				}
				catch (Exception ex)
				{
					pL_Tx.Rollback();
					// This catch disposes and nulls the command and connection itself, so the null
					// checks in finally skip them on this path.
					pL_db_cmd_Write.Dispose();
					pL_db_cmd_Write = null;
					pL_db_con_Write.Close();
					pL_db_con_Write.Dispose();
					pL_db_con_Write = null;
					throw new Exception(ex.Message, ex);
				}
			}
			catch (Exception exS)
			{
				// Inner failures are wrapped again here, so SQL errors also surface with the
				// database-settings prefix.
				throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exS.Message, exS);
			}
			finally
			{
				if (!(pL_db_cmd_Write is null))
				{
					pL_db_cmd_Write.Dispose();
					pL_db_cmd_Write=null;
				}

				if (!(pL_db_con_Write is null))
				{
					if (!(pL_db_con_Write.State == ConnectionState.Closed))
						pL_db_con_Write.Close();

					pL_db_con_Write.Dispose();
					pL_db_con_Write=null;
				}
			}
			return intRtnS;
		}

		/// <summary>
		/// Deletes one expense by FO_SEQ. When argIsPDelete is true the row is removed; otherwise
		/// it is kept and FO_DEELTED is set to 1. Returns the affected-row count from
		/// ExecuteNonQuery, so 0 means no row had that key.
		/// </summary>
		protected internal int mFinance_Expense_Delete(string argDelSeq, bool argIsPDelete)
		{
			// argDelSeq must be non-null and contain at least one non-blank character.
			if (argDelSeq is null || String.IsNullOrWhiteSpace(argDelSeq.ToString().Trim()))
			{
				throw new Exception("삭제할 코드 데이터 정보가 부족합니다.");
			}

			int intRtnS = -1;

			FbConnection pL_db_con_Write = (FbConnection)this.dbConDataHelper.fGetSqlConnion();
			FbCommand pL_db_cmd_Write = pL_db_con_Write.CreateCommand();
			pL_db_cmd_Write.CommandType = CommandType.Text;
			if (argIsPDelete)
			{
				pL_db_cmd_Write.CommandText = "DELETE FROM FINANCE_EXPENSE WHERE (FO_SEQ = @FO_SEQ)";
			}
			else
			{
				pL_db_cmd_Write.CommandText = "UPDATE FINANCE_EXPENSE SET FO_DEELTED = 1 where (FO_SEQ = @FO_SEQ)";
			}
			// The key is trimmed and stripped of single quotes before binding; for example, " '42'
			// " becomes 42.
			pL_db_cmd_Write.Parameters.AddWithValue("@FO_SEQ", argDelSeq.ToString().Trim().Replace("'", ""));
			
			try
			{
				CommUtility.fClose_mSystem_DbConnect(pL_db_con_Write, this.dbConDataHelper.databaseServerType);

				FbTransaction pL_Tx = pL_db_con_Write.BeginTransaction();

				pL_db_cmd_Write.Transaction = pL_Tx;
				try
				{
					// The affected-row count is captured before Commit, so it is returned only
					// when the commit also succeeds.
					intRtnS = pL_db_cmd_Write.ExecuteNonQuery();
					pL_Tx.Commit();
				}
				catch (Exception ex)
				{
					pL_Tx.Rollback();
					throw new Exception(ex.Message, ex);
				}
			}
			catch (Exception exx)
			{
				// As in the other methods, an inner failure is rolled back, rethrown, and then
				// wrapped again here with the retry message.
				throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + exx.Message, exx);
			}
			finally
			{
				// No null checks are used here because both objects are assigned before the try
				// and are never nulled inside it.
				pL_db_cmd_Write.Dispose();
				pL_db_cmd_Write = null;
				pL_db_con_Write.Close();
				pL_db_con_Write.Dispose();
				pL_db_con_Write = null;
			}

			return intRtnS;
		}
	}
}
