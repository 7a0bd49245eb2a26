/*
 * Reads worship-service definitions from a Firebird database and prepares them for display.
 * fWorship_Sys_Count returns a two-row summary of how many finance-import rows and
 * attendance-history rows refer to one worship sequence number. fWorship_Sys_Select builds a
 * parameterised query from a search object and fills either a whole DataTable or a single DataRow.
 * It then passes each filled row to fn_worship_MakeListData, which derives display text for
 * weekdays, dates and times. Both public methods get their own connection from dbConDataHelper,
 * run their statements inside one transaction, and dispose their command objects and connection in
 * finally.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Returns a table with columns txt and cnt holding up to two rows: the count of
        /// finance_import rows and the count of christ_attend_history rows whose worship column
        /// equals argCD_code. A row is added only when its scalar parses as an int, so the table
        /// can end up with fewer than two rows.
        /// </summary>
        protected internal DataTable fWorship_Sys_Count(int argCD_code)
        {
            // Codes below 1 are rejected before any connection is obtained, so zero and negative
            // values never reach the database.
            if (argCD_code < 1) { throw new Exception("입력할 데이터가 없습니다. [WSR201]"); }
            DataTable resTable = new DataTable();
            resTable.Columns.Add(new DataColumn("txt", typeof(string)));
            resTable.Columns.Add(new DataColumn("cnt", typeof(Int64)));

            FbConnection myCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand myCommandCount = myCon.CreateCommand();
            myCommandCount.CommandType = CommandType.Text;

            FbCommand myCommandStatic = myCon.CreateCommand();
            myCommandStatic.CommandType = CommandType.Text;

            // Collected so the finally block can dispose both commands whichever path the method
            // leaves by.
            List<FbCommand> myCmds = new List<FbCommand>();
            myCmds.Add(myCommandCount);
            myCmds.Add(myCommandStatic);

            myCommandCount.CommandText = " select count(*) from finance_import a where a.fi_worship_seq =  @worship_seq ";
            myCommandStatic.CommandText = " select count(*) from christ_attend_history a where a.cah_worwhip_type =  @worship_seq ";

            // Each command has its own parameter collection, so the same name and value are bound
            // once per command.
            myCommandCount.Parameters.Add("@worship_seq", FbDbType.Integer).Value = argCD_code;
            myCommandStatic.Parameters.Add("@worship_seq", FbDbType.Integer).Value = argCD_code;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(myCon, dbConDataHelper.databaseServerType);
                // Both commands share this transaction; it is committed after both counts are read
                // and rolled back if either read throws.
                FbTransaction mTrans = myCon.BeginTransaction();
                myCommandCount.Transaction = mTrans;
                myCommandStatic.Transaction = mTrans;
                try
                {
                    object resData = myCommandCount.ExecuteScalar();
                    int parseText = 0;

                    // The count(*) scalar is converted through ToString and int.TryParse before
                    // being stored in the Int64 column; a value that does not parse leaves its row
                    // out instead of throwing.
                    if (int.TryParse(resData.ToString(), out parseText))
                    {
                        DataRow resRow = resTable.NewRow();
                        resRow[0] = "헌금";
                        resRow[1] = parseText;
                        resTable.Rows.Add(resRow);
                    }

                    object resData1 = myCommandStatic.ExecuteScalar();

                    parseText = 0;
                    if (int.TryParse(resData1.ToString(), out parseText))
                    {
                        DataRow resRow = resTable.NewRow();
                        resRow[0] = "전체";
                        resRow[1] = parseText;
                        resTable.Rows.Add(resRow);
                    }

                    mTrans.Commit();
                }
                catch (Exception ex)
                {
                    mTrans.Rollback();
                    // The rethrow keeps the original message, and the outer catch then adds the
                    // database-settings prefix, so callers get one combined message with the
                    // original exception chained as inner.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {

                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Cleanup runs on success and failure alike: both commands are disposed first,
                // then the connection is closed if still open and disposed.
                foreach (FbCommand dCmds in myCmds)
                {
                    dCmds.Dispose();
                }

                if (myCon != null)
                {
                    if (myCon.State != ConnectionState.Closed)
                    {
                        myCon.Close();
                    }
                    myCon.Dispose();
                    myCon = null;
                }
            }

            return resTable;
        }
        /// <summary>
        /// Fills argData, which must be named worshipsys, with every matching worship definition,
        /// or writes the matching columns into argDataRow when that is given. Returns
        /// argData.Rows.Count after the read, or 1 whenever argData is null. Passing both arguments
        /// null, or a table with any other name, throws before a query is built.
        /// </summary>
        protected internal int fWorship_Sys_Select(DataTable argData, DataRow argDataRow, Boolean argIsClearData, Library.fWorship_Sys_Search argSearch)
        {
            if (argData == null && argDataRow == null) { throw new Exception("잘못된 데이터 템플릿 입니다. [EW301]"); }
            if (argData != null && argData.TableName != "worshipsys") { throw new Exception("잘못된 데이터 템플릿 입니다. [EW302]"); }
            // Clearing happens before the query runs; when argIsClearData is false, new rows are
            // appended after the existing ones.
            if (argIsClearData) { argData.Clear(); }
            // A missing search object is replaced by a default one, and ClearTrim runs on it
            // before any of its fields are read as filters.
            if (argSearch == null) { argSearch = new Library.fWorship_Sys_Search(); }

            argSearch.ClearTrim();

            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;

            StringBuilder selectBuilder = new StringBuilder();
            string firstTable = "";

            // FIRST 1 goes right after select in the final text, limiting the result to one row
            // when paging is off and exactly one row is requested.
            if (argSearch.page_IsPageing == false && argSearch.page_SetRow == 1)
            {
                firstTable = string.Format(" FIRST 1 ");
            }

            string orderbyBuyilder = " order by cws.cws_name ";

            // The where 1=1 clause lets every optional filter below begin with "and" without
            // checking whether it is the first condition.
            selectBuilder.Append(string.Format(@"
  cws.*
, code_wt.cd_text as cws_wt_txt
, code_type.cd_text as cws_type_txt
from christ_worship_sys cws
    left join christ_code code_wt on (code_wt.cd_code = cws.cws_wt)
    left join christ_code code_type on (code_type.cd_code = cws.cws_type)
where 1=1
            "));


            // Firebird's containing operator matches a substring case-insensitively against both
            // code and name, so "abc" finds any row whose code or name contains that text.
            if (string.IsNullOrEmpty(argSearch.ar_VarietySearch) == false)
            {
                selectBuilder.Append(" and (cws.cws_code containing @varietvalue or cws.cws_name containing @varietvalue )");
                cmd.Parameters.Add("@varietvalue", FbDbType.VarChar).Value = argSearch.ar_VarietySearch;
            }

            if (argSearch.cws_seq.HasValue)
            {
                selectBuilder.Append(" and cws.cws_seq = @cws_seq");
                cmd.Parameters.Add("@cws_seq", FbDbType.Integer).Value = argSearch.cws_seq;
            }

            if (!string.IsNullOrWhiteSpace(argSearch.cws_uid))
            {
                selectBuilder.Append(" and cws.cws_uid = @cws_uid");
                cmd.Parameters.Add("@cws_uid", FbDbType.VarChar).Value = argSearch.cws_uid;
            }
            if (!string.IsNullOrWhiteSpace(argSearch.cws_wtype))
            {
                selectBuilder.Append(" and  cws.cws_wt = @cms_wt ");
                cmd.Parameters.Add("@cms_wt", FbDbType.VarChar).Value = argSearch.cws_wtype;
            }
            if (!string.IsNullOrWhiteSpace(argSearch.cws_wname))
            {
                selectBuilder.Append(" and cws.cws_name containing @cms_name");
                cmd.Parameters.Add("@cms_name", FbDbType.VarChar).Value = argSearch.cws_wname;
            }

            // The date filter keeps definitions whose from/to range includes the given date. It is
            // kept as a string, not appended yet, because it may be combined with the weekday
            // filter below.
            string f_cws_date = "";
            if (argSearch.f_cws_date.HasValue)
            {
                f_cws_date = " (cws.cws_date_from <= @fcws_date and cws.cws_date_to >= @fcws_date) ";

                cmd.Parameters.Add("@fcws_date", FbDbType.Date).Value = argSearch.f_cws_date;
            }

            string f_cws_yoi = "";
            // Each weekday flag that has a value adds an equality test, joined to the previous one
            // with or; a false flag matches rows where that day is false. Example: SundayFlag true
            // and WednesdayFlag true give "cws.cws_wm0=@fcws0 or cws.cws_wm3=@fcws3".
            if (argSearch.SundayFlag.HasValue)
            {
                f_cws_yoi = "  cws.cws_wm0=@fcws0 ";
                cmd.Parameters.Add("@fcws0", FbDbType.Boolean).Value = argSearch.SundayFlag;
            }
            if (argSearch.MondayFlag.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(f_cws_yoi)) { f_cws_yoi = f_cws_yoi + " or "; }
                f_cws_yoi = f_cws_yoi + "  cws.cws_wm1=@fcws1 ";
                cmd.Parameters.Add("@fcws1", FbDbType.Boolean).Value = argSearch.MondayFlag;
            }
            if (argSearch.TuesdayFlag.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(f_cws_yoi)) { f_cws_yoi = f_cws_yoi + " or "; }
                f_cws_yoi = f_cws_yoi + "  cws.cws_wm2=@fcws2 ";
                cmd.Parameters.Add("@fcws2", FbDbType.Boolean).Value = argSearch.TuesdayFlag;
            }
            if (argSearch.WednesdayFlag.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(f_cws_yoi)) { f_cws_yoi = f_cws_yoi + " or "; }
                f_cws_yoi = f_cws_yoi + " cws.cws_wm3=@fcws3 ";
                cmd.Parameters.Add("@fcws3", FbDbType.Boolean).Value = argSearch.WednesdayFlag;
            }
            if (argSearch.ThursdayFlag.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(f_cws_yoi)) { f_cws_yoi = f_cws_yoi + " or "; }
                f_cws_yoi = f_cws_yoi + " cws.cws_wm4=@fcws4 ";
                cmd.Parameters.Add("@fcws4", FbDbType.Boolean).Value = argSearch.ThursdayFlag;
            }
            if (argSearch.FridayFlag.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(f_cws_yoi)) { f_cws_yoi = f_cws_yoi + " or "; }
                f_cws_yoi = f_cws_yoi + " cws.cws_wm5=@fcws5 ";
                cmd.Parameters.Add("@fcws5", FbDbType.Boolean).Value = argSearch.FridayFlag;
            }
            if (argSearch.SaturdayFlag.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(f_cws_yoi)) { f_cws_yoi = f_cws_yoi + " or "; }
                f_cws_yoi = f_cws_yoi + " cws.cws_wm6=@fcws6 ";
                cmd.Parameters.Add("@fcws6", FbDbType.Boolean).Value = argSearch.SaturdayFlag;
            }

            // With both filters, a row passes if it lies in the date range or matches any of the
            // given weekdays: " and ( range or ( day tests ))". Either filter alone is appended by
            // itself, and with neither, no condition is added.
            if (!string.IsNullOrWhiteSpace(f_cws_date) && !string.IsNullOrWhiteSpace(f_cws_yoi))
            {
                selectBuilder.Append(string.Format(" and ( {0} or ( {1} ))", f_cws_date, f_cws_yoi));
            }
            else if (!string.IsNullOrWhiteSpace(f_cws_date))
            {
                selectBuilder.Append(string.Format(" and {0} ", f_cws_date));
            }
            else if (!string.IsNullOrWhiteSpace(f_cws_yoi))
            {
                selectBuilder.Append(string.Format(" and ( {0} ) ", f_cws_yoi));
            }

            // Final text: select, the optional FIRST 1, the column list with joins and filters,
            // then ordering by worship name.
            cmd.CommandText = " select " + firstTable + selectBuilder.ToString() + orderbyBuyilder;

            // Only returned after a successful read, because every failure path below throws.
            int resData = -1;
            try
            {

                con.Open();
                FbTransaction mTrans = con.BeginTransaction();
                cmd.Transaction = mTrans;
                try
                {

                    FbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        DataRow insRow;
                        // In single-row mode every result row is written into the same argDataRow,
                        // so when several rows match, the values of the last row in name order
                        // remain.
                        if (argDataRow != null) { insRow = argDataRow; } else { insRow = argData.NewRow(); }
                        // The target table or row must define all of these columns, plus the
                        // derived text columns that fn_worship_MakeListData sets afterwards.
                        insRow["GRID_CHECKED"] = false;
                        insRow["CWS_SEQ"] = dr["CWS_SEQ"];
                        insRow["CWS_UID"] = dr["CWS_UID"];
                        insRow["CWS_REG_DATE"] = dr["CWS_REG_DATE"];
                        insRow["CWS_MODY_DATE"] = dr["CWS_MODY_DATE"];
                        insRow["CWS_CODE"] = dr["CWS_CODE"];
                        insRow["CWS_WT"] = dr["CWS_WT"];
                        insRow["CWS_CT"] = dr["CWS_CT"];
                        // This and CWS_TYPE_TXT come from left joins on christ_code, so they hold
                        // DBNull when no code row matches.
                        insRow["CWS_WT_TXT"] = dr["CWS_WT_TXT"];

                        insRow["CWS_WM0"] = dr["CWS_WM0"];
                        insRow["CWS_WM1"] = dr["CWS_WM1"];
                        insRow["CWS_WM2"] = dr["CWS_WM2"];
                        insRow["CWS_WM3"] = dr["CWS_WM3"];
                        insRow["CWS_WM4"] = dr["CWS_WM4"];
                        insRow["CWS_WM5"] = dr["CWS_WM5"];
                        insRow["CWS_WM6"] = dr["CWS_WM6"];
                        insRow["CWS_DATE_FROM"] = dr["CWS_DATE_FROM"];
                        insRow["CWS_DATE_TO"] = dr["CWS_DATE_TO"];
                        insRow["CWS_TIME_READY"] = dr["CWS_TIME_READY"];
                        insRow["CWS_TIME_FROM"] = dr["CWS_TIME_FROM"];
                        insRow["CWS_TIME_TO"] = dr["CWS_TIME_TO"];
                        insRow["CWS_PLACE"] = dr["CWS_PLACE"];
                        insRow["CWS_TYPE"] = dr["CWS_TYPE"];
                        insRow["CWS_TYPE_TXT"] = dr["CWS_TYPE_TXT"];

                        insRow["CWS_NAME"] = dr["CWS_NAME"];
                        insRow["CWS_USED"] = dr["CWS_USED"];
                        insRow["CWS_SORT"] = dr["CWS_SORT"];


                        if (argDataRow == null) { argData.Rows.Add(insRow); }
                    }
                    // The commit happens while the reader is still open; the reader is then closed
                    // and disposed only if it has not already closed.
                    mTrans.Commit();

                    if (!dr.IsClosed)
                    {
                        dr.Close();
                        dr.Dispose(); dr = null;
                    }

                    // In single-row mode this yields 1 even when no row matched and argDataRow was
                    // left untouched.
                    if (argData == null) { resData = 1; } else { resData = argData.Rows.Count; }
                }
                catch (Exception ex)
                {
                    // The connection is closed here so it is released before logging and
                    // rethrowing; the finally block then skips the close and only disposes it.
                    mTrans.Rollback();

                    if (con.State != ConnectionState.Closed)
                    {
                        con.Close();
                    }

                    // The error message and then the full command text are appended to a log file
                    // on the C: drive before the exception is rethrown.
                    System.IO.File.AppendAllText(@"c:\ucms-error.txt", "\n\n Command Error::" + DateTime.Now.ToShortDateString() + "\n" + ex.Message.ToString());
                    System.IO.File.AppendAllText(@"c:\ucms-error.txt", "\n\n Command Error::\n" + cmd.CommandText.ToString());

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed)
                    {
                        con.Close();
                    }
                    con.Dispose();
                    con = null;
                }
            }

            // Derived text is filled only after the connection has been released. In table mode
            // every row of argData is processed, including rows that were already there when
            // argIsClearData was false.
            if (argDataRow != null)
            {
                fn_worship_MakeListData(argDataRow);
            }
            else
            {
                foreach (DataRow inrow in argData.Rows)
                {
                    fn_worship_MakeListData(inrow);
                }
            }


            return resData;
        }

        /// <summary>
        /// Turns the raw schedule columns of one row into display text and replaces every non-true
        /// weekday flag, including DBNull, with false. Example: ready 10:30, from 11:00, to 12:30,
        /// with Monday and Sunday set, give CWS_TIME_READY_TXT "10:30", CWS_TIME_TXT " 11:00~12:30"
        /// and CWS_WM_TXT " 월 주일".
        /// </summary>
        private void fn_worship_MakeListData(DataRow forRow)
        {
            StringBuilder week = new StringBuilder();
            StringBuilder date = new StringBuilder();

            StringBuilder time = new StringBuilder();
            StringBuilder worship = new StringBuilder();

            // The as casts yield null for DBNull or for a value of another type, so a missing time
            // produces no text instead of an exception.
            TimeSpan? readytime = forRow["CWS_TIME_READY"] as TimeSpan?;
            TimeSpan? fromtime = forRow["CWS_TIME_FROM"] as TimeSpan?;
            TimeSpan? totime = forRow["CWS_TIME_TO"] as TimeSpan?;

            if (readytime.HasValue) time.Append(readytime.Value.ToString(@"hh\:mm"));
            if (fromtime.HasValue) worship.Append(" " + fromtime.Value.ToString(@"hh\:mm"));
            // The end time is appended even when there is no start time, giving just "~12:30".
            if (totime.HasValue) worship.Append("~" + totime.Value.ToString(@"hh\:mm"));

            // Days are listed Monday through Saturday, and Sunday (CWS_WM0) is appended last, even
            // though it is flag 0.
            if (forRow["CWS_WM1"] as bool? == true)
            {
                week.Append(" 월");
            }
            else
            {
                forRow["CWS_WM1"] = false;
            }

            if (forRow["CWS_WM2"] as bool? == true)
            {
                week.Append(" 화");
            }
            else
            {
                forRow["CWS_WM2"] = false;
            }

            if (forRow["CWS_WM3"] as bool? == true)
            {
                week.Append(" 수");
            }
            else
            {
                forRow["CWS_WM3"] = false;
            }

            if (forRow["CWS_WM4"] as bool? == true)
            {
                week.Append(" 목");
            }
            else
            {
                forRow["CWS_WM4"] = false;
            }

            if (forRow["CWS_WM5"] as bool? == true)
            {
                week.Append(" 금");
            }
            else
            {
                forRow["CWS_WM5"] = false;
            }

            if (forRow["CWS_WM6"] as bool? == true)
            {
                week.Append(" 토");
            }
            else
            {
                forRow["CWS_WM6"] = false;
            }

            if (forRow["CWS_WM0"] as bool? == true)
            {
                week.Append(" 주일");
            }
            else
            {
                forRow["CWS_WM0"] = false;
            }

            // Dates are formatted with the current culture's short date pattern, and a missing
            // start date still lets " ~ " plus the end date appear.
            DateTime? fdate = forRow["CWS_DATE_FROM"] as DateTime?;
            DateTime? tdate = forRow["CWS_DATE_TO"] as DateTime?;

            if (fdate.HasValue)
                date.Append(" " + fdate.Value.ToShortDateString());

            if (tdate.HasValue)
                date.Append(" ~ " + tdate.Value.ToShortDateString());

            // These four text columns must exist in the row's table; they are overwritten on every
            // call, so calling again after editing the flags refreshes them.
            forRow["CWS_WM_TXT"] = week.ToString();
            forRow["CWS_DATE_TXT"] = date.ToString();
            forRow["CWS_TIME_READY_TXT"] = time.ToString();
            forRow["CWS_TIME_TXT"] = worship.ToString();
        }
    }
}
