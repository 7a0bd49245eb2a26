/*
 * Reads, updates and inserts rows of the CHRIST_CODE_DEFINE table in a Firebird database for the
 * DbCmdHelper partial class. Each method follows the same pattern: it builds SQL text, gets a
 * connection from dbConDataHelper.fGetSqlConnion, calls CommUtility.fClose_mSystem_DbConnect, and
 * runs the command inside an FbTransaction. On success the transaction commits; on failure it
 * rolls back and the error is rethrown with a database-settings message in front. A finally block
 * always disposes the command and closes and disposes the connection. The two
 * mChristCode_TreeSelect overloads at the end only forward to a longer overload.
 */
using ChurchManager.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;
using System.Text;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region 기초코드설정

        /// <summary>
        /// 목록 쿼리
        /// </summary>
        /// <param name="argDt"></param>
        /// <param name="argDeleted"></param>
        /// <param name="argUsed"></param>
        /// <param name="argIsHiddenShow"></param> 관리화면에서 숨김항목 포함 표시
        /// <returns></returns>
        protected internal bool mChristCodeDefine_Select(DataTable argDt,
                                                         bool argDeleted,
                                                         bool argUsed,
                                                         bool argIsHiddenShow)
        {

            // Builds the SELECT one clause at a time. Every branch below adds a WHERE, so the
            // later "AND (CDD_USED = 1)" always has a WHERE in front of it.
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_VALUE, CDD_TYPE, CDD_MAX_DEPTH, CDD_SORT_NO, CDD_TABLE_NAME, CDD_USED, CDD_DELETED, CCD_CAN_MODY, CCD_CAN_USED, CCD_CAN_DELETE, CCD_CAN_PDELETE, CCD_CAN_MODY_TEXT, CCD_CAN_VIEW_VALUE, CCD_CAN_MODY_VALUE, CCD_CAN_VIEW_CODE, CCD_CAN_MODY_CODE, CCD_CAN_ADD_CODE_DATA, CCD_CAN_SORT_DATA, CCD_PARENT_CCD_SEQ, CCD_TREE_DEPTH, CCD_USING_YEAR, CCD_CD_TO_PARENT_CD_SEQ, CCD_SHOW_MANAGE, CCD_USE_D1, CCD_USE_D2, CCD_USE_D3");
            sb.Append(" FROM CHRIST_CODE_DEFINE ");

            // When hidden items are shown, only the deleted flag filters rows. Otherwise a
            // CCD_SHOW_MANAGE = 1 condition comes first and the deleted test is joined with AND.
            if (argIsHiddenShow)
            {
                if (argDeleted)
                {
                    sb.Append(" WHERE (CDD_DELETED = 1) ");
                }
                else
                {
                    sb.Append(" WHERE (CDD_DELETED = 0) ");
                }
            }
            else
            {
                // Example: argIsHiddenShow false, argDeleted false and argUsed true give "WHERE
                // (CCD_SHOW_MANAGE = 1) AND (CDD_DELETED = 0) AND (CDD_USED = 1)".
                sb.Append(" WHERE (CCD_SHOW_MANAGE = 1) ");
                if (argDeleted)
                {
                    sb.Append(" AND (CDD_DELETED = 1) ");
                }
                else
                {
                    sb.Append(" AND (CDD_DELETED = 0) ");
                }
            }

            // When argUsed is false, no used filter is added, so used and unused rows both come
            // back.
            if (argUsed)
            {
                sb.Append(" AND (CDD_USED = 1) ");
            }
            // Rows with equal CDD_SORT_NO are ordered by CDD_CODE, so the order is stable for
            // callers that fill lists from argDt.
            sb.Append(" ORDER BY CDD_SORT_NO ASC, CDD_CODE ASC ");

            // The "as" cast yields null if the helper returns a non-Firebird connection. In that
            // case the CreateCommand call that follows fails before any try block.
            FbConnection vMapping = (dbConDataHelper.fGetSqlConnion()) as FbConnection;
            FbCommand vMapping2 = vMapping.CreateCommand();

            vMapping2.CommandType = CommandType.Text;
            vMapping2.CommandText = sb.ToString();

            try
            {
                // This call comes before BeginTransaction because a Firebird transaction can only
                // start on an open connection. It sits inside the try, so a failure here is also
                // reported with the database-settings prefix.
                CommUtility.fClose_mSystem_DbConnect(vMapping, dbConDataHelper.databaseServerType);

                FbTransaction vMapping3 = vMapping.BeginTransaction();
                vMapping2.Transaction = vMapping3;

                try
                {
                    // Each result row becomes a new DataRow in argDt. Rows already in the table
                    // are kept, and the new rows are appended after them.
                    FbDataReader dread = vMapping2.ExecuteReader();
                    while (dread.Read())
                    {
                        // argDt must already contain a column for every name assigned below; the
                        // DataRow indexer throws for an unknown column. Values are copied as
                        // objects, so NULL columns arrive as DBNull.Value.
                        DataRow dr = argDt.NewRow();

                        dr["CDD_SEQ"] = dread["CDD_SEQ"];
                        dr["CDD_CODE"] = dread["CDD_CODE"];
                        dr["CDD_TEXT"] = dread["CDD_TEXT"];
                        dr["CDD_VALUE"] = dread["CDD_VALUE"];
                        dr["CDD_TYPE"] = dread["CDD_TYPE"];
                        dr["CDD_MAX_DEPTH"] = dread["CDD_MAX_DEPTH"];
                        dr["CDD_SORT_NO"] = dread["CDD_SORT_NO"];

                        dr["CDD_TABLE_NAME"] = dread["CDD_TABLE_NAME"];
                        dr["CDD_USED"] = dread["CDD_USED"];
                        dr["CDD_DELETED"] = dread["CDD_DELETED"];
                        dr["CCD_CAN_MODY"] = dread["CCD_CAN_MODY"];
                        dr["CCD_CAN_USED"] = dread["CCD_CAN_USED"];
                        dr["CCD_CAN_DELETE"] = dread["CCD_CAN_DELETE"];
                        dr["CCD_CAN_PDELETE"] = dread["CCD_CAN_PDELETE"];
                        dr["CCD_CAN_VIEW_VALUE"] = dread["CCD_CAN_VIEW_VALUE"];
                        dr["CCD_CAN_MODY_TEXT"] = dread["CCD_CAN_MODY_TEXT"];
                        dr["CCD_CAN_MODY_VALUE"] = dread["CCD_CAN_MODY_VALUE"];
                        dr["CCD_CAN_VIEW_CODE"] = dread["CCD_CAN_VIEW_CODE"];
                        dr["CCD_CAN_MODY_CODE"] = dread["CCD_CAN_MODY_CODE"];
                        dr["CCD_CAN_ADD_CODE_DATA"] = dread["CCD_CAN_ADD_CODE_DATA"];
                        dr["CCD_CAN_SORT_DATA"] = dread["CCD_CAN_SORT_DATA"];
                        dr["CCD_PARENT_CCD_SEQ"] = dread["CCD_PARENT_CCD_SEQ"];
                        dr["CCD_TREE_DEPTH"] = dread["CCD_TREE_DEPTH"];
                        dr["CCD_USING_YEAR"] = dread["CCD_USING_YEAR"];


                        dr["CCD_PARENT_CCD_SEQ"] = dread["CCD_PARENT_CCD_SEQ"];
                        dr["CCD_TREE_DEPTH"] = dread["CCD_TREE_DEPTH"];
                        dr["CCD_USING_YEAR"] = dread["CCD_USING_YEAR"];
                        dr["CCD_CD_TO_PARENT_CD_SEQ"] = dread["CCD_CD_TO_PARENT_CD_SEQ"];
                        dr["CCD_SHOW_MANAGE"] = dread["CCD_SHOW_MANAGE"];

                        dr["CCD_USE_D1"] = dread["CCD_USE_D1"];
                        dr["CCD_USE_D2"] = dread["CCD_USE_D2"];
                        dr["CCD_USE_D3"] = dread["CCD_USE_D3"];

                        // The row is added only after all columns are set, so a failure partway
                        // through leaves no half-filled row in argDt.
                        argDt.Rows.Add(dr);

                    }

                    // The commit ends the read-only transaction. The reader is closed afterwards
                    // only if it is still open.
                    vMapping3.Commit();
                    if ((dread.IsClosed == false))
                    {
                        dread.Close();
                        dread.Dispose();
                        dread = null;
                    }

                }
                catch (Exception ex)
                {
                    // Rolls back, then rethrows with the same message. The outer catch then adds
                    // the database-settings prefix, so the caller sees one combined message with
                    // the original exception nested inside.
                    vMapping3.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // This wraps every failure after the command is created, including connection and
                // SQL errors, so the prefix does not by itself mean the cause was configuration.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure. The command is disposed before the connection it
                // belongs to is closed.
                if ((vMapping2 != null))
                {
                    vMapping2.Dispose();
                    vMapping2 = null;
                }

                if ((vMapping != null))
                {
                    if ((vMapping.State != ConnectionState.Closed))
                    {
                        vMapping.Close();
                    }
                    vMapping.Dispose();
                    vMapping = null;
                }
            }

            // Returns true whenever it returns at all; every failure reaches the caller as an
            // exception, never as false.
            return true;
        }

        /// <summary>
        /// 목록 수정 쿼리
        /// </summary>
        /// <param name="argCodeDefine"></param>
        /// <returns></returns>
        protected internal int mChristCodeDefine_Update(ChristCodeDefine argCodeDefine)
        {

            // argCodeDefine must be non-null and carry a non-blank _CDD_SEQ, because that value is
            // the only key in the WHERE clause.
            if ((argCodeDefine == null))
            {
                throw new Exception("수정 데이터가 잘못되었습니다.");
            }
            if ((argCodeDefine._CDD_SEQ == null) | (argCodeDefine._CDD_SEQ == DBNull.Value) || string.IsNullOrWhiteSpace(argCodeDefine._CDD_SEQ.ToString()))
            {
                throw new Exception("수정 기준 데이터가 잘못되었습니다.");
            }

            // The UPDATE is put together from three pieces: the fixed head, the SET list in sbUP,
            // and the WHERE in sbWHERE. They are joined at CommandText.
            string sql = " update CHRIST_CODE_DEFINE set  ";
            // spc starts as a space and becomes ", " after the first assignment, so only the
            // second and later SET items get a separating comma.
            string spc = " ";

            StringBuilder sbUP = new StringBuilder();
            StringBuilder sbWHERE = new StringBuilder();
            Dictionary<string, object> vParams = new Dictionary<string, object>();

            // The key is passed as a parameter rather than written into the SQL text. It is sent
            // as a string.
            sbWHERE.Append(" where (CDD_SEQ = @CDD_SEQ) ");
            vParams.Add("@CDD_SEQ", argCodeDefine._CDD_SEQ.ToString());

            // Each optional field is skipped when it is null, DBNull or blank text, so only the
            // supplied fields are changed. The flag fields must hold boxed bool values, because
            // the (bool) cast throws for anything else.
            if ((argCodeDefine._CCD_CAN_USED != null) & (argCodeDefine._CCD_CAN_USED != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CCD_CAN_USED.ToString())))
            {
                // The flags are written as literal 1 or 0, so they need no parameters.
                if ((bool)argCodeDefine._CCD_CAN_USED)
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_USED = 1", spc));
                }
                else
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_USED = 0", spc));
                }
                spc = ", ";
            }
            if ((argCodeDefine._CDD_CAN_MODY != null) & (argCodeDefine._CDD_CAN_MODY != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CDD_CAN_MODY.ToString())))
            {
                if ((bool)argCodeDefine._CDD_CAN_MODY)
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_MODY = 1", spc));
                }
                else
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_MODY = 0", spc));
                }
                spc = ", ";
            }
            if ((argCodeDefine._CCD_CAN_DELETE != null) & (argCodeDefine._CCD_CAN_DELETE != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CCD_CAN_DELETE.ToString())))
            {
                if ((bool)argCodeDefine._CCD_CAN_DELETE)
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_DELETE = 1", spc));
                }
                else
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_DELETE = 0", spc));
                }
                spc = ", ";
            }

            if ((argCodeDefine._CDD_SHOW_MANAGE != null) & (argCodeDefine._CDD_SHOW_MANAGE != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CDD_SHOW_MANAGE.ToString())))
            {
                if ((bool)argCodeDefine._CDD_SHOW_MANAGE)
                {
                    sbUP.Append(string.Format(" {0}CCD_SHOW_MANAGE = 1", spc));
                }
                else
                {
                    sbUP.Append(string.Format(" {0}CCD_SHOW_MANAGE = 0", spc));
                }
                spc = ", ";
            }
            if ((argCodeDefine._CCD_CAN_PDELETE != null) & (argCodeDefine._CCD_CAN_PDELETE != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CCD_CAN_PDELETE.ToString())))
            {
                if ((bool)argCodeDefine._CCD_CAN_PDELETE)
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_PDELETE = 1", spc));
                }
                else
                {
                    sbUP.Append(string.Format(" {0}CCD_CAN_PDELETE = 0", spc));
                }
                spc = ", ";
            }
            // Text fields are trimmed and sent as parameters. Example: with only _CCD_CAN_USED =
            // true and _CDD_TEXT = " Choir " set, the SET list is "CCD_CAN_USED = 1 , CDD_TEXT =
            // @CDD_TEXT" and @CDD_TEXT is "Choir".
            if ((argCodeDefine._CDD_TEXT != null) & (argCodeDefine._CDD_TEXT != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CDD_TEXT.ToString())))
            {
                sbUP.Append(string.Format(" {0}CDD_TEXT = @CDD_TEXT ", spc));
                vParams.Add("@CDD_TEXT", argCodeDefine._CDD_TEXT.ToString().Trim());
                spc = ", ";
            }
            if ((argCodeDefine._CDD_TYPE != null) & (argCodeDefine._CDD_TYPE != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CDD_TYPE.ToString())))
            {
                sbUP.Append(string.Format(" {0}CDD_TYPE = @CDD_TYPE ", spc));
                vParams.Add("@CDD_TYPE", argCodeDefine._CDD_TYPE.ToString().Trim());
                spc = ", ";
            }
            // CDD_SORT_NO is sent as trimmed text, so the value's string form must be something
            // the database accepts for that column.
            if ((argCodeDefine._CDD_SORT_NO != null) & (argCodeDefine._CDD_SORT_NO != DBNull.Value) && (!string.IsNullOrWhiteSpace(argCodeDefine._CDD_SORT_NO.ToString())))
            {
                sbUP.Append(string.Format(" {0}CDD_SORT_NO = @CDD_SORT_NO ", spc));
                vParams.Add("@CDD_SORT_NO", argCodeDefine._CDD_SORT_NO.ToString().Trim());
                spc = ", ";
            }


            // Starts at -1. The method only returns after a successful ExecuteNonQuery, so the
            // caller never sees -1.
            int vint_ret = -1;

            FbConnection vMapping = (dbConDataHelper.fGetSqlConnion()) as FbConnection;
            FbCommand vMapping2 = vMapping.CreateCommand();

            vMapping2.CommandType = CommandType.Text;
            vMapping2.CommandText = string.Format("{0} {1} {2} ", sql, sbUP.ToString(), sbWHERE.ToString());

            // Every collected parameter, including @CDD_SEQ, is bound by name. Its value type
            // comes from the object stored in vParams.
            foreach (KeyValuePair<string, object> vParam in vParams)
            {
                vMapping2.Parameters.AddWithValue(vParam.Key, vParam.Value);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(vMapping, dbConDataHelper.databaseServerType);

                FbTransaction vMapping3 = vMapping.BeginTransaction();
                vMapping2.Transaction = vMapping3;

                try
                {
                    vint_ret = vMapping2.ExecuteNonQuery();

                    // Zero affected rows, such as a CDD_SEQ that matches no row, is treated as a
                    // failure. The inner catch then rolls back and rethrows it.
                    if ((vint_ret == 0))
                    {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }
                    vMapping3.Commit();

                }
                catch (Exception ex)
                {
                    vMapping3.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if ((vMapping2 != null))
                {
                    vMapping2.Dispose();
                    vMapping2 = null;
                }
                if ((vMapping != null))
                {
                    if ((vMapping.State != ConnectionState.Closed))
                    {
                        vMapping.Close();
                    }
                    vMapping.Dispose();
                    vMapping = null;
                }
            }


            // Returns the number of rows the UPDATE changed. This is at least 1 here, since zero
            // throws above.
            return vint_ret;
        }

        /// <summary>
        /// 임의코드에 입력
        /// </summary>
        /// <param name="arg_CDD_SEQ"></param> CHRIST_CODE_DEFINE 시퀀스
        /// <param name="arg_CDD_CODE"></param> CHRIST_CODE_DEFINE 코드
        /// <param name="arg_CDD_TEXT"></param> CHRIST_CODE_DEFINE 명칭
        /// <param name="arg_CDD_VALUE"></param> CHRIST_CODE_DEFINE 데이타 값
        /// <param name="arg_CDD_TYPE"></param>  CHRIST_CODE_DEFINE 형식 0:String 1:Integer 2:DateTime 
        /// <returns></returns> 결과건수
        protected internal int mChristCodeDefine_Insert_Value(string arg_CDD_SEQ,
                                                      string arg_CDD_CODE,
                                                      string arg_CDD_TEXT,
                                                      string arg_CDD_VALUE,
                                                      int arg_CDD_TYPE)
        {

            // All four text arguments must be non-blank. Each failed check throws before any
            // connection is opened.
            if (string.IsNullOrWhiteSpace(arg_CDD_SEQ))
            {
                throw new Exception("SEQ 필수값이 부족합니다.");
            }
            if (string.IsNullOrWhiteSpace(arg_CDD_CODE))
            {
                throw new Exception("CODE 필수값이 부족합니다.");
            }
            if (string.IsNullOrWhiteSpace(arg_CDD_TEXT))
            {
                throw new Exception("TEXT 필수값이 부족합니다.");
            }
            if (string.IsNullOrWhiteSpace(arg_CDD_VALUE))
            {
                throw new Exception("VALUE 필수값이 부족합니다.");
            }

            int vint_ret = -1;

            FbConnection vMapping = (dbConDataHelper.fGetSqlConnion()) as FbConnection;
            FbCommand vMapping2 = vMapping.CreateCommand();

            vMapping2.CommandType = CommandType.Text;
            // Only the first five columns come from the arguments. Every other column gets a fixed
            // value: depth 1, sort number 1, table name 'CHRIST_CODE', used 1, deleted 0,
            // CCD_SHOW_MANAGE 1, and null for the parent and using-year links.
            vMapping2.CommandText = @"
INSERT INTO CHRIST_CODE_DEFINE 
    (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_VALUE, CDD_TYPE, CDD_MAX_DEPTH, CDD_SORT_NO, CDD_TABLE_NAME, CDD_USED, CDD_DELETED, CCD_CAN_MODY, CCD_CAN_USED, CCD_CAN_DELETE, CCD_CAN_PDELETE, CCD_CAN_MODY_TEXT, CCD_CAN_VIEW_VALUE, CCD_CAN_MODY_VALUE, CCD_CAN_VIEW_CODE, CCD_CAN_MODY_CODE, CCD_CAN_ADD_CODE_DATA, CCD_CAN_SORT_DATA, CCD_PARENT_CCD_SEQ, CCD_TREE_DEPTH, CCD_USING_YEAR, CCD_CD_TO_PARENT_CD_SEQ, CCD_SHOW_MANAGE)
 VALUES 
    ( @CDD_SEQ, @CDD_CODE, @CDD_TEXT, @CDD_VALUE, @CDD_TYPE, 1, 1, 'CHRIST_CODE', 1, 0, 1, 1, 1, 1, 1, 0, 0, 0, 1, 1, 1, null, 1, null, null, 1)";


            // arg_CDD_SEQ is a string but is bound as an Integer parameter, so it needs to hold a
            // whole number. The caller supplies the key; it is not generated here, so a value
            // already in use is rejected by the database rather than by this method.
            vMapping2.Parameters.Add("@CDD_SEQ", FbDbType.Integer).Value = arg_CDD_SEQ;
            vMapping2.Parameters.Add("@CDD_CODE", FbDbType.VarChar).Value = arg_CDD_CODE;
            vMapping2.Parameters.Add("@CDD_TEXT", FbDbType.VarChar).Value = arg_CDD_TEXT;
            vMapping2.Parameters.Add("@CDD_VALUE", FbDbType.VarChar).Value = arg_CDD_VALUE;
            // arg_CDD_TYPE is stored as given. The documented values are 0 for String, 1 for
            // Integer and 2 for DateTime, but nothing here checks that range.
            vMapping2.Parameters.Add("@CDD_TYPE", FbDbType.Integer).Value = arg_CDD_TYPE;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(vMapping, dbConDataHelper.databaseServerType);

                FbTransaction vMapping3 = vMapping.BeginTransaction();
                vMapping2.Transaction = vMapping3;

                try
                {
                    // An INSERT of one VALUES row reports 1 when it succeeds. Zero is treated as a
                    // failure and leads to the rollback below.
                    vint_ret = vMapping2.ExecuteNonQuery();

                    if ((vint_ret == 0))
                    {
                        throw new Exception("입력되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }

                    vMapping3.Commit();
                }
                catch (Exception ex)
                {
                    vMapping3.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if ((vMapping2 != null))
                {
                    vMapping2.Dispose();
                    vMapping2 = null;
                }
                if ((vMapping != null))
                {
                    if ((vMapping.State != ConnectionState.Closed))
                    {
                        vMapping.Close();
                    }
                    vMapping.Dispose();
                    vMapping = null;
                }
            }

            // Returns the count of inserted rows, which is 1 on success.
            return vint_ret;
        }

        /// <summary>
        /// This overload is the shortest form of the tree query. It forwards with argIsDonate and
        /// the five options after it all set to null.
        /// </summary>
        protected internal bool mChristCode_TreeSelect(DataTable argDt, Nullable<bool> argIsDeleted, Nullable<bool> argIsUsed, bool argAllParent, Nullable<int> argDefineCode)
        {
            return mChristCode_TreeSelect(argDt, argIsDeleted, argIsUsed, argAllParent, argDefineCode, null, null, null, null, null, null);
        }

        /// <summary>
        /// Same as the shorter form, but it passes argIsDonate on. The five options after it stay
        /// null.
        /// </summary>
        protected internal bool mChristCode_TreeSelect(DataTable argDt, Nullable<bool> argIsDeleted, Nullable<bool> argIsUsed, bool argAllParent, Nullable<int> argDefineCode, Nullable<bool> argIsDonate)
        {
            return mChristCode_TreeSelect(argDt, argIsDeleted, argIsUsed, argAllParent, argDefineCode, argIsDonate, null, null, null, null, null); 
        }
        #endregion
    }
}
