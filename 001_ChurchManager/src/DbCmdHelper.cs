/*
 * Runs Firebird SQL through a DbConnectorHelper: it reads the server's current timestamp, builds a
 * fixed month code table, and reads or inserts CHRIST_ORGANIZATION_HISTORY rows, which link
 * members to organizations and positions. Each method that runs SQL follows the same sequence: get
 * a connection from the helper, pass it to CommUtility.fClose_mSystem_DbConnect, begin a
 * transaction, run one command, then close and dispose the command and connection in a finally
 * block. The select and insert methods build SQL text with StringBuilder and bind values as
 * FbParameter objects. Each parameter name is numbered from the running count of a list shared by
 * the whole statement. Select results are copied column by column into DataRows, either new rows
 * of a DsUCMS table or one row the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Windows;

using FirebirdSql.Data.FirebirdClient;
using ChurchManager.Library;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// The helper every database method asks for a connection. It is read each time a method
        /// runs, so replacing it through DbConDataHelper affects only later calls.
        /// </summary>
        private DbConnectorHelper dbConDataHelper;

        /// <summary>
        /// Stores the helper without checking it. A null argument only shows up later, as a
        /// NullReferenceException from the first method that asks it for a connection.
        /// </summary>
        public DbCmdHelper(DbConnectorHelper argSystemDbConHelper)
        {
            this.dbConDataHelper = argSystemDbConHelper;
        }

        protected internal DbConnectorHelper DbConDataHelper { get => dbConDataHelper; set => dbConDataHelper = value; }



        /// <summary>
        /// Returns the helper's connection typed as IDbConnection, for callers that need only the
        /// generic ADO.NET members.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection()
        {
            return this.dbConDataHelper.fGetSqlConnion();
        }

        /// <summary>
        /// Returns the database server's current timestamp, not the local clock. Each call opens
        /// its own transaction and disposes the connection afterwards.
        /// </summary>
        internal DateTime get_ToDay()
        {
                #region 한 건 조회 후 처리 ###################################################################

                StringBuilder sbSql = new StringBuilder();

                // The timestamp is cast to text on the server and parsed on the client with
                // DateTime.Parse, so the server's text form must be readable under the current
                // culture. rdb$database is Firebird's one-row system table, so the scalar is a
                // single value.
                sbSql.Append("select cast(current_timestamp AS VARCHAR(100))  from rdb$database");

                DateTime resultDate;

                FbConnection cn = dbConDataHelper.fGetSqlConnion() as FbConnection;

                FbCommand cmd = cn.CreateCommand();


                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sbSql.ToString();

                try
                {
                    // Called before BeginTransaction, which needs an open connection; keep this
                    // call first in the sequence.
                    CommUtility.fClose_mSystem_DbConnect(cn, this.dbConDataHelper.databaseServerType);

                    FbTransaction trans = cn.BeginTransaction();

                    cmd.Transaction = trans;

                    try
                    {
                        Object ResultData = cmd.ExecuteScalar();

                        // A null or DBNull scalar throws an exception with a coded message, so
                        // DateTime.Parse never receives null.
                        if (ResultData == null || ResultData == DBNull.Value)
                        {
                            throw new Exception("E4871 날자 케스트가 잘못되었습니다.");
                        }
                        else
                        {
                            resultDate = DateTime.Parse(ResultData.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wraps any failure, including a FormatException from DateTime.Parse, and
                        // keeps the original as InnerException.
                        throw new Exception(ex.Message, ex);
                    }
                    finally
                    {
                        // Commit sits in finally, so the read-only transaction is committed
                        // whether the read succeeded or threw.
                        trans.Commit();
                    }
                }
                finally
                {

                    // Runs even when the inner code throws. The command is disposed first, then
                    // the connection is closed if it is not already closed, and then disposed.
                    if (cmd != null)
                    {
                        cmd.Dispose();
                        cmd = null;
                    }
                    if (cn != null)
                    {

                        if (cn.State != ConnectionState.Closed)
                        {
                            cn.Close();
                        }
                        cn.Dispose();
                        cn = null;
                    }

                }

                #endregion

                return resultDate;
        }

        /// <summary>
        /// Builds a code-style table of the twelve months in memory without any database call. Its
        /// column names match the CD_ code columns, so it can be bound where a code table is
        /// expected.
        /// </summary>
        internal DataTable get_Months()
        {
                DataTable table = new DataTable();
                table.Columns.Add(new DataColumn("CD_CODE", typeof(string)));
                table.Columns.Add(new DataColumn("CD_TEXT", typeof(string)));
                table.Columns.Add(new DataColumn("CD_TEXT_KOR", typeof(string)));
                table.Columns.Add(new DataColumn("CD_VALUE", typeof(string)));

                DataRow NewRow;
                // i runs from 1 to 12. For i = 3 the row is "3", "3", "3월", "3"; only CD_TEXT_KOR
                // carries the month suffix.
                for (int i = 1; i < 13; i++)
                {
                    NewRow = table.NewRow();
                    NewRow[0] = i.ToString();
                    NewRow[1] = i.ToString();
                    NewRow[2] = i.ToString() + "월";
                    NewRow[3] = i.ToString();
                    table.Rows.Add(NewRow);
                }

                return table;
        }

        /// <summary>
        /// Uses the local machine clock, not the server date from get_ToDay.
        /// </summary>
        internal int get_FiscalYear()
        {

                return DateTime.Now.Year;


        }

        /// <summary>
        /// Always returns true; it neither reads nor stores a fiscal year.
        /// </summary>
        internal bool set_FiscalYear()
        {
            return true;
        }



        #region 조직 이력 CHRIST_ORGANIZATION_HISTORY

        /// <summary>
        /// The first three overloads pass false for argOldHistory and null for the target row, so
        /// every match is appended as a new row of christData's CHRIST_ORGANIZATION_HISTORY table.
        /// This overload filters only by member sequence numbers. DebuggerStepThrough makes the
        /// debugger step over all of these methods.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal void fChrist_Organ_PoP_Select(Library.DsUCMS christData
                                                            , ArrayList argChristSEQ)
        {
            fChrist_Organ_PoP_Select(false, christData
                                    , null, argChristSEQ
                                    , null
                                    , null
                                    , null);
        }

        /// <summary>
        /// Adds a COH_TYPE filter, ANDed with the member filter.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal void fChrist_Organ_PoP_Select(Library.DsUCMS christData
                                                            , ArrayList argChristSEQ
                                                            , ArrayList argOrganType)
        {
            fChrist_Organ_PoP_Select(false, christData
                                    , null, argChristSEQ
                                    , null
                                    , argOrganType
                                    , null);
        }
        /// <summary>
        /// Adds an organization ID filter on top of the member and type filters. All three groups
        /// are ANDed.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal void fChrist_Organ_PoP_Select(Library.DsUCMS christData
                                                            , ArrayList argChristSEQ
                                                            , ArrayList argOrganType
                                                            , ArrayList argOrganSEQ)
        {
            fChrist_Organ_PoP_Select(false, christData
                                    , null, argChristSEQ
                                    , null
                                    , argOrganType
                                    , argOrganSEQ);
        }

        /// <summary>
        /// Fills argChristRow in place with the first matching record instead of appending rows.
        /// christData goes in as null, which the main overload never reads when a row is given. If
        /// nothing matches, the row is left as it was.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal void fChrist_Organ_PoP_Select(DataRow argChristRow
                                                        , ArrayList argChristSEQ /*CHRIST SEQ*/
                                                        , ArrayList argChristLv /*LV SEQ*/)
        {
            fChrist_Organ_PoP_Select(false, null
                                    , argChristRow, argChristSEQ
                                    , argChristLv
                                    , null
                                    , null);
        }

        /// <summary>
        /// Main overload. When argChristRow is null, christData must hold a
        /// CHRIST_ORGANIZATION_HISTORY table. Each non-null list becomes one parenthesized OR
        /// group, and the groups are ANDed. Null or empty lists add no condition, so all-null
        /// filters return every undeleted history row that has a member.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal void fChrist_Organ_PoP_Select(bool argOldHistory
                                                        , Library.DsUCMS christData
                                                        , DataRow argChristRow
                                                        , ArrayList argChristSEQ /*CHRIST SEQ*/
                                                        , ArrayList argChristLv /*LV SEQ*/
                                                        , ArrayList argOrganType
                                                        , ArrayList argOrganSEQ)
        {
            StringBuilder sbSql = new StringBuilder();

            // true reads the name, phone, grade and address snapshots stored on the history row
            // itself. false takes them from the current CHRIST_MEMBER row and resolves the type
            // name through CHRIST_CODE.
            if (argOldHistory == true)
            {
                sbSql.Append(" SELECT CO.COH_LV_SEQ, CO.COH_ACCEPT_YEAR, CO.COH_ACCEPT_DATE, CO.COH_CM_SEQ, CO.COH_CM_NAME AS COH_CM_NAME,CO.COH_TYPE, CO.COH_TYPE_NAME ");
                sbSql.Append(" , CO.COH_ORGANIZATION_ID ,CO.COH_ORGANIZATION_NAME ,CO.COH_POSITION_ID, CO.COH_POSITION_NAME ");
                sbSql.Append(" , OM.OM_DEPART_NAME ,OM.OM_LINK_NAME ,OP.OMP_TEXT");
                sbSql.Append(" , CO.COH_SORT_NO, CO.COH_REGISTER_DATETIME, CO.COH_MODY_DATETIME, CO.COH_REG_CM_SEQ, CO.COH_REG_ADMIN_SEQ, CO.COH_MOD_CM_SEQ, CO.COH_MOD_ADMIN_SEQ, CO.COH_DELETED ");
                // COH_CM_ADDRESS is aliased to CM_ADDRESS so the reader loop can use one column
                // name in either mode.
                sbSql.Append(" , CO.COH_CM_GENDER, CO.COH_CM_BIRTHDAY, CO.COH_CM_HP, CO.COH_CM_GRADE, CO.COH_CM_DUTY, CO.COH_CM_POSITION, CO.COH_CM_HOLD_SEQ, CO.COH_CM_HOLD, CO.COH_CM_ADDRESS AS CM_ADDRESS, CO.COH_COMMENT ");
                sbSql.Append(" , CM.CM_FAMILY_PARTHER_CM_SEQ AS CO_FAMILY_PARTHER_CM_SEQ, CM.CM_FAMILY_PARTHER_CM_NAME AS CO_FAMILY_PARTHER_CM_NAME");
                sbSql.Append(" , CO.COH_ADD_INT1, CO.COH_ADD_INT2, CO.COH_ADD_INT3, CO.COH_ADD_BIG, CO.COH_ADD_VAR1, CO.COH_ADD_VAR2, CO.COH_ADD_VAR3, CO.COH_ADD_BOL1, CO.COH_ADD_BOL2 ");
                sbSql.Append(" FROM CHRIST_ORGANIZATION_HISTORY CO ");
                sbSql.Append("     LEFT OUTER JOIN CHRIST_MEMBER CM ON (CO.COH_CM_SEQ = CM.CM_SEQ) ");
                sbSql.Append("     LEFT OUTER JOIN ORGANIZATION_MASTER OM ON (OM.OM_SEQ = CO.COH_ORGANIZATION_ID) ");
                sbSql.Append("     LEFT OUTER JOIN ORGANIZATION_POSITION OP ON (OP.OMP_SEQ = CO.COH_POSITION_ID) ");
                sbSql.Append("  ");
                // CM.CM_SEQ IS NOT NULL cancels the outer part of the member join. History rows
                // with no member record are dropped even in snapshot mode, though their snapshot
                // columns would not need the join.
                sbSql.Append(" WHERE ( CO.COH_DELETED = 0 ) AND ( CM.CM_SEQ IS NOT NULL )");
            }
            else
            {
                sbSql.Append(" SELECT CO.COH_LV_SEQ, CO.COH_ACCEPT_YEAR, CO.COH_ACCEPT_DATE, CO.COH_CM_SEQ, CM.CM_NAME AS COH_CM_NAME ");
                sbSql.Append(" , CO.COH_TYPE, CCA.CD_TEXT AS COH_TYPE_NAME ,CO.COH_ORGANIZATION_ID , OM.OM_DEPART_NAME AS COH_ORGANIZATION_NAME, CO.COH_POSITION_ID, OP.OMP_TEXT AS COH_POSITION_NAME ");
                sbSql.Append(" , OM.OM_DEPART_NAME ,OM.OM_LINK_NAME, OP.OMP_TEXT");
                sbSql.Append(" , CO.COH_SORT_NO, CO.COH_REGISTER_DATETIME, CO.COH_MODY_DATETIME, CO.COH_REG_CM_SEQ, CO.COH_REG_ADMIN_SEQ, CO.COH_MOD_CM_SEQ, CO.COH_MOD_ADMIN_SEQ, CO.COH_DELETED ");
                // The phone number joins three stored parts with '-'. In Firebird, || with any
                // NULL part makes the whole COH_CM_HP NULL.
                sbSql.Append(" , CM.CM_GENDER AS COH_CM_GENDER, CM.CM_BIRTHDAY AS COH_CM_BIRTHDAY, CM.CM_HP_NO_F || '-' || CM.CM_HP_NO_M || '-' || CM.CM_HP_NO_L  AS COH_CM_HP ");
                sbSql.Append(" , CM.CM_GRADE_TXT AS COH_CM_GRADE, CM.CM_DUTY_TXT AS COH_CM_DUTY, CM.CM_POSITION_TXT AS COH_CM_POSITION ");
                sbSql.Append(" , CM.CM_CHRIST_HOLD_CODE AS COH_CM_HOLD_SEQ, CM.CM_CHRIST_HOLD_NAME AS COH_CM_HOLD, CM.CM_ADDRESS, CM.CM_STREET "); //우편번호, 기본주소, 상세주소를 합하니까 너무 길어서 기본주소를 선택하게 하자
                sbSql.Append(" , CM.CM_FAMILY_PARTHER_CM_SEQ AS CO_FAMILY_PARTHER_CM_SEQ, CM.CM_FAMILY_PARTHER_CM_NAME AS CO_FAMILY_PARTHER_CM_NAME");
                sbSql.Append(" , CO.COH_COMMENT, CO.COH_ADD_INT1, CO.COH_ADD_INT2, CO.COH_ADD_INT3, CO.COH_ADD_BIG, CO.COH_ADD_VAR1, CO.COH_ADD_VAR2, CO.COH_ADD_VAR3, CO.COH_ADD_BOL1, CO.COH_ADD_BOL2 ");
                sbSql.Append(" FROM CHRIST_ORGANIZATION_HISTORY CO ");
                sbSql.Append("     LEFT OUTER JOIN CHRIST_MEMBER CM ON (CO.COH_CM_SEQ = CM.CM_SEQ) ");
                sbSql.Append("     LEFT OUTER JOIN ORGANIZATION_MASTER OM ON (OM.OM_SEQ = CO.COH_ORGANIZATION_ID) ");
                sbSql.Append("     LEFT OUTER JOIN ORGANIZATION_POSITION OP ON (OP.OMP_SEQ = CO.COH_POSITION_ID) ");
                sbSql.Append("     LEFT OUTER JOIN CHRIST_CODE CCA ON (CCA.CD_SEQ = CO.COH_TYPE) ");
                sbSql.Append("  ");
                sbSql.Append(" WHERE ( CO.COH_DELETED = 0 ) AND ( CM.CM_SEQ IS NOT NULL )");
            }

            string TempComma = "";
            string tempwhere = "";
            string strAND = " AND ";
            string paramName = "";
            // Shared by all four filter groups. Each name is "@P" plus the list's count plus one,
            // so names stay unique across groups and match the order in which parameters are later
            // added to the command.
            List<FbParameter> sqlParams = new List<FbParameter>();

            #region 가족 + 교인

            // Example: argChristSEQ {"5","7"} with argOrganType {"2"} appends " AND (
            // CO.COH_CM_SEQ = @P1 OR CO.COH_CM_SEQ = @P2 ) AND ( CO.COH_TYPE = @P3 )". Elements
            // are read through ToString and trimmed, so they must not be null.
            if (argChristSEQ != null && argChristSEQ.Count > 0)
            {
                TempComma = "";
                tempwhere = "";

                for (int A = 0; A < argChristSEQ.Count; A++)
                {
                    // Blank entries are skipped without using up a parameter number. If every
                    // entry is blank, tempwhere stays empty and no group is appended.
                    if (!string.IsNullOrWhiteSpace(argChristSEQ[A].ToString()))
                    {
                        paramName = "@P" + (sqlParams.Count + 1).ToString();
                        tempwhere += string.Format("{0} CO.COH_CM_SEQ = {1} ", TempComma, paramName);
                        sqlParams.Add(new FbParameter(paramName, argChristSEQ[A].ToString().Trim()));
                        TempComma = " OR ";
                    }
                }

                if (!string.IsNullOrWhiteSpace(tempwhere)) sbSql.Append(string.Format("{0} ( {1} )", strAND, tempwhere));
            }

            #endregion

            #region 부서

            // Filters by COH_LV_SEQ. fChrist_Organ_Pop_Insert numbers this column per member, so
            // the same value can belong to different members; pair it with member numbers to pin
            // down one record.
            if (argChristLv != null && argChristLv.Count > 0)
            {
                TempComma = "";
                tempwhere = "";

                for (int A = 0; A < argChristLv.Count; A++)
                {
                    if (!string.IsNullOrWhiteSpace(argChristLv[A].ToString()))
                    {
                        paramName = "@P" + (sqlParams.Count + 1).ToString();
                        tempwhere += string.Format("{0} CO.COH_LV_SEQ = {1} ", TempComma, paramName);
                        sqlParams.Add(new FbParameter(paramName, argChristLv[A].ToString().Trim()));
                        TempComma = " OR ";
                    }

                }

                if (!string.IsNullOrWhiteSpace(tempwhere)) sbSql.Append(string.Format("{0} ( {1} )", strAND, tempwhere));

            }

            #endregion

            #region 부서 타입

            // Filters by history type code (COH_TYPE). Values are bound as trimmed strings, as in
            // the other groups.
            if (argOrganType != null && argOrganType.Count > 0)
            {
                TempComma = "";
                tempwhere = "";
                for (int A = 0; A < argOrganType.Count; A++)
                {
                    if (!string.IsNullOrWhiteSpace(argOrganType[A].ToString()))
                    {
                        paramName = "@P" + (sqlParams.Count + 1).ToString();
                        tempwhere += string.Format("{0} CO.COH_TYPE = {1} ", TempComma, paramName);
                        sqlParams.Add(new FbParameter(paramName, argOrganType[A].ToString().Trim()));
                        TempComma = " OR ";
                    }

                }

                if (!string.IsNullOrWhiteSpace(tempwhere)) sbSql.Append(string.Format("{0} ( {1} )", strAND, tempwhere));

            }
            #endregion

            #region 부서

            // Filters by COH_ORGANIZATION_ID, despite the region label it shares with the
            // COH_LV_SEQ group.
            if (argOrganSEQ != null && argOrganSEQ.Count > 0)
            {
                TempComma = "";
                tempwhere = "";
                for (int A = 0; A < argOrganSEQ.Count; A++)
                {
                    if (!string.IsNullOrWhiteSpace(argOrganSEQ[A].ToString()))
                    {
                        paramName = "@P" + (sqlParams.Count + 1).ToString();
                        tempwhere += string.Format("{0} CO.COH_ORGANIZATION_ID = {1} ", TempComma, paramName);
                        sqlParams.Add(new FbParameter(paramName, argOrganSEQ[A].ToString().Trim()));
                        TempComma = " OR ";
                    }

                }

                if (!string.IsNullOrWhiteSpace(tempwhere)) sbSql.Append(string.Format("{0} ( {1} )", strAND, tempwhere));

            }

            #endregion

            // Newest accept year comes first, then organization and position sort order, then the
            // highest COH_LV_SEQ. When a single row is being filled, this order decides which
            // record wins.
            sbSql.Append(" ORDER BY CO.COH_ACCEPT_YEAR DESC, OM.OM_SORT_NO ASC, OP.OMP_SORT_NO ASC, CO.COH_LV_SEQ DESC ");



            FbConnection cn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = cn.CreateCommand();


            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbSql.ToString();

            foreach (FbParameter param in sqlParams)
            {
                cmd.Parameters.Add(param);
            }


            try
            {
                // Must precede BeginTransaction, as in get_ToDay.
                CommUtility.fClose_mSystem_DbConnect(cn, this.dbConDataHelper.databaseServerType);

                FbTransaction trans = cn.BeginTransaction();

                cmd.Transaction = trans;

                try
                {

                    FbDataReader dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        DataRow newRow;
                        // A caller-supplied row takes the data in place. Otherwise a new row is
                        // created from the dataset table, and it has that table's schema and
                        // defaults.
                        if (argChristRow == null)
                        {
                            newRow = christData.Tables["CHRIST_ORGANIZATION_HISTORY"].NewRow();
                        }
                        else
                        {
                            newRow = argChristRow;
                        }

                        // Each target column must exist in the DataRow's table, or the indexer
                        // throws. A column added to both SELECT branches also needs a matching
                        // table column and an assignment here.
                        newRow["COH_LV_SEQ"] = dr["COH_LV_SEQ"];
                        newRow["COH_ACCEPT_YEAR"] = dr["COH_ACCEPT_YEAR"];
                        newRow["COH_ACCEPT_DATE"] = dr["COH_ACCEPT_DATE"];
                        newRow["COH_CM_SEQ"] = dr["COH_CM_SEQ"];
                        newRow["COH_CM_NAME"] = dr["COH_CM_NAME"];
                        newRow["COH_TYPE"] = dr["COH_TYPE"];
                        newRow["COH_TYPE_NAME"] = dr["COH_TYPE_NAME"];
                        newRow["COH_ORGANIZATION_ID"] = dr["COH_ORGANIZATION_ID"];
                        newRow["COH_ORGANIZATION_NAME"] = dr["COH_ORGANIZATION_NAME"];
                        newRow["COH_POSITION_ID"] = dr["COH_POSITION_ID"];
                        newRow["COH_POSITION_NAME"] = dr["COH_POSITION_NAME"];
                        newRow["COH_SORT_NO"] = dr["COH_SORT_NO"];
                        newRow["COH_REGISTER_DATETIME"] = dr["COH_REGISTER_DATETIME"];
                        newRow["COH_MODY_DATETIME"] = dr["COH_MODY_DATETIME"];
                        newRow["COH_REG_CM_SEQ"] = dr["COH_REG_CM_SEQ"];
                        newRow["COH_REG_ADMIN_SEQ"] = dr["COH_REG_ADMIN_SEQ"];
                        newRow["COH_MOD_CM_SEQ"] = dr["COH_MOD_CM_SEQ"];
                        newRow["COH_MOD_ADMIN_SEQ"] = dr["COH_MOD_ADMIN_SEQ"];
                        newRow["COH_DELETED"] = dr["COH_DELETED"];
                        newRow["COH_CM_GENDER"] = dr["COH_CM_GENDER"];
                        newRow["COH_CM_BIRTHDAY"] = dr["COH_CM_BIRTHDAY"];
                        newRow["COH_CM_HP"] = dr["COH_CM_HP"];
                        newRow["COH_CM_GRADE"] = dr["COH_CM_GRADE"];
                        newRow["COH_CM_DUTY"] = dr["COH_CM_DUTY"];
                        newRow["COH_CM_POSITION"] = dr["COH_CM_POSITION"];
                        newRow["COH_CM_HOLD_SEQ"] = dr["COH_CM_HOLD_SEQ"];
                        newRow["COH_CM_HOLD"] = dr["COH_CM_HOLD"];
                        // The address is copied as the string form of the reader value, unlike the
                        // other columns, which keep their raw value, including DBNull.
                        string tempCmtemp = dr["CM_ADDRESS"].ToString();


                        newRow["COH_CM_ADDRESS"] = tempCmtemp;
                        newRow["COH_COMMENT"] = dr["COH_COMMENT"];

                        #region 부서명, 약칭

                        newRow["OM_DEPART_NAME"] = dr["OM_DEPART_NAME"];
                        newRow["OM_LINK_NAME"] = dr["OM_LINK_NAME"];
                        newRow["OMP_TEXT"] = dr["OMP_TEXT"];

                        #endregion

                        #region 배우자 관계 정보
                        newRow["CO_FAMILY_PARTHER_CM_SEQ"] = dr["CO_FAMILY_PARTHER_CM_SEQ"];
                        newRow["CO_FAMILY_PARTHER_CM_NAME"] = dr["CO_FAMILY_PARTHER_CM_NAME"];

                        #endregion

                        #region 추가데이타

                        newRow["COH_ADD_INT1"] = dr["COH_ADD_INT1"];
                        newRow["COH_ADD_INT2"] = dr["COH_ADD_INT2"];
                        newRow["COH_ADD_INT3"] = dr["COH_ADD_INT3"];

                        newRow["COH_ADD_BIG"] = dr["COH_ADD_BIG"];

                        newRow["COH_ADD_VAR1"] = dr["COH_ADD_VAR1"];
                        newRow["COH_ADD_VAR2"] = dr["COH_ADD_VAR2"];
                        newRow["COH_ADD_VAR3"] = dr["COH_ADD_VAR3"];

                        newRow["COH_ADD_BOL1"] = dr["COH_ADD_BOL1"];
                        newRow["COH_ADD_BOL2"] = dr["COH_ADD_BOL2"];


                        #endregion

                        // With no target row, every record is appended. With a target row, the
                        // loop stops after the first record, so later matches are ignored.
                        if (argChristRow == null)
                        {
                            christData.Tables["CHRIST_ORGANIZATION_HISTORY"].Rows.Add(newRow);
                        }
                        else
                        {
                            break;
                        }


                    }

                    // The commit comes after all rows have been copied; the reader is closed and
                    // disposed afterwards.
                    trans.Commit();

                    if (!dr.IsClosed)
                    {
                        dr.Close();
                        dr.Dispose();
                        dr = null;
                    }

                }
                catch (Exception ex)
                {
                    // The transaction is rolled back before rethrowing, and the original exception
                    // is kept as InnerException.
                    trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including SQL errors and column-mapping errors, reaches the
                // caller with a fixed database-setup message prefixed to the original message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Cleanup runs on success and failure alike; the connection is closed only if
                // still open, then disposed.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (cn != null)
                {

                    if (cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }
                    cn.Dispose();
                    cn = null;
                }

            }


        }


        /// <summary>
        /// Inserts one history row built from argRow and returns the COH_LV_SEQ the database
        /// assigned, or -1 when the scalar comes back null. argRow must be non-null and must have a
        /// non-blank COH_CM_SEQ.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal int fChrist_Organ_Pop_Insert(DataRow argRow)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            // COH_CM_SEQ drives the sequence subquery below, so a missing member number is
            // rejected before any SQL is built.
            if (argRow["COH_CM_SEQ"] == null ||
                argRow["COH_CM_SEQ"] == DBNull.Value ||
                string.IsNullOrWhiteSpace(argRow["COH_CM_SEQ"].ToString()))
            {
                throw new Exception("등록할 인덱스키가 없습니다.");
            }

            int result = -1;
            List<FbParameter> sqlParams = new List<FbParameter>();

            #region 컬럼,값
            // The two builders grow in lockstep. Each column name in sbSqlCols1 needs exactly one
            // value fragment at the same position in sbSqlData1, or the INSERT's column and value
            // counts stop matching.
            StringBuilder sbSqlCols1 = new StringBuilder();
            StringBuilder sbSqlData1 = new StringBuilder();

            string tempSqlIsql1 = " INSERT INTO CHRIST_ORGANIZATION_HISTORY    ";
            string tempSqlIsql2 = " VALUES ";

            string tempSqlIsqlrReturs = " RETURNING COH_LV_SEQ  ";

            #region PK
            // tempD starts as spaces only for the first column; from here on it is " , ", and
            // every later fragment carries its own comma.
            string tempD = "  ";
            sbSqlCols1.Append(tempD + "COH_LV_SEQ");

            // The value is a subquery: the member's highest COH_LV_SEQ plus one, or 1 when the
            // member has none. With existing values 1, 2 and 3 the new row gets 4; a first record
            // gets COALESCE(NULL, 1) = 1.
            sbSqlData1.Append(string.Format(" ( SELECT COALESCE( (MAX(COH_LV_SEQ) + 1), {0} ) FROM CHRIST_ORGANIZATION_HISTORY ", "1"));
            sbSqlData1.Append("  WHERE  ( COH_CM_SEQ = @KEY_CM_SEQ ) )");
            sqlParams.Add(new FbParameter("@KEY_CM_SEQ", argRow["COH_CM_SEQ"].ToString().Trim()));
            #endregion
            tempD = " , ";

            sbSqlCols1.Append(tempD + "COH_ACCEPT_YEAR");
            // A null, DBNull or empty year becomes the SQL literal null. Otherwise it is bound as
            // the @ACCEPT_YEAR string parameter.
            if (argRow["COH_ACCEPT_YEAR"] == DBNull.Value || argRow["COH_ACCEPT_YEAR"] == null || string.IsNullOrEmpty(argRow["COH_ACCEPT_YEAR"].ToString()))
            {
                sbSqlData1.Append(string.Format("{0}null", tempD));
            }
            else
            {
                sbSqlData1.Append(string.Format("{0}@ACCEPT_YEAR", tempD));
                sqlParams.Add(new FbParameter("@ACCEPT_YEAR", argRow["COH_ACCEPT_YEAR"].ToString()));
            }

            sbSqlCols1.Append(tempD + "COH_ACCEPT_DATE");
            // Date, integer and boolean values go through CommUtility formatters that receive the
            // delimiter. String columns go through fStrToSqlParam and are bound as parameters.
            sbSqlData1.Append(CommUtility.fDataDbDateToSqlValue(argRow["COH_ACCEPT_DATE"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_SEQ");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_CM_SEQ"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_NAME");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_NAME"], tempD));

            sbSqlCols1.Append(tempD + "COH_TYPE");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_TYPE"], tempD));

            sbSqlCols1.Append(tempD + "COH_TYPE_NAME");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_TYPE_NAME"], tempD));

            sbSqlCols1.Append(tempD + "COH_ORGANIZATION_ID");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_ORGANIZATION_ID"], tempD));

            sbSqlCols1.Append(tempD + "COH_ORGANIZATION_NAME");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_ORGANIZATION_NAME"], tempD));

            sbSqlCols1.Append(tempD + "COH_POSITION_ID");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_POSITION_ID"], tempD));

            sbSqlCols1.Append(tempD + "COH_POSITION_NAME");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_POSITION_NAME"], tempD));

            sbSqlCols1.Append(tempD + "COH_SORT_NO");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_SORT_NO"], tempD));

            // The column and its value are added together, and only when fDataDbNullToEmpty
            // returns false. Otherwise the column is left out of the INSERT entirely and both
            // lists stay aligned.
            if (CommUtility.fDataDbNullToEmpty(argRow["COH_REGISTER_DATETIME"]) == false)
            {
                sbSqlCols1.Append(tempD + "COH_REGISTER_DATETIME");
                sbSqlData1.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["COH_REGISTER_DATETIME"], tempD));
            }


            if (CommUtility.fDataDbNullToEmpty(argRow["COH_MODY_DATETIME"]) == false)
            {
                sbSqlCols1.Append(tempD + "COH_MODY_DATETIME");
                sbSqlData1.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["COH_MODY_DATETIME"], tempD));
            }


            sbSqlCols1.Append(tempD + "COH_REG_CM_SEQ");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_REG_CM_SEQ"], tempD));

            sbSqlCols1.Append(tempD + "COH_REG_ADMIN_SEQ");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_REG_ADMIN_SEQ"], tempD));

            sbSqlCols1.Append(tempD + "COH_MOD_CM_SEQ");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_MOD_CM_SEQ"], tempD));

            sbSqlCols1.Append(tempD + "COH_MOD_ADMIN_SEQ");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_MOD_ADMIN_SEQ"], tempD));

            // COH_DELETED follows the same rule: it is written only when the row holds a value.
            if (CommUtility.fDataDbNullToEmpty(argRow["COH_DELETED"]) == false)
            {
                sbSqlCols1.Append(tempD + "COH_DELETED");
                sbSqlData1.Append(CommUtility.fDataDbBoolToSqlValue(argRow["COH_DELETED"], tempD));
            }


            sbSqlCols1.Append(tempD + "COH_CM_GENDER");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_GENDER"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_BIRTHDAY");
            sbSqlData1.Append(CommUtility.fDataDbDateToSqlValue(argRow["COH_CM_BIRTHDAY"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_HP");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_HP"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_GRADE");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_GRADE"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_DUTY");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_DUTY"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_POSITION");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_POSITION"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_HOLD");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_HOLD"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_HOLD_SEQ");
            sbSqlData1.Append(CommUtility.fDataDbIntToSqlValue(argRow["COH_CM_HOLD_SEQ"], tempD));

            sbSqlCols1.Append(tempD + "COH_CM_ADDRESS");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_CM_ADDRESS"], tempD));

            sbSqlCols1.Append(tempD + "COH_COMMENT");
            sbSqlData1.Append(fStrToSqlParam(sqlParams, argRow["COH_COMMENT"], tempD));
            #endregion

            #region INSERT 후 처리

            FbConnection cn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = cn.CreateCommand();


            cmd.CommandType = CommandType.Text;
            // The final statement reads INSERT INTO CHRIST_ORGANIZATION_HISTORY ( columns ) VALUES
            // ( values ) RETURNING COH_LV_SEQ. RETURNING is what lets ExecuteScalar yield the new
            // sequence number.
            cmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", tempSqlIsql1, sbSqlCols1.ToString(), tempSqlIsql2, sbSqlData1.ToString(), tempSqlIsqlrReturs);

            foreach (FbParameter param in sqlParams)
            {
                cmd.Parameters.Add(param);
            }



            try
            {
                CommUtility.fClose_mSystem_DbConnect(cn, this.dbConDataHelper.databaseServerType);

                FbTransaction trans = cn.BeginTransaction();

                cmd.Transaction = trans;

                try
                {
                    object resultOBJ = cmd.ExecuteScalar();

                    if (resultOBJ != null)
                    {
                        // result stays -1 when the scalar is null.
                        result = (int)resultOBJ;
                    }

                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the insert is rolled back, so no row and no new sequence number
                    // persist.
                    trans.Rollback();

                    throw new Exception(ex.Message, ex);
                }



            }
            catch (Exception ex)
            {
                // Wraps every failure with the same database-setup prefix that the select method
                // uses.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (cn != null)
                {

                    if (cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }
                    cn.Dispose();
                    cn = null;
                }

            }


            #endregion


            return result;
        }


        /// <summary>
        /// Returns -1 without reading argRow or touching the database.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal int fChrist_Organ_Pop_Update(DataRow argRow)
        {
            int result = -1;

            return result;
        }

        private static string fStrToSqlParam(List<FbParameter> sqlParams, object argValue, string argDelimiter)
        {
            if (argValue == null || argValue == DBNull.Value)
            {
                return argDelimiter + "null";
            }

            string paramName = "@S" + (sqlParams.Count + 1).ToString();
            sqlParams.Add(new FbParameter(paramName, argValue.ToString()));
            return argDelimiter + paramName;
        }
        #endregion
    }
}
