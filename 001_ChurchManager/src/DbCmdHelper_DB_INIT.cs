/*
 * Maintains the schema and migrates the data of a Firebird database through its system catalog: it
 * lists tables and columns from the rdb$ tables, reactivates indexes, creates tables, columns,
 * comments and indexes, changes column types, and backfills code references from stored text.
 * Every method follows one pattern: it asks the shared DbConnectorHelper for a fresh connection,
 * passes it to CommUtility.fClose_mSystem_DbConnect, begins a transaction, runs its statements,
 * and commits or rolls back, then closes and disposes the connection in finally. The helper is the
 * only state the methods share, so each call stands alone with its own commit. The account
 * conversions match text against the christ_code path columns cd_d1, cd_d2 and cd_d3, which
 * mSystemDb_TextToIndexConvert_ChristCode fills, so on a database where those columns are still
 * empty that conversion has to run first.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    /// <summary>
    /// Keeps no connection or transaction between calls, so each method commits on its own and a
    /// failure in a later method does not undo what an earlier one already committed.
    /// </summary>
    public class DbCmdHelper_DB_INIT
    {
        /// <summary>
        /// Source of every connection the methods use; if it is null, every method throws as soon
        /// as it asks for a connection.
        /// </summary>
        DbConnectorHelper dbConDataHelper = null;
        /// <summary>
        /// Stores the connector as given, with no null check; all later calls draw their
        /// connections from it.
        /// </summary>
        public DbCmdHelper_DB_INIT(DbConnectorHelper argSystemDbConHelper)
        {
            this.dbConDataHelper = argSystemDbConHelper;
        }
        /// <summary>
        /// 교회의 DB
        /// </summary>
        protected internal DbConnectorHelper DbConDataHelper
        {
            get { return dbConDataHelper; }
            // Replacing the helper affects only calls that start afterwards, because each running
            // method already holds its own connection object.
            set { dbConDataHelper = value; }
        }
        /// <summary>
        /// Returns the helper's connection as a plain IDbConnection and does nothing more with it,
        /// so the caller decides when to open, close and dispose it, unlike the methods below,
        /// which manage their own.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection()
        {
            return dbConDataHelper.fGetSqlConnion();
        }
        /// <summary>
        /// 관리 데이터베이스의 Index [Active]
        /// </summary>
        /// <returns></returns>
        protected internal int mSystemDb_Active_Index()
        {
            // Overwritten by the result of ExecuteNonQuery on success; on failure the method
            // throws instead of returning, so the caller never receives this -1.
            int vReturn = -1;

            /// SQL 문자열 생성
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // The whole loop runs on the server as one EXECUTE BLOCK, so every index is handled in
            // a single round trip inside the one transaction below; stmt holds each generated
            // ALTER INDEX text, and 1000 characters is far more than an index name plus the fixed
            // words needs.
            sql.Append("EXECUTE BLOCK AS \n");
            sql.Append("DECLARE VARIABLE stmt VARCHAR(1000); \n");
            sql.Append("BEGIN \n");
            // The name is wrapped in double quotes so that ALTER INDEX takes the stored name
            // literally, and names kept in mixed case or with special characters still resolve;
            // for example, index CHRIST_DUTY_IDX1 becomes ALTER INDEX "CHRIST_DUTY_IDX1" ACTIVE.
            sql.Append("     for select 'ALTER INDEX \"'||rdb$index_name ||'\" ACTIVE;' \n");
            sql.Append("     from rdb$indices \n");
            // User indexes carry rdb$system_flag 0 or null; system indexes are left untouched.
            sql.Append("     where (rdb$system_flag is null or rdb$system_flag = 0) \n");
            // Indexes on these two tables are skipped and keep whatever active state they already
            // have.
            sql.Append("         and RDB$RELATION_NAME NOT IN ('ORGANIZATION_MASTER','ORGANIZATION_POSITION') \n");
            // Indexes with no foreign key come first, so primary-key and unique indexes are active
            // before the foreign-key indexes that reference them are switched back on.
            sql.Append("     order by rdb$foreign_key nulls first \n");
            sql.Append("     into :stmt \n");
            sql.Append("     do EXECUTE STATEMENT :stmt; \n");
            sql.Append(" END \n");

            // The helper must return an FbConnection: for any other type the as-cast yields null,
            // and CreateCommand then throws before the try block is reached. The same holds in
            // every method below.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            cmdDisp.CommandText = sql.ToString();
            try
            {
                // Called before BeginTransaction in every method; because an FbConnection can
                // begin a transaction only while open, the connection has to be open after this
                // call.
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                // The block's statements all run in this one transaction, so the commit or
                // rollback below applies to every ALTER INDEX the block issued.
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                // Commit is reached only if ExecuteNonQuery returns normally; any server error
                // inside the block jumps to the rollback instead.
                try
                {

                    // SQL 실행
                    vReturn = cmdDisp.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    // Undoes the transaction and rethrows with the same message, keeping the
                    // server error as InnerException; the outer catch then wraps it again with a
                    // settings-error prefix, so the caller sees that prefix followed by the server
                    // message.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {

                // Also catches failures from fClose_mSystem_DbConnect and BeginTransaction, which
                // happen before any transaction exists and so have nothing to roll back.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and failure alike, so the command and connection are released
                // even when the outer catch throws.
                if (cmdDisp != null)
                {
                    cmdDisp.Dispose();
                    cmdDisp = null;
                }
                if (dbDispconn != null)
                {
                    // A State of 0 is ConnectionState.Closed, so Close is called only on a
                    // connection that is still open; Dispose then runs in either case.
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    dbDispconn.Dispose();
                    dbDispconn = null;
                }
            }

            return vReturn;
        }
        /// <summary>
        /// 관리 데이터베이스의 Structure 가져오기
        /// </summary>
        /// <param name="argTable">가져온 테이블</param>
        /// <returns></returns>
        protected internal int mSystemDb_Select(DataTable argTable, string argTableName)
        {
            // Stays -1 when the query returns no row and becomes 1 once any row is copied, so the
            // result says whether the table was found, not how many rows came back.
            int vReturn = -1;
            // A null name is rejected before any connection is fetched.
            if (argTableName == null) { throw new Exception("가져올 테이블이 없습니다."); }

            /// SQL 문자열 생성
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            string vTableName = null;
            // Joins each user column in rdb$relation_fields to its domain in rdb$fields and to the
            // domain's type name in rdb$types. The inner joins keep only tables with at least one
            // user column whose type resolves, and the grouping below reduces the result to one
            // row per table.
            sql.Append("  select");
            sql.Append("    r.rdb$relation_name as TABLE_NAME ");
            sql.Append("  from ");
            sql.Append("    rdb$relation_fields r, rdb$types t, rdb$fields f ");
            sql.Append("  where ");
            sql.Append("    f.rdb$field_name=r.rdb$field_source and ");
            sql.Append("    r.rdb$system_flag = 0 and ");
            // rdb$types holds many enumerations; limiting rdb$field_name to 'RDB$FIELD_TYPE' keeps
            // only the rows that name field type codes, so each column joins to its one type-name
            // row.
            sql.Append("    t.rdb$field_name='RDB$FIELD_TYPE' and ");
            sql.Append("    f.rdb$field_type=t.rdb$type ");
            // The null check above makes the first operand true on every call that gets this far,
            // so the table filter is always added; an empty or all-quote name still filters, on an
            // empty string, and the method returns -1.
            if (argTableName != null || !string.IsNullOrEmpty(argTableName.Trim().Replace("'", "")))
            {
                // Spaces are trimmed and single quotes removed. Firebird stores unquoted names in
                // upper case, so the caller must pass CHRIST_DUTY, not christ_duty, to find that
                // table.
                vTableName = argTableName.Trim().Replace("'", "");
                // The name is sent as a bound parameter rather than spliced into the SQL text, so
                // the text itself needs no quoting.
                sql.Append("    and r.rdb$relation_name = @TableName");
            }
            // Collapses the per-column rows into one row per table; with the name filter, at most
            // one row comes back.
            sql.Append("    group by r.rdb$relation_name ");
            sql.Append("    ; ");

            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            cmdDisp.CommandText = sql.ToString();
            if (vTableName != null)
            {
                cmdDisp.Parameters.Add("@TableName", FbDbType.VarChar).Value = vTableName;
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    DataRow DR;

                    // The reader runs inside the transaction, and every row is read before Commit
                    // is called.
                    FbDataReader Dr = cmdDisp.ExecuteReader();

                    while (Dr.Read())
                    {
                        // argTable must already have a TABLE_NAME column: NewRow takes the table's
                        // schema, and a missing column throws an ArgumentException that is wrapped
                        // like any other failure.
                        DR = argTable.NewRow();

                        //////TABLE_NAME
                        DR["TABLE_NAME"] = Dr["TABLE_NAME"];

                        // Rows are appended to what argTable already holds, so calling twice with
                        // the same DataTable adds the table name twice.
                        argTable.Rows.Add(DR);

                        vReturn = 1;
                    }

                    // 성공
                    dbDispTransation.Commit();
                    if (!Dr.IsClosed)
                    {
                        Dr.Close();
                        Dr.Dispose();
                        Dr = null;
                    }
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {

                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdDisp != null)
                {
                    cmdDisp.Dispose();
                    cmdDisp = null;
                }
                if (dbDispconn != null)
                {
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    dbDispconn.Dispose();
                    dbDispconn = null;
                }
            }

            return vReturn;
        }
        /// <summary>
        /// DB_INIT : 관리 데이터베이스의 Structure 가져오기
        /// </summary>
        /// <param name="argTable">가져온 테이블</param>
        /// <returns></returns>
        protected internal int mSystemDb_Schema_Select(DataTable argTable, string argTableName)
        {
            // Same contract as mSystemDb_Select, but yields one row per column instead of one per
            // table, and returns 1 when the table has at least one user column and -1 otherwise.
            int vReturn = -1;
            if (argTableName == null) { throw new Exception("가져올 테이블이 없습니다."); }

            /// SQL 문자열 생성
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            string vTableName = null;
            sql.Append("  select");
            // FIELD_POSITION is the zero-based column order within the table, FIELD_LENGTH is the
            // storage length in bytes, and NULL_FLAG is 1 for NOT NULL columns and null otherwise.
            // TYPE_NAME is the catalog's type name, for example LONG for an INTEGER column and
            // VARYING for a VARCHAR column.
            sql.Append("    r.rdb$relation_name as TABLE_NAME, ");
            sql.Append("    r.rdb$field_name as FIELD_NAME, ");
            sql.Append("    r.rdb$field_position as FIELD_POSITION, ");
            sql.Append("    t.rdb$type_name as TYPE_NAME, ");
            sql.Append("    f.rdb$field_length  as FIELD_LENGTH, ");
            sql.Append("    r.rdb$null_flag as NULL_FLAG, ");
            sql.Append("    f.rdb$validation_source as VALIDATION_SOURCE ");
            sql.Append("  from ");
            sql.Append("    rdb$relation_fields r, rdb$types t, rdb$fields f ");
            sql.Append("  where ");
            sql.Append("    f.rdb$field_name=r.rdb$field_source and ");
            sql.Append("    r.rdb$system_flag = 0 and ");
            sql.Append("    t.rdb$field_name='RDB$FIELD_TYPE' and ");
            sql.Append("    f.rdb$field_type=t.rdb$type ");
            // As in mSystemDb_Select, the earlier null check means this filter is added on every
            // call.
            if (argTableName != null || !string.IsNullOrEmpty(argTableName.Trim().Replace("'", "")))
            {
                vTableName = argTableName.Trim().Replace("'", "");
                sql.Append("    and r.rdb$relation_name = @TableName");
            }
            // There is no ORDER BY, so rows arrive in the server's order; sort on FIELD_POSITION
            // when column order matters.
            sql.Append("    ; ");

            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            cmdDisp.CommandText = sql.ToString();
            if (vTableName != null)
            {
                cmdDisp.Parameters.Add("@TableName", FbDbType.VarChar).Value = vTableName;
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    DataRow DR;

                    FbDataReader Dr = cmdDisp.ExecuteReader();

                    // argTable must provide the TABLE_NAME, FIELD_NAME, FIELD_POSITION, TYPE_NAME,
                    // FIELD_LENGTH and NULL_FLAG columns, and each reader row is copied into one
                    // new DataRow.
                    while (Dr.Read())
                    {
                        DR = argTable.NewRow();

                        //////TABLE_NAME
                        DR["TABLE_NAME"] = Dr["TABLE_NAME"];

                        //////FIELD_NAME
                        DR["FIELD_NAME"] = Dr["FIELD_NAME"];

                        //////FIELD_POSITION
                        DR["FIELD_POSITION"] = Dr["FIELD_POSITION"];

                        //////TYPE_NAME
                        DR["TYPE_NAME"] = Dr["TYPE_NAME"];

                        //////FIELD_LENGTH
                        DR["FIELD_LENGTH"] = Dr["FIELD_LENGTH"];

                        //////NULL_FLAG
                        DR["NULL_FLAG"] = Dr["NULL_FLAG"];

                        // Appended after any rows the table already holds.
                        argTable.Rows.Add(DR);

                        vReturn = 1;
                    }

                    // 성공
                    dbDispTransation.Commit();
                    if (!Dr.IsClosed)
                    {
                        Dr.Close();
                        Dr.Dispose();
                        Dr = null;
                    }
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {

                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdDisp != null)
                {
                    cmdDisp.Dispose();
                    cmdDisp = null;
                }
                if (dbDispconn != null)
                {
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    dbDispconn.Dispose();
                    dbDispconn = null;
                }
            }

            return vReturn;
        }
        /// <summary>
        /// DB_INIT : CHRIST_DUTY(직분) 테이블 생성... CHRIST_DUTY_IDX1 INDEX 생성
        /// </summary>
        protected internal bool mSystemDb_ChristDuty_CREATE()
        {
            // Nine commands share one connection and one transaction: CREATE TABLE comes first,
            // then the index that needs the table, then seven column comments that need the
            // table's columns.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDispDuty = dbDispconn.CreateCommand();
            FbCommand cmdDispIndex = dbDispconn.CreateCommand();
            FbCommand cmdDispCd_Sort = dbDispconn.CreateCommand();
            FbCommand cmdDispCd_Fk = dbDispconn.CreateCommand();
            FbCommand cmdDispCd_Sub_Fk = dbDispconn.CreateCommand();
            FbCommand cmdDispCd_Date = dbDispconn.CreateCommand();
            FbCommand cmdDispCd_Out_Date = dbDispconn.CreateCommand();
            FbCommand cmdDispCd_Place = dbDispconn.CreateCommand();
            FbCommand cmdDispCd_Host = dbDispconn.CreateCommand();
            cmdDispDuty.CommandType = CommandType.Text;
            cmdDispIndex.CommandType = CommandType.Text;
            cmdDispCd_Sort.CommandType = CommandType.Text;
            cmdDispCd_Fk.CommandType = CommandType.Text;
            cmdDispCd_Sub_Fk.CommandType = CommandType.Text;
            cmdDispCd_Date.CommandType = CommandType.Text;
            cmdDispCd_Out_Date.CommandType = CommandType.Text;
            cmdDispCd_Place.CommandType = CommandType.Text;
            cmdDispCd_Host.CommandType = CommandType.Text;

            /// 직분 정보 ///
            System.Text.StringBuilder sql_Duty = new System.Text.StringBuilder();
            // CD_REG_DATE fills itself from CURRENT_TIMESTAMP, but CD_REG_ADMIN is NOT NULL with
            // no default, so every insert must supply it; CD_FK is the only other column that must
            // be given.
            sql_Duty.Append(@"
CREATE TABLE CHRIST_DUTY (
    CD_SORT       INTEGER,
    CD_CM_FK      BIGINT,
    CD_FK         INTEGER NOT NULL,
    CD_SUB_FK     INTEGER,
    CD_DATE       DATE,
    CD_OUT_DATE   DATE,
    CD_PLACE      VARCHAR(100),
    CD_HOST       VARCHAR(100),
    CD_DELETED    INTEGER,
    CD_REG_DATE   TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CD_REG_ADMIN  VARCHAR(50) NOT NULL,
    CD_MOD_DATE   TIMESTAMP,
    CD_MOD_ADMIN  VARCHAR(50)
);");
            /// 직분 Index 정보 ///
            string sql_IndexDuty = @" CREATE INDEX CHRIST_DUTY_IDX1 ON CHRIST_DUTY (CD_CM_FK, CD_FK, CD_SUB_FK, CD_DATE); ";
            /// 직분 주석 정보 ///
            string comm_Cd_Sort = @" COMMENT ON COLUMN CHRIST_DUTY.CD_SORT IS '정렬순서'; ";
            // Each COMMENT ON names a single column, so each one is a separate statement; the
            // quoted text becomes that column's description in the catalog.
            string comm_Cd_Fk = @" COMMENT ON COLUMN CHRIST_DUTY.CD_FK IS '직분 코드 참조'; ";
            string comm_Cd_Sub_Fk = @" COMMENT ON COLUMN CHRIST_DUTY.CD_SUB_FK IS '직분 추가 코드 참조'; ";
            string comm_Cd_Date = @" COMMENT ON COLUMN CHRIST_DUTY.CD_DATE IS '임직일';";
            string comm_Cd_Out_Date = @" COMMENT ON COLUMN CHRIST_DUTY.CD_OUT_DATE IS '해직일'; ";
            string comm_Cd_Place = @" COMMENT ON COLUMN CHRIST_DUTY.CD_PLACE IS '임직교회(장소)'; ";
            string comm_Cd_Host = @" COMMENT ON COLUMN CHRIST_DUTY.CD_HOST IS '담임목사(담당자)'; ";

            cmdDispDuty.CommandText = sql_Duty.ToString();
            cmdDispIndex.CommandText = sql_IndexDuty;
            cmdDispCd_Sort.CommandText = comm_Cd_Sort;
            cmdDispCd_Fk.CommandText = comm_Cd_Fk;
            cmdDispCd_Sub_Fk.CommandText = comm_Cd_Sub_Fk;
            cmdDispCd_Date.CommandText = comm_Cd_Date;
            cmdDispCd_Out_Date.CommandText = comm_Cd_Out_Date;
            cmdDispCd_Place.CommandText = comm_Cd_Place;
            cmdDispCd_Host.CommandText = comm_Cd_Host;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDispDuty.Transaction = dbDispTransation;
                cmdDispIndex.Transaction = dbDispTransation;
                cmdDispCd_Sort.Transaction = dbDispTransation;
                cmdDispCd_Fk.Transaction = dbDispTransation;
                cmdDispCd_Sub_Fk.Transaction = dbDispTransation;
                cmdDispCd_Date.Transaction = dbDispTransation;
                cmdDispCd_Out_Date.Transaction = dbDispTransation;
                cmdDispCd_Place.Transaction = dbDispTransation;
                cmdDispCd_Host.Transaction = dbDispTransation;

                // The statements run in the order they were built, and a failure in any of them
                // rolls back the whole batch, including CREATE TABLE, so the table is not left
                // behind without its index or comments.
                try
                {
                    // Not repeatable: on a database that already has CHRIST_DUTY this statement
                    // fails, everything rolls back, and the exception reaches the caller, so the
                    // caller has to know the table is absent, for example from mSystemDb_Select.
                    cmdDispDuty.ExecuteNonQuery();
                    cmdDispIndex.ExecuteNonQuery();
                    cmdDispCd_Sort.ExecuteNonQuery();
                    cmdDispCd_Fk.ExecuteNonQuery();
                    cmdDispCd_Sub_Fk.ExecuteNonQuery();
                    cmdDispCd_Date.ExecuteNonQuery();
                    cmdDispCd_Out_Date.ExecuteNonQuery();
                    cmdDispCd_Place.ExecuteNonQuery();
                    cmdDispCd_Host.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Rethrows the already wrapped exception without the settings-error prefix that
                // the query methods add.
                throw ex;
            }
            finally
            {
                // Close is called unconditionally here, unlike the state-checked close in the
                // query methods.
                cmdDispDuty.Dispose();
                cmdDispDuty = null;
                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
            }

            // The method either returns true or throws; it never returns false.
            return true;
        }
        /// <summary>
        /// DB_INIT : CHRIST_GRADE(신급) 테이블 생성... CHRIST_GRADE_IDX1 INDEX 생성
        /// </summary>
        protected internal bool mSystemDb_ChristGrade_CREATE()
        {
            // Same sequence as mSystemDb_ChristDuty_CREATE, with eight commands: the table, its
            // index, then six column comments.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDispGrade = dbDispconn.CreateCommand();
            FbCommand cmdDispIndex = dbDispconn.CreateCommand();
            FbCommand cmdDispCg_Sort = dbDispconn.CreateCommand();
            FbCommand cmdDispCg_Fk = dbDispconn.CreateCommand();
            FbCommand cmdDispCg_Sub_Fk = dbDispconn.CreateCommand();
            FbCommand cmdDispCg_Date = dbDispconn.CreateCommand();
            FbCommand cmdDispCg_Place = dbDispconn.CreateCommand();
            FbCommand cmdDispCg_Host = dbDispconn.CreateCommand();
            cmdDispGrade.CommandType = CommandType.Text;
            cmdDispIndex.CommandType = CommandType.Text;
            cmdDispCg_Sort.CommandType = CommandType.Text;
            cmdDispCg_Fk.CommandType = CommandType.Text;
            cmdDispCg_Sub_Fk.CommandType = CommandType.Text;
            cmdDispCg_Date.CommandType = CommandType.Text;
            cmdDispCg_Place.CommandType = CommandType.Text;
            cmdDispCg_Host.CommandType = CommandType.Text;

            /// 신급 정보 ///
            System.Text.StringBuilder sql_Grade = new System.Text.StringBuilder();
            sql_Grade.Append(@"
CREATE TABLE CHRIST_GRADE (
    CG_SORT       INTEGER,
    CG_CM_FK      BIGINT,
    CG_FK         INTEGER NOT NULL,
    CG_SUB_FK     INTEGER,
    CG_DATE       DATE,
    CG_PLACE      VARCHAR(100),
    CG_HOST       VARCHAR(100),
    CG_DELETED    SMALLINT DEFAULT 0 /* BOOLEAN = SMALLINT CHECK (value is null or value in (0, 1)) */,
    CG_REG_DATE   TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CG_REG_ADMIN  VARCHAR(50) NOT NULL,
    CG_MOD_DATE   TIMESTAMP,
    CG_MOD_ADMIN  VARCHAR(50)
); ");

            /// 신급 Index 정보 ///
            string sql_IndexGrade = @" CREATE INDEX CHRIST_GRADE_IDX1 ON CHRIST_GRADE (CG_CM_FK, CG_FK, CG_SUB_FK, CG_DATE); ";
            /// 신급 주석 정보 ///
            string comm_Cg_Sort = @" COMMENT ON COLUMN CHRIST_GRADE.CG_SORT IS '정렬순서'; ";
            string comm_Cg_Fk = @" COMMENT ON COLUMN CHRIST_GRADE.CG_FK IS '신급 코드 참조'; ";
            string comm_Cg_Sub_Fk = @" COMMENT ON COLUMN CHRIST_GRADE.CG_SUB_FK IS '신급 추가 코드 참조'; ";
            string comm_Cg_Date = @" COMMENT ON COLUMN CHRIST_GRADE.CG_DATE IS '신급일'; ";
            string comm_Cg_Place = @" COMMENT ON COLUMN CHRIST_GRADE.CG_PLACE IS '집례교회'; ";
            string comm_Cg_Host = @" COMMENT ON COLUMN CHRIST_GRADE.CG_HOST IS '집례자'; ";

            cmdDispGrade.CommandText = sql_Grade.ToString();
            cmdDispIndex.CommandText = sql_IndexGrade;
            cmdDispCg_Sort.CommandText = comm_Cg_Sort;
            cmdDispCg_Fk.CommandText = comm_Cg_Fk;
            cmdDispCg_Sub_Fk.CommandText = comm_Cg_Sub_Fk;
            cmdDispCg_Date.CommandText = comm_Cg_Date;
            cmdDispCg_Place.CommandText = comm_Cg_Place;
            cmdDispCg_Host.CommandText = comm_Cg_Host;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDispGrade.Transaction = dbDispTransation;
                cmdDispIndex.Transaction = dbDispTransation;
                cmdDispCg_Sort.Transaction = dbDispTransation;
                cmdDispCg_Fk.Transaction = dbDispTransation;
                cmdDispCg_Sub_Fk.Transaction = dbDispTransation;
                cmdDispCg_Date.Transaction = dbDispTransation;
                cmdDispCg_Place.Transaction = dbDispTransation;
                cmdDispCg_Host.Transaction = dbDispTransation;

                try
                {
                    // If CHRIST_GRADE already exists, this first statement fails and the whole
                    // batch rolls back, as with the duty table.
                    cmdDispGrade.ExecuteNonQuery();
                    cmdDispIndex.ExecuteNonQuery();
                    cmdDispCg_Sort.ExecuteNonQuery();
                    cmdDispCg_Fk.ExecuteNonQuery();
                    cmdDispCg_Sub_Fk.ExecuteNonQuery();
                    cmdDispCg_Date.ExecuteNonQuery();
                    cmdDispCg_Place.ExecuteNonQuery();
                    cmdDispCg_Host.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmdDispGrade.Dispose();
                cmdDispGrade = null;
                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : 관리 데이터베이스의 테이블과 컬럼 삭제
        /// </summary>
        protected internal bool mSysteDb_TableColumn_Delete(string argTable, string argColumn)
        {
            /// 테이블/컬럼 파라미터 ///
            bool vReturn = false;
            // Null, empty or whitespace-only names are rejected before a connection is fetched.
            if (string.IsNullOrWhiteSpace(argTable) || string.IsNullOrWhiteSpace(argColumn)) { throw new Exception("삭제할 테이블/컬럼이 없습니다."); }

            /// FbConn 인스턴스 생성 및 연결 ///
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;

            // Identifiers cannot be bound as parameters, so both names are spliced into the text
            // after trimming and removing single quotes and percent signs; for example, " t1 " and
            // "c1" give " ALTER TABLE t1 DROP c1 ". Unquoted names match the upper-case names that
            // are stored.
            cmdDisp.CommandText = " ALTER TABLE " + argTable.Trim().Replace("'", "").Replace("%", "") + " DROP " + argColumn.Trim().Replace("'", "").Replace("%", "") + " ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    // Dropping a column that does not exist fails on the server, rolls back, and
                    // reaches the caller with the settings-error prefix.
                    cmdDisp.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdDisp != null)
                {
                    cmdDisp.Dispose();
                    cmdDisp = null;
                }
                if (dbDispconn != null)
                {
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    dbDispconn.Dispose();
                    dbDispconn = null;
                }
            }

            return vReturn;
        }
        /// <summary>
        /// 관리 데이터베이스의 테이블과 컬럼의 타입 조회
        /// </summary>
        /// <param name="argTable">참조 테이블명</param>
        /// <param name="argColumn">참조 컬럼명</param>
        /// <returns></returns>
        protected internal string[] mSystemDb_TableColumnType(string argTable, string argColumn)
        {
            // Five slots, in query order: field type code, sub type, precision, scale and field
            // name. A NULL or blank value from the server becomes "".
            string[] vReturn = new string[] { "", "", "", "", "" };
            if (string.IsNullOrWhiteSpace(argTable) || string.IsNullOrWhiteSpace(argColumn)) { throw new Exception("비교할 테이블/컬럼이 없습니다."); }

            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            // Looks up one column by its exact table and column name. The character-set and
            // collation joins are outer joins, so they never remove the row. Example: a
            // DECIMAL(18,4) column comes back as type 16, sub type 2, precision 18 and scale -4,
            // because Firebird stores the scale as a negative number.
            cmdDisp.CommandText = @"
SELECT F.RDB$FIELD_TYPE, F.RDB$FIELD_SUB_TYPE, F.RDB$FIELD_PRECISION, F.RDB$FIELD_SCALE, RF.RDB$FIELD_NAME
FROM RDB$RELATION_FIELDS RF
    JOIN RDB$FIELDS F ON (F.RDB$FIELD_NAME = RF.RDB$FIELD_SOURCE)
    LEFT OUTER JOIN RDB$CHARACTER_SETS CH ON (CH.RDB$CHARACTER_SET_ID = F.RDB$CHARACTER_SET_ID)
    LEFT OUTER JOIN RDB$COLLATIONS DCO ON ((DCO.RDB$COLLATION_ID = F.RDB$COLLATION_ID) AND (DCO.RDB$CHARACTER_SET_ID = F.RDB$CHARACTER_SET_ID))
WHERE (COALESCE(RF.RDB$SYSTEM_FLAG, 0) = 0) AND ( RF.RDB$FIELD_NAME  = @Column AND RF.RDB$RELATION_NAME = @Table)
ORDER BY RF.RDB$FIELD_POSITION ;
";
            // Both names are bound as given, with no trimming or quote removal, so they must match
            // the stored upper-case names exactly.
            cmdDisp.Parameters.Add("@Column", FbDbType.VarChar).Value = argColumn;
            cmdDisp.Parameters.Add("@Table", FbDbType.VarChar).Value = argTable;
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    FbDataReader rd = cmdDisp.ExecuteReader();
                    // Only the first row is read; the table-and-column filter leaves at most one.
                    if (rd.Read())
                    {
                        // Each value is turned into text, so the numbers arrive as strings; a type
                        // code of 16 comes back as "16".
                        if (rd[0] == null || rd[0] == DBNull.Value || string.IsNullOrWhiteSpace(rd[0].ToString())) { vReturn[0] = ""; } else { vReturn[0] = rd[0].ToString(); }
                        if (rd[1] == null || rd[1] == DBNull.Value || string.IsNullOrWhiteSpace(rd[1].ToString())) { vReturn[1] = ""; } else { vReturn[1] = rd[1].ToString(); }
                        if (rd[2] == null || rd[2] == DBNull.Value || string.IsNullOrWhiteSpace(rd[2].ToString())) { vReturn[2] = ""; } else { vReturn[2] = rd[2].ToString(); }
                        if (rd[3] == null || rd[3] == DBNull.Value || string.IsNullOrWhiteSpace(rd[3].ToString())) { vReturn[3] = ""; } else { vReturn[3] = rd[3].ToString(); }
                        if (rd[4] == null || rd[4] == DBNull.Value || string.IsNullOrWhiteSpace(rd[4].ToString())) { vReturn[4] = ""; } else { vReturn[4] = rd[4].ToString(); }
                    }
                    else
                    {
                        // The method returns null, not an array of empty strings, when the column
                        // does not exist, so callers must test for null before indexing into the
                        // result.
                        vReturn = null;
                    }

                    // 성공
                    dbDispTransation.Commit();
                    if (!rd.IsClosed)
                    {
                        rd.Close();
                        rd.Dispose();
                        rd = null;
                    }
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdDisp != null)
                {
                    cmdDisp.Dispose();
                    cmdDisp = null;
                }
                if (dbDispconn != null)
                {
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    dbDispconn.Dispose();
                    dbDispconn = null;
                }
            }

            return vReturn;
        }
        /// <summary>
        /// 관리 데이터 베이스의 테이블과 컬럼을 NUMBER(18,4) 로 변경
        /// </summary>
        /// <param name="argTable"></param>
        /// <param name="argColumn"></param>
        /// <returns></returns>
        protected internal bool mSystemDb_TableColumnConvert_Decimal(string argTable, string argColumn)
        {
            if (string.IsNullOrWhiteSpace(argTable) || string.IsNullOrWhiteSpace(argColumn)) { throw new Exception("변경할 테이블/컬럼이 없습니다."); }

            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            // Names are spliced into the text after trimming and removing quotes and percent
            // signs, as in the drop method; for example, "t1" and "amount" give " ALTER TABLE t1
            // ALTER amount TYPE DECIMAL(18,4) ; ". If the server refuses the type change for the
            // existing column, that error rolls back and reaches the caller.
            cmdDisp.CommandText = " ALTER TABLE " + argTable.Trim().Replace("'", "").Replace("%", "") + " ALTER " + argColumn.Trim().Replace("'", "").Replace("%", "") + " TYPE DECIMAL(18,4) ; ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    cmdDisp.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdDisp != null)
                {
                    cmdDisp.Dispose();
                    cmdDisp = null;
                }
                if (dbDispconn != null)
                {
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    dbDispconn.Dispose();
                    dbDispconn = null;
                }
            }

            // Returns true or throws; no path returns false.
            return true;
        }
        /// <summary>
        /// 관리 데이터 베이스의 테이블과 컬럼을 추가
        /// </summary>
        /// <param name="argTable">테이블명</param>
        /// <param name="argColumn">컬럼명</param>
        /// <param name="argColumnType">컬럼형</param>
        /// <param name="argComment">설명</param>
        /// <returns></returns>
        protected internal bool mSystemDb_TableColumnCreate(string argTable, string argColumn, string argColumnType, string argComment)
        {
            // There are no argument checks: a null argument throws from Trim before the try block
            // is entered.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDispAlter = dbDispconn.CreateCommand();
            FbCommand cmdDispComment = dbDispconn.CreateCommand();
            cmdDispAlter.CommandType = CommandType.Text;
            cmdDispComment.CommandType = CommandType.Text;

            // argColumnType is only trimmed, so it can carry a fuller clause such as VARCHAR(50)
            // NOT NULL; for example, ("T1", "C1", "INTEGER", "note") gives " ALTER TABLE T1 ADD C1
            // INTEGER ".
            cmdDispAlter.CommandText = string.Format(" ALTER TABLE {0} ADD {1} {2} ", argTable.Trim(), argColumn.Trim(), argColumnType.Trim());
            // The comment text sits inside an SQL string literal, so its single quotes are
            // removed, and "it's" is stored as "its".
            cmdDispComment.CommandText = string.Format(" COMMENT ON COLUMN {0}.{1} IS '{2}' ", argTable.Trim().Replace("'", ""), argColumn.Trim().Replace("'", ""), argComment.Trim().Replace("'", ""));

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDispAlter.Transaction = dbDispTransation;
                cmdDispComment.Transaction = dbDispTransation;

                try
                {
                    // The ALTER runs first because the comment needs the column to exist. Both
                    // statements share the transaction, so a failing comment also undoes the new
                    // column.
                    cmdDispAlter.ExecuteNonQuery();
                    cmdDispComment.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Rethrows without the settings-error prefix.
                throw ex;
            }
            finally
            {
                cmdDispAlter.Dispose();
                cmdDispAlter = null;
                cmdDispComment.Dispose();
                cmdDispComment = null;
                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
            }

            return true;
        }
        /// <summary>
        /// Adds two columns of the same type in one ALTER TABLE, each with its own comment. All
        /// three statements share one transaction, so either both columns and both comments appear
        /// or none of them do.
        /// </summary>
        protected internal bool mSystemDb_TableColumnCreate(string argTable, string argColumn1, string argColumn2, string argColumnType, string argComment1, string argComment2)
        {
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDispAlter = dbDispconn.CreateCommand();
            FbCommand cmdDispComment1 = dbDispconn.CreateCommand();
            FbCommand cmdDispComment2 = dbDispconn.CreateCommand();
            cmdDispAlter.CommandType = CommandType.Text;
            cmdDispComment1.CommandType = CommandType.Text;
            cmdDispComment2.CommandType = CommandType.Text;

            // Placeholder {3} appears twice, so both columns get argColumnType; for example,
            // ("T1", "A", "B", "DATE", ...) gives " ALTER TABLE T1 ADD A DATE, ADD B DATE ".
            // Unlike the single-column overload, single quotes are stripped from every part here,
            // the type included.
            cmdDispAlter.CommandText = string.Format(" ALTER TABLE {0} ADD {1} {3}, ADD {2} {3} ", argTable.Trim().Replace("'", ""), argColumn1.Trim().Replace("'", ""), argColumn2.Trim().Replace("'", ""), argColumnType.Trim().Replace("'", ""));
            cmdDispComment1.CommandText = string.Format(" COMMENT ON COLUMN {0}.{1} IS '{2}' ", argTable.Trim().Replace("'", ""), argColumn1.Trim().Replace("'", ""), argComment1.Trim().Replace("'", ""));
            cmdDispComment2.CommandText = string.Format(" COMMENT ON COLUMN {0}.{1} IS '{2}' ", argTable.Trim().Replace("'", ""), argColumn2.Trim().Replace("'", ""), argComment2.Trim().Replace("'", ""));

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDispAlter.Transaction = dbDispTransation;
                cmdDispComment1.Transaction = dbDispTransation;
                cmdDispComment2.Transaction = dbDispTransation;

                try
                {
                    // If either column already exists, the single ALTER fails and neither column
                    // is added.
                    cmdDispAlter.ExecuteNonQuery();
                    cmdDispComment1.ExecuteNonQuery();
                    cmdDispComment2.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmdDispAlter.Dispose();
                cmdDispAlter = null;
                cmdDispComment1.Dispose();
                cmdDispComment1 = null;
                cmdDispComment2.Dispose();
                cmdDispComment2 = null;
                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
            }

            return true;
        }
        /// <summary>
        /// 관리 데이터베이스 Index Information 
        /// </summary>
        /// <param name="argRDB_Index_Name"></param>
        /// <returns></returns>
        protected internal string mSystemDb_IndexInfo(string argRDB_Index_Name)
        {
            // Returns the stored index name when the index exists and null otherwise, so it serves
            // as an existence check before mSystemDb_IndexCreate or mSystemDb_IndexDelete.
            string vReturn = null;
            if (string.IsNullOrWhiteSpace(argRDB_Index_Name)) { throw new Exception("가져올 인덱스명을 입력하여 주세요."); }

            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            // Matches rdb$indices on the exact name, so unquoted indexes must be named in upper
            // case: CHRIST_DUTY_IDX1 is found and christ_duty_idx1 is not.
            cmdDisp.CommandText = " select rdb$index_name from rdb$indices where rdb$index_name = @index_name  ";
            // The name is bound as a parameter, not spliced into the text; ToString on a string
            // returns the same value.
            cmdDisp.Parameters.Add("@index_name", FbDbType.VarChar).Value = argRDB_Index_Name.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    FbDataReader rd = cmdDisp.ExecuteReader();
                    if (rd.Read())
                    {
                        // A found name is returned as the catalog stores it; an empty or missing
                        // value is reported as null, the same as when no row exists.
                        if (rd[0] == null || rd[0] == DBNull.Value || string.IsNullOrWhiteSpace(rd[0].ToString()))
                        {
                            vReturn = null;
                        }
                        else
                        {
                            vReturn = rd[0].ToString();
                        }
                    }
                    else
                    {
                        vReturn = null;
                    }

                    // 성공
                    dbDispTransation.Commit();
                    if (!rd.IsClosed)
                    {
                        rd.Close();
                        rd.Dispose();
                        rd = null;
                    }
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdDisp != null)
                {
                    cmdDisp.Dispose();
                    cmdDisp = null;
                }
                if (dbDispconn != null)
                {
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    dbDispconn.Dispose();
                    dbDispconn = null;
                }
            }

            return vReturn;
        }
        /// <summary>
        /// 관리 데이터베이스의 Index 생성
        /// </summary>
        /// <param name="argIndexName">인덱스명</param>
        /// <param name="argTable">대상 테이블</param>
        /// <param name="argColumns">대상 컬럼</param>
        /// <returns></returns>
        protected internal bool mSystemDb_IndexCreate(string argIndexName, string argTable, string argColumns)
        {
            // There is no existence check: creating an index whose name is already taken fails on
            // the server, rolls back and reaches the caller, so mSystemDb_IndexInfo is the way to
            // test first.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            // argColumns is a comma-separated list placed inside the parentheses; for example,
            // ("IX1", "T1", "A, B") gives " CREATE INDEX IX1 ON T1 (A, B) ". Single quotes are
            // removed from all three parts.
            cmdDisp.CommandText = string.Format(" CREATE INDEX {0} ON {1} ({2}) ", argIndexName.Trim().Replace("'", ""), argTable.Trim().Replace("'", ""), argColumns.Trim().Replace("'", ""));

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    cmdDisp.ExecuteNonQuery();
                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmdDisp.Dispose();
                cmdDisp = null;
                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
            }

            return true;
        }
        /// <summary>
        /// 관리 데이터 베이스 Index 삭제
        /// </summary>
        /// <param name="argIndex"></param>
        /// <returns></returns>
        protected internal bool mSystemDb_IndexDelete(string argIndex)
        {
            // Dropping an index that does not exist fails on the server and is rethrown, so check
            // with mSystemDb_IndexInfo first when the index may be absent.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            // Here single quotes are doubled rather than removed, so O'X appears as O''X in the
            // statement text.
            cmdDisp.CommandText = string.Format(" DROP INDEX {0} ", argIndex.Trim().Replace("'", "''"));

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    cmdDisp.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmdDisp.Dispose();
                cmdDisp = null;
                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : christ_code [cd_d1, cd_d2, cd_d3] 단계별 코드 값 채우기
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_TextToIndexConvert_ChristCode()
        {
            // Fills the path columns of christ_code so that each code carries the cd_seq of its
            // first-, second- and third-level ancestor, with itself at its own depth. Each depth
            // has a probe and an update, and an update runs only when its probe finds a row at
            // that depth that is still unfilled.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDispGetDepth1 = dbDispconn.CreateCommand();
            FbCommand cmdDispGetDepth2 = dbDispconn.CreateCommand();
            FbCommand cmdDispGetDepth3 = dbDispconn.CreateCommand();
            FbCommand cmdDispExecuteDepth1 = dbDispconn.CreateCommand();
            FbCommand cmdDispExecuteDepth2 = dbDispconn.CreateCommand();
            FbCommand cmdDispExecuteDepth3 = dbDispconn.CreateCommand();
            cmdDispGetDepth1.CommandType = CommandType.Text;
            cmdDispGetDepth2.CommandType = CommandType.Text;
            cmdDispGetDepth3.CommandType = CommandType.Text;
            cmdDispExecuteDepth1.CommandType = CommandType.Text;
            cmdDispExecuteDepth2.CommandType = CommandType.Text;
            cmdDispExecuteDepth3.CommandType = CommandType.Text;
            // Rows with a null cd_tree_depth count as top level, both here and in the matching
            // update.
            cmdDispGetDepth1.CommandText = @" select first 1 cd_seq from christ_code where cd_d1 is null and (cd_tree_depth = 1 or cd_tree_depth is null); ";
            cmdDispGetDepth2.CommandText = @" select first 1 cd_seq from christ_code where cd_d2 is null and cd_tree_depth = 2; ";
            // Finds any depth-3 row whose cd_d3 is still null.
            cmdDispGetDepth3.CommandText = @" 
                                        select first 1 d3.cd_seq from christ_code d3
                                            left join christ_code d2 on (d3.cd_parent_cd_seq = d2.cd_seq)
                                            left join christ_code d1 on (d2.cd_parent_cd_seq = d1.cd_seq)
                                        where d3.cd_tree_depth = 3 and d3.cd_d3 is null; ";

            // A top-level row is its own first-level ancestor, so cd_d1 takes its own cd_seq; for
            // example, seq 5 gets cd_d1 5.
            cmdDispExecuteDepth1.CommandText = @" update christ_code set cd_d1 = cd_seq where cd_d1 is null and (cd_tree_depth = 1 or cd_tree_depth is null);";
            // A second-level row takes its parent as cd_d1 and itself as cd_d2; for example, seq
            // 12 under parent 5 gets cd_d1 5 and cd_d2 12.
            cmdDispExecuteDepth2.CommandText = @" update christ_code set cd_d1 = cd_parent_cd_seq, cd_d2 = cd_seq where cd_d2 is null and cd_tree_depth = 2; ";
            // For each unfilled depth-3 row, three correlated subqueries follow two parent links;
            // for example, seq 40 under 12 under 5 gets cd_d1 5, cd_d2 12 and cd_d3 40. The joins
            // are left joins, so a missing parent leaves cd_d1 or cd_d2 null while cd_d3 is still
            // set, and because cd_d3 is no longer null the row is not picked up again.
            cmdDispExecuteDepth3.CommandText = @" 
                                        update christ_code cca
                                        set
                                            cca.cd_d1 = (
                                                select d1.cd_seq
                                                from christ_code d3
                                                    left join christ_code d2 on (d3.cd_parent_cd_seq = d2.cd_seq)
                                                    left join christ_code d1 on (d2.cd_parent_cd_seq = d1.cd_seq)
                                                where cca.cd_seq = d3.cd_seq )
                                            ,cca.cd_d2 = (
                                                select d2.cd_seq
                                                from christ_code d3
                                                    left join christ_code d2 on (d3.cd_parent_cd_seq = d2.cd_seq)
                                                    left join christ_code d1 on (d2.cd_parent_cd_seq = d1.cd_seq)
                                                where cca.cd_seq = d3.cd_seq )
                                            ,cca.cd_d3 = (
                                                select d3.cd_seq
                                                from christ_code d3
                                                    left join christ_code d2 on (d3.cd_parent_cd_seq = d2.cd_seq)
                                                    left join christ_code d1 on (d2.cd_parent_cd_seq = d1.cd_seq)
                                                where cca.cd_seq = d3.cd_seq )
                                        where cca.cd_tree_depth = 3 and cca.cd_d3 is null ";




            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();

                cmdDispGetDepth1.Transaction = dbDispTransation;
                cmdDispGetDepth2.Transaction = dbDispTransation;
                cmdDispGetDepth3.Transaction = dbDispTransation;
                cmdDispExecuteDepth1.Transaction = dbDispTransation;
                cmdDispExecuteDepth2.Transaction = dbDispTransation;
                cmdDispExecuteDepth3.Transaction = dbDispTransation;

                try
                {
                    // All three probes run before any update, so each decision reflects the state
                    // at the start. Each update touches only rows of its own depth, so no update
                    // changes what another one would do.
                    object vRetD3 = cmdDispGetDepth3.ExecuteScalar();
                    object vRetD2 = cmdDispGetDepth2.ExecuteScalar();
                    object vRetD1 = cmdDispGetDepth1.ExecuteScalar();

                    // ExecuteScalar returns null when a probe finds no row, so an update is
                    // skipped once its depth is complete, and repeated calls do no work.
                    if (vRetD3 != null) { cmdDispExecuteDepth3.ExecuteNonQuery(); };
                    if (vRetD2 != null) { cmdDispExecuteDepth2.ExecuteNonQuery(); };
                    if (vRetD1 != null) { cmdDispExecuteDepth1.ExecuteNonQuery(); };


                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdDispGetDepth1.Dispose();
                cmdDispGetDepth1 = null;
                cmdDispGetDepth2.Dispose();
                cmdDispGetDepth2 = null;
                cmdDispGetDepth3.Dispose();
                cmdDispGetDepth3 = null;
                cmdDispExecuteDepth1.Dispose();
                cmdDispExecuteDepth1 = null;
                cmdDispExecuteDepth2.Dispose();
                cmdDispExecuteDepth2 = null;
                cmdDispExecuteDepth3.Dispose();
                cmdDispExecuteDepth3 = null;
            }

            return true;
        }

        /// <summary>
        /// DB_INIT : finance_import 예배명(string) to 예배 코드(Index)...
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_TextToIndexConvert_Import_Worship()
        {
            // Sets fi_worship_seq from fi_worship_name by finding the christ_code row in code
            // group 26 whose cd_text equals the name.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdcheck = dbDispconn.CreateCommand();
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdcheck.CommandType = CommandType.Text;
            cmdDisp.CommandType = CommandType.Text;
            // The probe also counts rows with an empty name, which the update skips; when only
            // empty names are left, the update runs and changes nothing.
            cmdcheck.CommandText = @" select first 1 fi_seq from finance_import where fi_worship_seq is null and fi_worship_name is not null ";
            // The inner lookup has no FIRST 1, so two codes in group 26 with the same text give
            // two rows for one import row; Firebird reports multiple rows in a singleton select,
            // and the whole update rolls back. Names with no matching code get null, stay null,
            // and are tried again on the next call.
            cmdDisp.CommandText = @"
update finance_import fiu
set fiu.fi_worship_seq = (
        select (
                select ccm.cd_seq cdseq
                from christ_code ccm
                where ccm.cd_cdd_fk = 26 and coalesce(ccm.cd_text,'') = (coalesce(fi.fi_worship_name,''))
             ) cdseq
        from finance_import fi
        where fiu.fi_seq = fi.fi_seq
    )
where fiu.fi_worship_seq is null and fiu.fi_worship_name is not null and fiu.fi_worship_name <> ''";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdcheck.Transaction = dbDispTransation;
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    // The update runs only when the probe finds at least one row still waiting for
                    // conversion.
                    if (cmdcheck.ExecuteScalar() != null)
                    {
                        cmdDisp.ExecuteNonQuery();
                    }

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdcheck.Dispose();
                cmdcheck = null;
                cmdDisp.Dispose();
                cmdDisp = null;
            }

            return true;
        }

        /// <summary>
        /// DB_INIT : mSystemDb_TextToIndexConvert_Import...
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_TextToIndexConvert_Import()
        {
            // Sets fi_account by matching the three account-name levels of each import row against
            // the text path of codes in groups 18 or 28; the path comes from cd_d1, cd_d2 and
            // cd_d3, so those columns must already be filled.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdcheck = dbDispconn.CreateCommand();
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdcheck.CommandType = CommandType.Text;
            cmdDisp.CommandType = CommandType.Text;
            // Any row with a null fi_account triggers the update, including rows whose names match
            // no code; such rows stay null, so the probe keeps finding them and the update runs
            // again on every call.
            cmdcheck.CommandText = @" select first 1 fi_seq from finance_import where fi_account is null ";
            // Both sides are joined without separators, with nulls counted as empty. Example: a
            // top-level code has cd_d1 pointing to itself and no d2 or d3, so its path text is
            // just its own cd_text, and an import row with account name "A" and null sub-names
            // matches it. Only the joined text counts, so "A" plus "B" and "AB" plus null match
            // the same codes, and FIRST 1 picks one code when several match.
            cmdDisp.CommandText = @"
update finance_import fiu
set fiu.fi_account = (
    select (
            select first 1 ccm.cd_seq cdseq
            from christ_code ccm
                left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
                left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq)
                left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq)
            where (ccm.cd_cdd_fk = 18 or ccm.cd_cdd_fk = 28)
                and coalesce(cca.cd_text,'') || coalesce(ccb.cd_text,'') || coalesce(ccc.cd_text,'') = (coalesce(fi.fi_account_name,'') || coalesce(fi.fi_account_sub_name,'') || coalesce(fi.fi_account_dsub_name,''))
          ) cdseq
    from finance_import fi
    where fiu.fi_seq = fi.fi_seq
    )
