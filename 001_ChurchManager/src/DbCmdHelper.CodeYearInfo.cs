/*
 * Reads and updates the yearly organisation records in the Firebird table org_year, along with the
 * per-code counts derived from them. Every method follows the same sequence: it takes a connection
 * from dbConDataHelper, builds the command, calls CommUtility.fClose_mSystem_DbConnect and then
 * begins a transaction. It runs the statement, commits, and rolls back on error. A finally block
 * disposes the command(s) and closes the connection. Two selects load org_year rows, one into a
 * caller's table or row and one into a new three-column table. The count methods write member
 * totals per code into a caller-named table, or copy dgroup1 tallies into a caller's DataTable.
 * The mLocalWorShip_Select overloads only forward to a fuller overload, filling the missing
 * arguments with false or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {

        #region 연혁부서정보를 Select 한다.
        /// <summary>
        /// 년도정보를 Select 한다.
        /// </summary>
        protected internal bool mCodeYearInfoYear_Select(DataTable argDt, DataRow argRow = null, string arg_OrgType = null, string arg_Year = null, string arg_YearText = null)
        {
            string _OrgType = arg_OrgType;
            // The suffix appended to each year in ex_year_txt defaults to this text and is
            // replaced by the trimmed arg_YearText when one is given.
            string _Year_Text = "년도";
            if (string.IsNullOrEmpty(arg_YearText) == false)
            {
                _Year_Text = arg_YearText.Trim();
            }

            System.Text.StringBuilder _StringBuilder = new System.Text.StringBuilder();
            // The suffix is concatenated into the SQL as a literal, so single quotes are doubled:
            // a suffix of yr's becomes 'yr''s', and oy_year 2022 then yields ex_year_txt 2022yr's.
            // The (0=0) condition lets each optional filter be appended with " and ..." whether or
            // not it is the first one.
            _StringBuilder.Append("select oy.*, oy_year || '" + _Year_Text.Replace("'", "''") + "' ex_year_txt from org_year oy where (0=0) ");
            if (!string.IsNullOrWhiteSpace(arg_Year))
            {
                _StringBuilder.Append(" and (oy.oy_year = @oy_year) ");
            }
            if (!string.IsNullOrWhiteSpace(_OrgType))
            {
                _StringBuilder.Append(" and (oy.oy_type = @oy_type) ");
            }
            _StringBuilder.Append(" order by oy.oy_year desc ");

            FbConnection _FbConnection = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand _FbCommand = _FbConnection.CreateCommand();
            _FbCommand.CommandType = CommandType.Text;
            _FbCommand.CommandText = _StringBuilder.ToString();
            // Parameters are added under the same tests as the filters above, so the command text
            // and its parameter list always match.
            if (!string.IsNullOrWhiteSpace(arg_Year))
            {
                _FbCommand.Parameters.AddWithValue("@oy_year", arg_Year.Trim());
            }
            if (!string.IsNullOrWhiteSpace(_OrgType))
            {
                _FbCommand.Parameters.AddWithValue("@oy_type", _OrgType);
            }

            // An error in the inner block is rolled back and rethrown with its original message.
            // The outer catch then wraps it again with the database-settings prefix, so query
            // errors reach callers with that prefix too.
            try
            {

                CommUtility.fClose_mSystem_DbConnect(_FbConnection, dbConDataHelper.databaseServerType);
                FbTransaction _FbTransaction = _FbConnection.BeginTransaction();
                _FbCommand.Transaction = _FbTransaction;

                try
                {
                    FbDataReader _FbDataReader = _FbCommand.ExecuteReader();
                    while (_FbDataReader.Read())
                    {
                        DataRow _DataRow;
                        // With argDt, each record becomes a new appended row. Without it, every
                        // record is written into the same argRow, so the last one read wins.
                        // Because of the descending order, that is the earliest year matched. If
                        // both are null and a record is found, indexing throws and the call fails
                        // with the wrapped exception.
                        if (argDt != null)
                        {
                            _DataRow = argDt.NewRow();
                        }
                        else
                        {
                            _DataRow = argRow;
                        }
                        // Firebird returns unquoted identifiers in upper case, hence these names.
                        // The target row must already have all six columns.
                        _DataRow["OY_UID"] = _FbDataReader["OY_UID"];
                        _DataRow["OY_YEAR"] = _FbDataReader["OY_YEAR"];
                        _DataRow["OY_TYPE"] = _FbDataReader["OY_TYPE"];
                        _DataRow["OY_COPIED"] = _FbDataReader["OY_COPIED"];
                        _DataRow["OY_ORG_CNT"] = _FbDataReader["OY_ORG_CNT"];
                        _DataRow["EX_YEAR_TXT"] = _FbDataReader["EX_YEAR_TXT"];
                        if (argDt != null)
                        {
                            argDt.Rows.Add(_DataRow);
                        }
                    }
                    _FbTransaction.Commit();
                    if (!_FbDataReader.IsClosed)
                    {
                        _FbDataReader.Close();
                        _FbDataReader.Dispose();
                        _FbDataReader = null;
                    }
                }
                catch (Exception _Exception) { _FbTransaction.Rollback(); throw new Exception(_Exception.Message, _Exception); }

            }
            catch (Exception _Exception) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + _Exception.Message, _Exception); }
            finally
            {
                // This runs on success and failure alike. The command is disposed first, then the
                // connection is closed if still open and disposed.
                if (_FbCommand != null)
                {
                    _FbCommand.Dispose();
                    _FbCommand = null;
                }
                if (_FbConnection != null)
                {
                    if (_FbConnection.State != ConnectionState.Closed)
                    {
                        _FbConnection.Close();
                    }
                    _FbConnection.Dispose();
                    _FbConnection = null;
                }
            }

            // Every call that returns gives true; any failure surfaces as an exception instead.
            return true;
        }


        /// <summary>
        /// Uses the same optional year and type filters as the method above, but copies only three
        /// fields into a table it creates, renaming OY_* to ORG_*.
        /// </summary>
        protected internal DataTable mCode_CreatedYear_DbTable_Select(string arg_OrgType, string arg_Year)
        {

            DataTable _dt = new DataTable();
            // All three columns are typed string, so whatever the reader returns is stored through
            // the DataRow's conversion to string.
            _dt.Columns.Add(new DataColumn("ORG_YEAR", typeof(string)));
            _dt.Columns.Add(new DataColumn("ORG_TYPE", typeof(string)));
            _dt.Columns.Add(new DataColumn("ORG_TABLE", typeof(string)));

            string _OrgType = arg_OrgType;

            System.Text.StringBuilder _StringBuilder = new System.Text.StringBuilder();
            _StringBuilder.Append("select oy.* from org_year oy where (0=0) ");
            if (!string.IsNullOrWhiteSpace(arg_Year))
            {
                _StringBuilder.Append(" and (oy.oy_year = @oy_year) ");
            }
            if (!string.IsNullOrWhiteSpace(_OrgType))
            {
                _StringBuilder.Append(" and (oy.oy_type = @oy_type) ");
            }
            _StringBuilder.Append(" order by oy.oy_year desc ");

            FbConnection _FbConnection = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand _FbCommand = _FbConnection.CreateCommand();
            _FbCommand.CommandType = CommandType.Text;
            _FbCommand.CommandText = _StringBuilder.ToString();
            if (!string.IsNullOrWhiteSpace(arg_Year))
            {
                _FbCommand.Parameters.AddWithValue("@oy_year", arg_Year.Trim());
            }
            if (!string.IsNullOrWhiteSpace(_OrgType))
            {
                _FbCommand.Parameters.AddWithValue("@oy_type", _OrgType);
            }

            try
            {

                CommUtility.fClose_mSystem_DbConnect(_FbConnection, dbConDataHelper.databaseServerType);
                FbTransaction _FbTransaction = _FbConnection.BeginTransaction();
                _FbCommand.Transaction = _FbTransaction;

                try
                {
                    FbDataReader _FbDataReader = _FbCommand.ExecuteReader();
                    while (_FbDataReader.Read())
                    {
                        DataRow _DataRow = _dt.NewRow();
                        _DataRow["ORG_YEAR"] = (_FbDataReader["OY_YEAR"]);
                        _DataRow["ORG_TYPE"] = (_FbDataReader["OY_TYPE"]);
                        // OY_TABLE is read only here, so org_year must contain that column for
                        // this call to succeed.
                        _DataRow["ORG_TABLE"] = (_FbDataReader["OY_TABLE"]);
                        _dt.Rows.Add(_DataRow);
                    }
                    _FbTransaction.Commit();
                    if (!_FbDataReader.IsClosed)
                    {
                        _FbDataReader.Close();
                        _FbDataReader.Dispose();
                        _FbDataReader = null;
                    }
                }
                catch (Exception _Exception) { _FbTransaction.Rollback(); throw new Exception(_Exception.Message, _Exception); }

            }
            catch (Exception _Exception) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + _Exception.Message, _Exception); }
            finally
            {
                if (_FbCommand != null)
                {
                    _FbCommand.Dispose();
                    _FbCommand = null;
                }
                if (_FbConnection != null)
                {
                    if (_FbConnection.State != ConnectionState.Closed)
                    {
                        _FbConnection.Close();
                    }
                    _FbConnection.Dispose();
                    _FbConnection = null;
                }
            }

            // When no row matches, the table is returned with its three columns and no rows.
            return _dt;
        }
        #endregion

        #region "연도정보"

        #region "연도별 부서수 수정"
        /// <summary>
        /// 연도별 부서수 수정
        /// </summary>
        /// <param name="arg_Uid"></param>
        /// <param name="arg_OrgCnt"></param>
        /// <returns></returns>
        protected internal int mCodeYearInfo_DepartCnt_Update(string arg_Uid, int? arg_OrgCnt)
        {
            // The trim happens before any try block, so a null uid throws a NullReferenceException
            // without the database-settings wrapping.
            string _Uid = arg_Uid.Trim();

            string _strQuery = " update org_year set  ";

            System.Text.StringBuilder _StringBuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder _CodeWhere = new System.Text.StringBuilder();
            // The separator starts as a space and becomes a comma after the first assignment, so
            // further set clauses could be appended in the same way.
            string _TypeValField = " ";

            _CodeWhere.Append(" where (oy_uid = @oy_uid) ");


            if (arg_OrgCnt.HasValue)
            {
                // The count is written into the SQL as its integer text, not as a parameter. For
                // example, 12 gives " OY_ORG_CNT = 12".
                _StringBuilder.Append(string.Format("{0}OY_ORG_CNT = {1}", _TypeValField, arg_OrgCnt.ToString()));
                _TypeValField = ", ";
            }




            int Ret_Val = -1;

            #region "입력"

            FbConnection _FbConnection = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand _FbCommand = _FbConnection.CreateCommand();
            _FbCommand.CommandType = CommandType.Text;
            // With a count of 12, this yields roughly "update org_year set OY_ORG_CNT = 12 where
            // (oy_uid = @oy_uid)", with extra spaces from the format.
            _FbCommand.CommandText = string.Format("{0} {1} {2} ", _strQuery, _StringBuilder.ToString(), _CodeWhere.ToString());
            _FbCommand.Parameters.AddWithValue("@oy_uid", _Uid);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(_FbConnection, dbConDataHelper.databaseServerType);
                FbTransaction _FbTransaction = _FbConnection.BeginTransaction();
                _FbCommand.Transaction = _FbTransaction;

                try
                {
                    Ret_Val = _FbCommand.ExecuteNonQuery();
                    // Zero affected rows is treated as failure inside the inner try, so the update
                    // is rolled back and the call throws. Any value actually returned is therefore
                    // at least 1.
                    if (Ret_Val == 0)
                    {
                        throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                    }

                    _FbTransaction.Commit();

                }
                catch (Exception _Exception) { _FbTransaction.Rollback(); throw new Exception(_Exception.Message, _Exception); }

            }
            catch (Exception _Exception) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + _Exception.Message, _Exception); }
            finally
            {
                if (_FbCommand != null)
                {
                    _FbCommand.Dispose();
                    _FbCommand = null;
                }
                if (_FbConnection != null)
                {
                    if (_FbConnection.State != ConnectionState.Closed)
                    {
                        _FbConnection.Close();
                    }
                    _FbConnection.Dispose();
                    _FbConnection = null;
                }
            }


            #endregion

            return Ret_Val;
        }
        #endregion

        protected internal int mCodeYearInfo_MemberCnt_Upeate(string arg_TableName, int arg_Org_Year, string arg_Org_Type)
        {
            // These guards return -1 without opening a connection.
            if (string.IsNullOrEmpty(arg_TableName))
            {
                return -1;
            }
            if (string.IsNullOrEmpty(arg_Org_Type))
            {
                return -1;
            }
            if (string.IsNullOrEmpty(arg_Org_Type))
            {
                return -1;
            }



            // Nothing changes this value, so a completed update pass returns 0, while the guards
            // return -1.
            int Ret_Val = 0;

            #region "입력"

            FbConnection _FbConnection = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand _FbCommand = _FbConnection.CreateCommand();
            _FbCommand.CommandType = CommandType.Text;
            _FbCommand.CommandText =
@"
select mm.om_org_code, count(*) cnt
from org_member mm
where mm.om_year_code=@om_year_code
group by mm.om_org_code";
            // The year code is the year and type joined by an underscore: year 2022 with type A
            // looks up om_year_code 2022_A.
            _FbCommand.Parameters.AddWithValue("@om_year_code", string.Format("{0}_{1}", arg_Org_Year, arg_Org_Type));

            // The update commands are collected while the reader is open and only executed after
            // every grouped row has been read.
            List<FbCommand> _List_CommandUpdate = new List<FbCommand>();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(_FbConnection, dbConDataHelper.databaseServerType);
                FbTransaction _FbTransaction = _FbConnection.BeginTransaction();
                _FbCommand.Transaction = _FbTransaction;

                try
                {
                    FbDataReader _FbDataReader = _FbCommand.ExecuteReader();
                    while (_FbDataReader.Read())
                    {
                        FbCommand _FbCommand_Update = _FbConnection.CreateCommand();

                        _FbCommand_Update.CommandType = CommandType.Text;
                        // The table name is formatted straight into the SQL, so it must be a table
                        // identifier with columns dmembercnt and cd_code.
                        _FbCommand_Update.CommandText =
                               string.Format("update {0} set dmembercnt = @dmembercnt where (cd_code = @cd_code) ",
                                      arg_TableName);
                        // Column 1 is the count and column 0 is om_org_code, following the select
                        // list; both are passed as text.
                        _FbCommand_Update.Parameters.AddWithValue("@dmembercnt", _FbDataReader[1].ToString());
                        _FbCommand_Update.Parameters.AddWithValue("@cd_code", _FbDataReader[0].ToString());

                        _FbCommand_Update.Transaction = _FbTransaction;

                        _List_CommandUpdate.Add(_FbCommand_Update);
                    }


                    // All updates share the one transaction, so the commit writes every count or
                    // the rollback leaves none. Codes with no members in that year produce no
                    // group, and their dmembercnt keeps its previous value.
                    foreach (FbCommand _FbCommand_Update in _List_CommandUpdate)
                    {
                        _FbCommand_Update.ExecuteNonQuery();
                    }

                    _FbTransaction.Commit();

                }
                catch (Exception _Exception) { _FbTransaction.Rollback(); throw new Exception(_Exception.Message, _Exception); }

            }
            catch (Exception _Exception) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + _Exception.Message, _Exception); }
            finally
            {
                if (_FbCommand != null)
                {
                    _FbCommand.Dispose();
                    _FbCommand = null;
                }
                // The collected update commands are disposed on both success and failure, after
                // the select command.
                foreach (FbCommand _FbCommand_Update in _List_CommandUpdate)
                {
                    _FbCommand_Update.Dispose();
                }
                if (_FbConnection != null)
                {
                    if (_FbConnection.State != ConnectionState.Closed)
                    {
                        _FbConnection.Close();
                    }
                    _FbConnection.Dispose();
                    _FbConnection = null;
                }
            }


            #endregion

            return Ret_Val;
        }

        #region "교구"
        protected internal int mCodeYearInfo_DepartGroup1_Count(string arg_Tablename_OrgDepart, DataTable arg_dtChristCode)
        {



            int Ret_Val = 0;

            #region "입력"

            FbConnection _FbConnection = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand _FbCommand = _FbConnection.CreateCommand();
            _FbCommand.CommandType = CommandType.Text;
            // The caller's table name is placed directly into the SQL, and the query yields one
            // row per distinct dgroup1 with its row count.
            _FbCommand.CommandText = string.Format(
@"select dgroup1 code, count(*) cnt from {0} ccm group by dgroup1"
            , arg_Tablename_OrgDepart);

            CommUtility.fClose_mSystem_DbConnect(_FbConnection, dbConDataHelper.databaseServerType);
            FbTransaction _FbTransaction = _FbConnection.BeginTransaction();
            _FbCommand.Transaction = _FbTransaction;
            DataTable _DataTable = new DataTable();
            // Errors here are rolled back and rethrown with their original message only. Unlike
            // the other methods, no database-settings prefix is added, and the connection and
            // transaction setup above lies outside this handler.
            try
            {
                FbDataAdapter _FbDataAdapter = new FbDataAdapter();
                _FbDataAdapter.SelectCommand = _FbCommand;

                DataSet _fbDataSet = new DataSet();
                // The adapter fills a new DataSet, and the only result set is taken as Tables[0].
                _FbDataAdapter.Fill(_fbDataSet);
                _DataTable = _fbDataSet.Tables[0];

                _FbTransaction.Commit();

            }
            catch (Exception _Exception) { _FbTransaction.Rollback(); throw new Exception(_Exception.Message, _Exception); }
            finally
            {
                if (_FbCommand != null)
                {
                    _FbCommand.Dispose();
                    _FbCommand = null;
                }
                if (_FbConnection != null)
                {
                    if (_FbConnection.State != ConnectionState.Closed)
                    {
                        _FbConnection.Close();
                    }
                    _FbConnection.Dispose();
                    _FbConnection = null;
                }
            }


            #endregion

            // Each code row takes the count of the first group whose CODE equals its CD_CODE. Rows
            // without a match keep their existing EXT_GROUP_CNT. Both values are read with as
            // string, so a non-string or DBNull on both sides compares as null == null. In that
            // case a null dgroup1 group also matches a null CD_CODE.
            foreach (DataRow _DataRow_src in arg_dtChristCode.Rows)
            {

                foreach (DataRow _DataRow in _DataTable.Rows)
                {
                    if (_DataRow_src["CD_CODE"] as string == _DataRow["CODE"] as string)
                    {
                        _DataRow_src["EXT_GROUP_CNT"] = _DataRow["CNT"];
                        break;
                    }
                }
            }


            // The return value is always 0; the result is delivered by writing into
            // arg_dtChristCode.
            return Ret_Val;
        }
        #endregion

        #endregion


        /// <summary>
        /// Forwards with argIsDeleted false and only the sequence list set; every other filter is
        /// null.
        /// </summary>
        protected internal Int32 mLocalWorShip_Select(DataSet argFillDataSet, ArrayList argArListCmSEQ)
        {
            return this.mLocalWorShip_Select(argFillDataSet, false, null, null, null, null, null, argArListCmSEQ, null, null);
        }

        /// <summary>
        /// Same as the sequence-only overload, but also passes the year list as the eleventh
        /// argument of the fifteen-argument overload.
        /// </summary>
        protected internal Int32 mLocalWorShip_Select(DataSet argFillDataSet, ArrayList argArListCmSEQ, ArrayList argArListYear)
        {
            return this.mLocalWorShip_Select(argFillDataSet, false, null, null, null, null, null, argArListCmSEQ, null, null, argArListYear, null, null, null, null);
        }

        /// <summary>
        /// Passes all ten arguments through unchanged and fills the five trailing arguments of the
        /// fuller overload with null.
        /// </summary>
        protected internal Int32 mLocalWorShip_Select(DataSet argFillDataSet, bool? argIsDeleted, DataRow argRow, int? argFwSeq, string argStartYear, string argEndYear, ArrayList argArListCmName, ArrayList argArListCmSEQ, ArrayList argArListStatus, ArrayList argArListStatusTxt)
        {
            return this.mLocalWorShip_Select(argFillDataSet, argIsDeleted, argRow, argFwSeq, argStartYear, argEndYear, argArListCmName, argArListCmSEQ, argArListStatus, argArListStatusTxt, null, null, null, null, null);
        }

    }
}