where fiu.fi_account is null ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdcheck.Transaction = dbDispTransation;
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    if (cmdcheck.ExecuteScalar() != null)
                    {
                        cmdDisp.ExecuteNonQuery();
                    }
                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdcheck.Dispose();
                cmdcheck = null;
                cmdDisp.Dispose();
                cmdDisp = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : string type to Index...
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_TextToIndexConvert_Expense()
        {
            // Uses the same matching as the import conversion, but for finance_expense and code
            // group 20: fo_account gets the first code whose joined path text equals the joined
            // fo_account_name, fo_account_sub_name and fo_account_dsub_name.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdcheck = dbDispconn.CreateCommand();
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdcheck.CommandType = CommandType.Text;
            cmdDisp.CommandType = CommandType.Text;
            cmdcheck.CommandText = @" select first 1 fo_seq from finance_expense where fo_account is null ";
            // Correlates on fo_seq, so each expense row looks up only its own names; rows without
            // a match keep fo_account null and are retried on later calls.
            cmdDisp.CommandText = @"
update finance_expense fou
set fou.fo_account = (
    select (
            select first 1 ccm.cd_seq cdseq
            from christ_code ccm
                left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
                left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq)
                left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq)
            where ccm.cd_cdd_fk = 20
                and coalesce(cca.cd_text,'') || coalesce(ccb.cd_text,'') || coalesce(ccc.cd_text,'') = (coalesce(fo.fo_account_name,'') || coalesce(fo.fo_account_sub_name,'') || coalesce(fo.fo_account_dsub_name,''))
          ) cdseq
    from finance_expense fo
    where fou.fo_seq = fo.fo_seq
)
where fou.fo_account is null  ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdcheck.Transaction = dbDispTransation;
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    if (cmdcheck.ExecuteScalar() != null)
                    {
                        cmdDisp.ExecuteNonQuery();
                    }
                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdcheck.Dispose();
                cmdcheck = null;
                cmdDisp.Dispose();
                cmdDisp = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : string type to Index...
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_TextToIndexConvert_BudgetAccount_Account()
        {
            // Sets ba_account in budget_account from its three name levels against code group 20,
            // as the expense conversion does.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdcheck = dbDispconn.CreateCommand();
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdcheck.CommandType = CommandType.Text;
            cmdDisp.CommandType = CommandType.Text;
            // ba_year is selected only to test whether a row exists; any row with a null
            // ba_account triggers the update.
            cmdcheck.CommandText = @" select first 1 ba_year from budget_account where ba_account is null ";
            // The outer subquery finds its row by ba_year plus the joined names rather than by a
            // key column. If two rows share the same year and the same joined names, that subquery
            // returns more than one row, Firebird reports multiple rows in a singleton select, and
            // the whole update rolls back.
            cmdDisp.CommandText = @"
update budget_account bau
set bau.ba_account = (
    select (
            select first 1 ccm.cd_seq cdseq
            from christ_code ccm
                left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
                left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq)
                left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq)
            where ccm.cd_cdd_fk = 20
                and coalesce(cca.cd_text,'') || coalesce(ccb.cd_text,'') || coalesce(ccc.cd_text,'') = (coalesce(ba.ba_account_name,'') || coalesce(ba.ba_account_sub_name,'') || coalesce(ba.ba_account_dsub_name,''))
          ) cdseq
    from budget_account ba
        where ba.ba_year = bau.ba_year
            and (coalesce(ba.ba_account_name,'') || coalesce(ba.ba_account_sub_name,'') || coalesce(ba.ba_account_dsub_name,'')) = (coalesce(bau.ba_account_name,'') || coalesce(bau.ba_account_sub_name,'') || coalesce(bau.ba_account_dsub_name,''))
    )
where bau.ba_account is null";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdcheck.Transaction = dbDispTransation;
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    if (cmdcheck.ExecuteScalar() != null)
                    {
                        cmdDisp.ExecuteNonQuery();
                    }
                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                dbDispconn.Close();
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdcheck.Dispose();
                cmdcheck = null;
                cmdDisp.Dispose();
                cmdDisp = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : string type to Index...
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_TextToIndexConvert_BudgetAccount_BaCode()
        {
            // Fills empty ba_code values from the year and the account, so ba_account has to be
            // set first by mSystemDb_TextToIndexConvert_BudgetAccount_Account.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdcheck = dbDispconn.CreateCommand();
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdcheck.CommandType = CommandType.Text;
            cmdDisp.CommandType = CommandType.Text;
            cmdcheck.CommandText = @" select first 1 ba_code from budget_account where ba_code is null or ba_code = '' ";
            // ba_code is the year as text followed by the account seq as text; for example,
            // ba_year YYYY and ba_account 345 give 'YYYY345'. A null ba_account makes the
            // concatenation null, so that row keeps ba_code null and is found again on the next
            // call. A year longer than four characters makes the cast fail, and the update rolls
            // back.
            cmdDisp.CommandText = @" update budget_account set ba_code = cast(ba_year as varchar(4)) || cast( ba_account as varchar(12)) where ba_code is null or  ba_code = '' ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdcheck.Transaction = dbDispTransation;
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    if (cmdcheck.ExecuteScalar() != null)
                    {
                        cmdDisp.ExecuteNonQuery();
                    }
                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    // Closes the connection right after the rollback; the finally block checks the
                    // state again and skips the second close.
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dbDispconn.State != 0)
                {
                    dbDispconn.Close();
                }
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdcheck.Dispose();
                cmdcheck = null;
                cmdDisp.Dispose();
                cmdDisp = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : finance_expense [fo_expense_type] 사용하지 않는 코드(741, 742)를 NULL 로 변경
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_ClearNotUsedCode_ExpenseType_741_742ToNull()
        {
            // Sets fo_expense_type to null on rows holding 741 or 742 and leaves every other value
            // alone.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdcheck = dbDispconn.CreateCommand();
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdcheck.CommandType = CommandType.Text;
            cmdDisp.CommandType = CommandType.Text;
            // The probe lets the update run only when such rows exist, so calls after the first
            // clean-up do nothing.
            cmdcheck.CommandText = @" select first 1 fo_seq from finance_expense where fo_expense_type=741 or fo_expense_type=742 ";
            cmdDisp.CommandText = @" update finance_expense set fo_expense_type=null where fo_expense_type=741 or fo_expense_type=742 ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdcheck.Transaction = dbDispTransation;
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    if (cmdcheck.ExecuteScalar() != null)
                    {
                        cmdDisp.ExecuteNonQuery();
                    }
                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dbDispconn.State != 0)
                {
                    dbDispconn.Close();
                }
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdcheck.Dispose();
                cmdcheck = null;
                cmdDisp.Dispose();
                cmdDisp = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : christ_member [cm_birthday] 값을 [cm_birthdayn] (INTEGER) 으로 복사
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_CopyData_CmBirthdayToCmBirthdayN()
        {
            // Copies cm_birthday into the integer column cm_birthdayn on every call; there is no
            // probe, so existing cm_birthdayn values are overwritten each time.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdDisp = dbDispconn.CreateCommand();
            cmdDisp.CommandType = CommandType.Text;
            // Hyphens are removed and the rest is cast to integer, so a value shaped YYYY-MM-DD
            // becomes the number YYYYMMDD. A value that is not all digits once its hyphens are
            // removed makes the cast fail, and the whole update rolls back; null birthdays are
            // left out by the filter.
            cmdDisp.CommandText = @" update christ_member set  cm_birthdayn =  cast(replace(cm_birthday, '-','') as integer) where cm_birthday is not null ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdDisp.Transaction = dbDispTransation;

                try
                {
                    cmdDisp.ExecuteNonQuery();
                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dbDispconn.State != 0)
                {
                    dbDispconn.Close();
                }
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdDisp.Dispose();
                cmdDisp = null;
            }

            return true;
        }
        /// <summary>
        /// DB_INIT : christ_member [CM_BIRTHDAY_TYPE] 값을 [CM_BIRTHDAY_CODE] 코드로 변환
        /// </summary>
        /// <returns></returns>
        protected internal bool mSystemDb_CopyConvert_CmBirthdayTypeToCode()
        {
            // Looks up two code rows by CD_CODE and keeps each one's cd_seq and cd_text, then sets
            // CM_BIRTHDAY_CODE to that seq on every member whose CM_BIRTHDAY_TYPE equals the
            // code's text.
            FbConnection dbDispconn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSelectMarriage = dbDispconn.CreateCommand();
            FbCommand cmdInsert = dbDispconn.CreateCommand();
            cmdSelectMarriage.CommandType = CommandType.Text;
            cmdInsert.CommandType = CommandType.Text;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbDispconn, dbConDataHelper.databaseServerType);
                FbTransaction dbDispTransation = dbDispconn.BeginTransaction();
                cmdSelectMarriage.Transaction = dbDispTransation;
                cmdInsert.Transaction = dbDispTransation;

                try
                {
                    string sqlSeq1 = "";
                    string sqlCode1 = "";
                    string sqlSeq2 = "";
                    string sqlCode2 = "";

                    // 양력 SEQ 가져오기
                    cmdSelectMarriage.CommandText = @" SELECT * FROM CHRIST_CODE WHERE CD_CODE = 'SA4101' ";
                    // If several rows share the code, the loop keeps the last one read. If none
                    // exists, sqlSeq1 and sqlCode1 stay "", and the update below then matches
                    // members whose type is the empty string.
                    FbDataReader rdd = cmdSelectMarriage.ExecuteReader();
                    while (rdd.Read())
                    {
                        // A null or blank value throws inside the transaction, so it rolls back
                        // and no member is updated.
                        if (rdd["cd_seq"] == null || rdd["cd_seq"] == DBNull.Value || string.IsNullOrWhiteSpace(rdd["cd_seq"].ToString())) { throw new Exception("변환할수 없는 달력코드가 있습니다. SA4101 SEQ"); }
                        if (rdd["cd_text"] == null || rdd["cd_text"] == DBNull.Value || string.IsNullOrEmpty(rdd["cd_text"].ToString())) { throw new Exception("변환할수 없는 달력코드가 있습니다. SA4101 cd_text"); }

                        sqlSeq1 = rdd["cd_seq"].ToString();
                        sqlCode1 = rdd["cd_text"].ToString();
                    }
                    // The reader is closed before the same command runs again with new text.
                    rdd.Close();

                    // 음력 SEQ 가져오기
                    cmdSelectMarriage.CommandText = @" SELECT * FROM CHRIST_CODE WHERE CD_CODE = 'SA4102' ";
                    rdd = cmdSelectMarriage.ExecuteReader();
                    while (rdd.Read())
                    {
                        if (rdd["cd_seq"] == null || rdd["cd_seq"] == DBNull.Value || string.IsNullOrWhiteSpace(rdd["cd_seq"].ToString())) { throw new Exception("변환할수 없는 달력코드가 있습니다. SA4102 SEQ"); }
                        if (rdd["cd_text"] == null || rdd["cd_text"] == DBNull.Value || string.IsNullOrEmpty(rdd["cd_text"].ToString())) { throw new Exception("변환할수 없는 달력코드가 있습니다. SA4102 cd_text"); }

                        sqlSeq2 = rdd["cd_seq"].ToString();
                        sqlCode2 = rdd["cd_text"].ToString();
                    }
                    rdd.Close();

                    // 양력 값 변경하기.
                    cmdInsert.CommandText = " update christ_member set  CM_BIRTHDAY_CODE = @BirthdayCode  where CM_BIRTHDAY_TYPE = @BirthdayType ";
                    // Both values are bound as the strings read above; the seq is passed as text.
                    cmdInsert.Parameters.AddWithValue("@BirthdayCode", sqlSeq1);
                    cmdInsert.Parameters.AddWithValue("@BirthdayType", sqlCode1);
                    cmdInsert.ExecuteNonQuery();
                    // 음력 값 변경하기
                    cmdInsert.Parameters.Clear();
                    // The parameter list was cleared just above, because adding the same names
                    // again would otherwise leave duplicate parameters on the command.
                    cmdInsert.Parameters.AddWithValue("@BirthdayCode", sqlSeq2);
                    cmdInsert.Parameters.AddWithValue("@BirthdayType", sqlCode2);
                    // Both updates share the transaction, so a failure in the second one also
                    // undoes the first.
                    cmdInsert.ExecuteNonQuery();

                    // 성공
                    dbDispTransation.Commit();
                }
                catch (Exception ex)
                {
                    // 실패
                    dbDispTransation.Rollback();
                    if (dbDispconn.State != 0)
                    {
                        dbDispconn.Close();
                    }
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dbDispconn.State != 0)
                {
                    dbDispconn.Close();
                }
                dbDispconn.Dispose();
                dbDispconn = null;
                cmdSelectMarriage.Dispose();
                cmdSelectMarriage = null;
                cmdInsert.Dispose();
                cmdInsert = null;
            }

            // Returns true or throws; no path returns false.
            return true;
        }
    }
}
