/*
 * Creates the per-year tables of a Firebird-backed simple ledger, records each created year in
 * dv_a22_sbook_year, and defines two plain data holders. DbCmdHelper_SimpleBook_YearInit builds
 * all its statements up front on one connection from its stored DbConnectorHelper. It probes
 * RDB$RELATIONS for existing tables, then runs its writes in one transaction, committing only
 * after they succeed and rolling back and rethrowing on failure. The year-check method ties the
 * others together: for a year and its two neighbours it creates missing ledger and code tables,
 * then copies the previous year's code rows into them. Each creation method takes and closes its
 * own connection, so the calls do not share database state beyond what they commit.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows;

namespace ChurchManager.Library.SimpleBook
{
    /// <summary>
    /// Turns a year number into tables. Each creation method rejects years below 1000 with an EB103
    /// exception before any table name or connection is built.
    /// </summary>
    public class DbCmdHelper_SimpleBook_YearInit
    {
        /// <summary>
        /// The only state is this helper, which every method asks for its Firebird connection. Only
        /// the constructors and the property write it.
        /// </summary>
        DbConnectorHelper dbConDataHelper;


        /// <summary>
        /// Keeps the one helper as the data helper.
        /// </summary>
        public DbCmdHelper_SimpleBook_YearInit(DbConnectorHelper argSystemDbConHelper)
        {
            dbConDataHelper = argSystemDbConHelper;
        }
        /// <summary>
        /// The first helper is accepted but not stored; only the second, the data helper, is kept.
        /// Both constructors therefore leave the instance in the same shape.
        /// </summary>
        public DbCmdHelper_SimpleBook_YearInit(DbConnectorHelper argSystemDbConHelper, DbConnectorHelper argDataDbConHelper)
        {
            dbConDataHelper = argDataDbConHelper;
        }



        /// <summary>
        /// Visible to derived and same-assembly code. Setting it redirects every later call to
        /// whatever database the new helper connects to.
        /// </summary>
        protected internal DbConnectorHelper DbConDataHelper { get => dbConDataHelper; set => dbConDataHelper = value; }

        /// <summary>
        /// Returns the helper's connection typed as IDbConnection. The creation methods below cast
        /// the same result to FbConnection instead, because they build Firebird-specific commands.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection()
        {
            return dbConDataHelper.fGetSqlConnion();
        }


        //장부 생성
        protected internal bool f_SimpleBook_init_Year(int arg_Year_Target, bool isCheck)
        {
            // Creates only the yearly ledger table, its primary key and three indexes, then marks
            // the year as created. Example: 999 throws EB103 here, while 1000 passes.
            if (arg_Year_Target < 1000)
            {
                throw new Exception("EB103: 시작 년도는 1000년 이상이어야 합니다.");
            }

            
            // Derives the table names from the year's text. Only the "sbook" key is used here, and
            // a missing key would throw KeyNotFoundException.
            Dictionary<string, string> dicTableNames = CommUtility.fn_get_sBook_TableName( arg_Year_Target.ToString());

            string checkTableName = dicTableNames["sbook"];


            // The as-cast yields null if the helper returns a non-Firebird connection, and the
            // next line would then throw NullReferenceException.
            FbConnection sql_con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand sql_comd000 = sql_con.CreateCommand();
            sql_comd000.CommandType = System.Data.CommandType.Text;
            // Existence test against the Firebird system table. CREATE TABLE below uses the name
            // unquoted, so Firebird stores it in upper case, and the parameter is upper-cased to
            // match. Without that, a lower-case name would never be found and the create would run
            // and fail.
            sql_comd000.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @table_name; ";
            sql_comd000.Parameters.Add(new FbParameter("@table_name", FbDbType.VarChar)).Value = checkTableName.ToUpper();



            FbCommand sql_insert_cmd = sql_con.CreateCommand();
            sql_insert_cmd.CommandType = System.Data.CommandType.Text;
            // Upsert keyed on sby_year, so running it again for the same year updates the one row
            // instead of adding a duplicate. It sets sby_create to 1 and leaves sby_base_year
            // null; only the copy method fills the base year.
            sql_insert_cmd.CommandText = string.Format(
            @" 
                update or insert into dv_a22_sbook_year(sby_year, sby_create, sby_base_year)
                values(@s_year, 1, null)
                matching(sby_year)
            
            ");

            // SmallInt parameter: a year above 32767 would not fit.
            sql_insert_cmd.Parameters.Add(new FbParameter("@s_year", FbDbType.SmallInt)).Value = arg_Year_Target;


           





            //원장 테이블
            FbCommand sql_comd001 = sql_con.CreateCommand();
            sql_comd001.CommandType = System.Data.CommandType.Text;
            // The table name is spliced in with string.Format because identifiers cannot be bound
            // as parameters, so the name from the utility is used exactly as returned.
            sql_comd001.CommandText = string.Format( @"
CREATE TABLE {0} (
    SB_UID                VARCHAR(50) NOT NULL,
    SB_REG_DATETIME       TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    SB_MODY_DATETIME      TIMESTAMP,
    SB_DATE               DATE NOT NULL,
    SB_TIME               TIME,
    SB_TYPE               VARCHAR(20) NOT NULL,
    SB_TYPE_VIEW          VARCHAR(50),
    SB_ACC                VARCHAR(20),
    SB_ACC_VIEW           VARCHAR(100),
    SB_CM_ACC             VARCHAR(20),
    SB_CM_ACC_VIEW        VARCHAR(100),
    SB_DEAL_NOTE          VARCHAR(100),
    SB_DEAL_TYPE          VARCHAR(20),
    SB_DEAL_TYPE_VIEW     VARCHAR(50),
    SB_DEAL_COMPANY_CODE  VARCHAR(50),
    SB_DEAL_COMPANY       VARCHAR(50),
    SB_IN_AMT             DECIMAL(18,4),
    SB_EX_AMT             DECIMAL(18,4),
    SB_ASS_AMT            DECIMAL(18,4),
    SB_IN_AMT_VAT         DECIMAL(18,4),
    SB_EX_AMT_VAT         DECIMAL(18,4),
    SB_ASS_AMT_VAT        DECIMAL(18,4),
    SB_RECEIPT            VARCHAR(20),
    SB_RECEIPT_VIEW       VARCHAR(50),
    SB_MEMO               VARCHAR(100),
    SB_COUNT              INTEGER DEFAULT 0,
    SB_IMPORT_TYPE        INTEGER DEFAULT 101,
    SBO_DEBTOR_TYPE       INTEGER,
    SBO_DEBTOR_CM_SEQ     BIGINT,
    SBO_DEBTOR_CM_NAME    VARCHAR(100),
    SBO_DEBTOR_N_NAME     VARCHAR(50),
    SBO_COMM_GIFTER       VARCHAR(80),
    SBO_ORG_UID           VARCHAR(50),
    SBO_ORG_YEAR          INTEGER,
    SBO_ORG_TYPE          VARCHAR(20),
    SBO_ORG_CODE          VARCHAR(100),
    SBO_WORSHIP_SEQ       INTEGER,
    SBO_WORSHIP_NAME      VARCHAR(50),
    SB_WR_TYPE            INTEGER DEFAULT 10,
    SB_WR_ID              VARCHAR(100),
    SB_WR_ORG             VARCHAR(100),
    SB_WR_SEQ             BIGINT,
    SB_WR_NAME            VARCHAR(100)
);
        ", checkTableName);



            FbCommand sql_comd002 = sql_con.CreateCommand();
            sql_comd002.CommandType = System.Data.CommandType.Text;
            // Constraint and index names are built from the table name with a PK_ prefix and _IDX1
            // to _IDX3 suffixes. The full names must therefore stay within the server's identifier
            // length limit.
            sql_comd002.CommandText = string.Format( @" ALTER TABLE {0} ADD CONSTRAINT PK_{0} PRIMARY KEY (SB_UID); ", checkTableName);

            FbCommand sql_comd002_2 = sql_con.CreateCommand();
            sql_comd002_2.CommandType = System.Data.CommandType.Text;
            // One index per lookup column set: the date alone, the deal type with the company, and
            // the receipt.
            sql_comd002_2.CommandText = string.Format(@" CREATE INDEX {0}_IDX1 ON {0} (SB_DATE); ", checkTableName);

            FbCommand sql_comd002_3 = sql_con.CreateCommand();
            sql_comd002_3.CommandType = System.Data.CommandType.Text;
            sql_comd002_3.CommandText = string.Format(@" CREATE INDEX {0}_IDX2 ON {0} (SB_DEAL_TYPE, SB_DEAL_COMPANY); ", checkTableName);

            FbCommand sql_comd002_4 = sql_con.CreateCommand();
            sql_comd002_4.CommandType = System.Data.CommandType.Text;
            sql_comd002_4.CommandText = string.Format(@" CREATE INDEX {0}_IDX3 ON {0} (SB_RECEIPT); ", checkTableName);






            // Any failure, including the already-exists case, reaches this outer handler. It is
            // rethrown with a fixed Korean retry prefix on the message, with the original as inner
            // exception.
            try
            {
                // Called with the connection and the server type before the transaction starts.
                // FbConnection.BeginTransaction needs an open connection, so the connection must
                // be open after this call.
                CommUtility.fClose_mSystem_DbConnect(sql_con, dbConDataHelper.databaseServerType);

                // One transaction covers the existence probe, all DDL and the upsert. Each command
                // is bound to it before any runs, because the provider rejects a command without
                // the pending transaction on a connection that has one.
                FbTransaction trans = sql_con.BeginTransaction();
               
                sql_comd000.Transaction = trans;

                sql_comd001.Transaction = trans;
                sql_comd002.Transaction = trans;
                sql_comd002_2.Transaction = trans;
                sql_comd002_3.Transaction = trans;
                sql_comd002_4.Transaction = trans;

                
                sql_insert_cmd.Transaction = trans;




                try
                {

                    FbDataReader reader = sql_comd000.ExecuteReader();
                    // A returned row means the table already exists. The exception goes to the
                    // inner catch, which rolls back before any DDL has run.
                    if (reader.Read())
                    {
                        reader.Close();
                        throw new Exception(arg_Year_Target.ToString() + "년도 장부는 이미 생성되어 있습니다. 테이블 입니다.");
                    }








                    // Order matters. The table must exist before its primary key and indexes are
                    // added, and the year row is written last, so it is recorded only after all
                    // DDL succeeded.
                    sql_comd001.ExecuteNonQuery();
                    sql_comd002.ExecuteNonQuery();
                    sql_comd002_2.ExecuteNonQuery();
                    sql_comd002_3.ExecuteNonQuery();
                    sql_comd002_4.ExecuteNonQuery();
                    
                    sql_insert_cmd.ExecuteNonQuery();
                    


                    trans.Commit();
                }
                catch (Exception e2)
                {
                    // Rolls back, then rethrows with the same message and the original as inner
                    // exception. The outer catch then wraps it a second time.
                    trans.Rollback();
                    throw new Exception(e2.Message, e2);
                }
            }
            catch (Exception eqs1)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + eqs1.Message, eqs1);
            }
            finally
            {
                // Runs on success and failure alike. The connection is closed and disposed here,
                // so the helper must supply a usable connection again on the next call.
                sql_comd001.Dispose();
                sql_comd001 = null;

                sql_con.Close();
                sql_con.Dispose();
                sql_con = null;
            }







            // Reached only after the commit. Every failure throws, so callers never see false.
            return true;
        }


        //장부 생성
        protected internal bool f_SimpleBook_init_Year(int arg_Year_Target)
        {
            // Same flow as the overload above, but creates both the ledger table and the code
            // table in one transaction, each with its key and indexes. It refuses if either table
            // already exists.
            if (arg_Year_Target < 1000)
            {
                throw new Exception("EB103: 시작 년도는 1000년 이상이어야 합니다.");
            }



            Dictionary<string, string> dicTableNames = CommUtility.fn_get_sBook_TableName(arg_Year_Target.ToString());

            string checkTableName_Sbook = dicTableNames["sbook"];
            // Both names come from the same year's dictionary, so the ledger and code tables pair
            // up by year.
            string checkTableName_Code = dicTableNames["code"];


            FbConnection sql_con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand sql_comd000 = sql_con.CreateCommand();
            sql_comd000.CommandType = System.Data.CommandType.Text;
            sql_comd000.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @table_name; ";
            sql_comd000.Parameters.Add(new FbParameter("@table_name", FbDbType.VarChar)).Value = checkTableName_Sbook.ToUpper();

            // Second existence probe, for the code table, following the same upper-case rule.
            FbCommand sql_comd001 = sql_con.CreateCommand();
            sql_comd001.CommandType = System.Data.CommandType.Text;
            sql_comd001.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @table_name; ";
            sql_comd001.Parameters.Add(new FbParameter("@table_name", FbDbType.VarChar)).Value = checkTableName_Code.ToUpper();


            FbCommand sql_insert_cmd = sql_con.CreateCommand();
            sql_insert_cmd.CommandType = System.Data.CommandType.Text;
            sql_insert_cmd.CommandText = string.Format(
            @" 
                update or insert into dv_a22_sbook_year(sby_year, sby_create, sby_base_year)
                values(@s_year, 1, null)
                matching(sby_year)
            
            ");

            sql_insert_cmd.Parameters.Add(new FbParameter("@s_year", FbDbType.SmallInt)).Value = arg_Year_Target;




            //원장 테이블
            FbCommand sql_comd002 = sql_con.CreateCommand();
            sql_comd002.CommandType = System.Data.CommandType.Text;
            sql_comd002.CommandText = string.Format( @"
CREATE TABLE {0} (
    SB_UID                VARCHAR(50) NOT NULL,
    SB_REG_DATETIME       TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    SB_MODY_DATETIME      TIMESTAMP,
    SB_DATE               DATE NOT NULL,
    SB_TIME               TIME,
    SB_TYPE               VARCHAR(20) NOT NULL,
    SB_TYPE_VIEW          VARCHAR(50),
    SB_ACC                VARCHAR(20),
    SB_ACC_VIEW           VARCHAR(100),
    SB_CM_ACC             VARCHAR(20),
    SB_CM_ACC_VIEW        VARCHAR(100),
    SB_DEAL_NOTE          VARCHAR(100),
    SB_DEAL_TYPE          VARCHAR(20),
    SB_DEAL_TYPE_VIEW     VARCHAR(50),
    SB_DEAL_COMPANY_CODE  VARCHAR(50),
    SB_DEAL_COMPANY       VARCHAR(50),
    SB_IN_AMT             DECIMAL(18,4),
    SB_EX_AMT             DECIMAL(18,4),
    SB_ASS_AMT            DECIMAL(18,4),
    SB_IN_AMT_VAT         DECIMAL(18,4),
    SB_EX_AMT_VAT         DECIMAL(18,4),
    SB_ASS_AMT_VAT        DECIMAL(18,4),
    SB_RECEIPT            VARCHAR(20),
    SB_RECEIPT_VIEW       VARCHAR(50),
    SB_MEMO               VARCHAR(100),
    SB_COUNT              INTEGER DEFAULT 0,
    SB_IMPORT_TYPE        INTEGER DEFAULT 101,
    SBO_DEBTOR_TYPE       INTEGER,
    SBO_DEBTOR_CM_SEQ     BIGINT,
    SBO_DEBTOR_CM_NAME    VARCHAR(100),
    SBO_DEBTOR_N_NAME     VARCHAR(50),
    SBO_COMM_GIFTER       VARCHAR(80),
    SBO_ORG_UID           VARCHAR(50),
    SBO_ORG_YEAR          INTEGER,
    SBO_ORG_TYPE          VARCHAR(20),
    SBO_ORG_CODE          VARCHAR(100),
    SBO_WORSHIP_SEQ       INTEGER,
    SBO_WORSHIP_NAME      VARCHAR(50),
    SB_WR_TYPE            INTEGER DEFAULT 10,
    SB_WR_ID              VARCHAR(100),
    SB_WR_ORG             VARCHAR(100),
    SB_WR_SEQ             BIGINT,
    SB_WR_NAME            VARCHAR(100)
);
        ", checkTableName_Sbook);


            FbCommand sql_comd002_2 = sql_con.CreateCommand();
            sql_comd002_2.CommandType = System.Data.CommandType.Text;
            sql_comd002_2.CommandText = string.Format(@" ALTER TABLE {0} ADD CONSTRAINT PK_{0} PRIMARY KEY (SB_UID); ", checkTableName_Sbook);

            FbCommand sql_comd002_3 = sql_con.CreateCommand();
            sql_comd002_3.CommandType = System.Data.CommandType.Text;
            sql_comd002_3.CommandText = string.Format(@" CREATE INDEX {0}_IDX1 ON {0} (SB_DATE); ", checkTableName_Sbook);

            FbCommand sql_comd002_4 = sql_con.CreateCommand();
            sql_comd002_4.CommandType = System.Data.CommandType.Text;
            sql_comd002_4.CommandText = string.Format(@" CREATE INDEX {0}_IDX2 ON {0} (SB_DEAL_TYPE, SB_DEAL_COMPANY); ", checkTableName_Sbook);

            FbCommand sql_comd002_5 = sql_con.CreateCommand();
            sql_comd002_5.CommandType = System.Data.CommandType.Text;
            sql_comd002_5.CommandText = string.Format(@" CREATE INDEX {0}_IDX3 ON {0} (SB_RECEIPT); ", checkTableName_Sbook);



            //계정그룹 & 계정과목
            FbCommand sql_comd003 = sql_con.CreateCommand();
            sql_comd003.CommandType = System.Data.CommandType.Text;
            // This column list must stay identical to the one that the copy method inserts and
            // selects, or the copy fails.
            sql_comd003.CommandText = string.Format(@"
CREATE TABLE {0} (
    CD_SEQ             INTEGER NOT NULL,
    CD_CODE            VARCHAR(100),
    CD_CDD_FK          INTEGER NOT NULL,
    CD_TEXT            VARCHAR(200) NOT NULL,
    CD_VALUE           VARCHAR(300) NOT NULL,
    CD_SORT_NO         INTEGER DEFAULT 1 NOT NULL,
    CD_USED            SMALLINT DEFAULT 1 ,
    CD_DELETED         SMALLINT DEFAULT 0 ,
    CD_REG_TIMESTAMP   TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CD_MODY_TIMESTAMP  TIMESTAMP,
    CD_PARENT_CD_SEQ   INTEGER,
    CD_TREE_DEPTH      INTEGER DEFAULT 1,
    CD_CAN_DELETE      SMALLINT DEFAULT 1 ,
    CD_CAN_MODY        SMALLINT DEFAULT 1 ,
    CD_D1              INTEGER,
    CD_D2              INTEGER,
    CD_D3              INTEGER,
    CD_D4              INTEGER,
    CD_D5              INTEGER,
    CD_SYSTEM          SMALLINT DEFAULT 0 ,
    CD_DONATE          SMALLINT DEFAULT 0 
);
        ", checkTableName_Code);

            FbCommand sql_comd003_2 = sql_con.CreateCommand();
            sql_comd003_2.CommandType = System.Data.CommandType.Text;
            sql_comd003_2.CommandText = string.Format(@" ALTER TABLE {0} ADD CONSTRAINT PK_{0} PRIMARY KEY (CD_SEQ); ", checkTableName_Code);

            FbCommand sql_comd003_3 = sql_con.CreateCommand();
            sql_comd003_3.CommandType = System.Data.CommandType.Text;
            sql_comd003_3.CommandText = string.Format(@" CREATE INDEX {0}_IDX1 ON {0} (CD_SEQ); ", checkTableName_Code);

            FbCommand sql_comd003_4 = sql_con.CreateCommand();
            sql_comd003_4.CommandType = System.Data.CommandType.Text;
            sql_comd003_4.CommandText = string.Format(@" CREATE INDEX {0}_IDX2 ON {0} (CD_CODE); ", checkTableName_Code);

            FbCommand sql_comd003_5 = sql_con.CreateCommand();
            sql_comd003_5.CommandType = System.Data.CommandType.Text;
            // Composite index on CD_D1, CD_D2 and CD_D3 in that order. Only lookups that lead with
            // CD_D1 can use it.
            sql_comd003_5.CommandText = string.Format(@" CREATE INDEX {0}_IDX3 ON {0} (CD_D1, CD_D2, CD_D3); ", checkTableName_Code);






            try
            {
                CommUtility.fClose_mSystem_DbConnect(sql_con, dbConDataHelper.databaseServerType);

                // Both probes, all ten DDL commands and the upsert share this one transaction.
                FbTransaction trans = sql_con.BeginTransaction();

                sql_comd000.Transaction = trans;
                sql_comd001.Transaction = trans;

                sql_comd002.Transaction = trans;
                sql_comd002_2.Transaction = trans;
                sql_comd002_3.Transaction = trans;
                sql_comd002_4.Transaction = trans;
                sql_comd002_5.Transaction = trans;

                sql_comd003.Transaction = trans;
                sql_comd003_2.Transaction = trans;
                sql_comd003_3.Transaction = trans;
                sql_comd003_4.Transaction = trans;
                sql_comd003_5.Transaction = trans;

                sql_insert_cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = sql_comd000.ExecuteReader();
                    
                    // If the ledger table is already present, the method stops before the code
                    // table is probed or anything is created.
                    if (reader.Read())
                    {
                        reader.Close();
                        throw new Exception(arg_Year_Target.ToString() + "년도 장부는 이미 생성되어 있습니다. 테이블 입니다.");
                    }
                    
                    // Reuses the variable for the second probe, which runs only when the first
                    // probe returned no row.
                    reader = sql_comd001.ExecuteReader();
                    if (reader.Read())
                    {
                        reader.Close();
                        throw new Exception(arg_Year_Target.ToString() + "년도 계정은 이미 생성되어 있습니다. 테이블 입니다.");
                    }

                    


                    // Ledger table first, then the code table, each followed by its key and
                    // indexes. The year row comes last.
                    sql_comd002.ExecuteNonQuery();
                    sql_comd002_2.ExecuteNonQuery();
                    sql_comd002_3.ExecuteNonQuery();
                    sql_comd002_4.ExecuteNonQuery();
                    sql_comd002_5.ExecuteNonQuery();

                    sql_comd003.ExecuteNonQuery();
                    sql_comd003_2.ExecuteNonQuery();
                    sql_comd003_3.ExecuteNonQuery();
                    sql_comd003_4.ExecuteNonQuery();
                    sql_comd003_5.ExecuteNonQuery();

                    sql_insert_cmd.ExecuteNonQuery();


                    trans.Commit();
                }
                catch (Exception e2)
                {
                    trans.Rollback();
                    throw new Exception(e2.Message, e2);
                }
            }
            catch (Exception eqs1)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + eqs1.Message, eqs1);
            }
            finally
            {
                sql_comd002.Dispose();
                sql_comd002 = null;

                sql_con.Close(); 
                sql_con.Dispose();
                sql_con = null;
            }
            // Same contract as the other overload: true on success, an exception otherwise.
            return true;

        }

        //장부 생성 과 계정 복사.
        protected internal bool f_SimpleBook_init_Year_CodeCopy(int arg_Year_Target, int arg_Year_BaseOn)
        {
            // Copies the base year's code rows into the target year's code table and records the
            // base year. It creates no tables, so the target code table must already exist, as
            // f_SimpleBook_init_Year(int) leaves it. Example: target 2025 with base 2024 copies
            // every row of 2024's code table into 2025's and upserts 2025 with sby_base_year 2024.
            if (arg_Year_Target < 1000)
            {
                throw new Exception("EB103: 시작 년도는 1000년 이상이어야 합니다.");
            }
            
            Dictionary<string, string> dicTableNames_Target = CommUtility.fn_get_sBook_TableName(arg_Year_Target.ToString());
            string checkTableName_Code_Target = dicTableNames_Target["code"];

            Dictionary<string, string> dicTableNames_BaseYear = CommUtility.fn_get_sBook_TableName(arg_Year_BaseOn.ToString());
            // The base year is not range-checked here. It only decides, below, whether a copy
            // happens.
            string checkTableName_Code_BaseYear = dicTableNames_BaseYear["code"];

            FbConnection sql_con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand sql_comd000 = sql_con.CreateCommand();
            sql_comd000.CommandType = System.Data.CommandType.Text;
            sql_comd000.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @table_name; ";
            sql_comd000.Parameters.Add(new FbParameter("@table_name", FbDbType.VarChar)).Value = checkTableName_Code_Target.ToUpper();

            FbCommand sql_comd001 = sql_con.CreateCommand();
            sql_comd001.CommandType = System.Data.CommandType.Text;
            sql_comd001.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @table_name; ";
            sql_comd001.Parameters.Add(new FbParameter("@table_name", FbDbType.VarChar)).Value = checkTableName_Code_BaseYear.ToUpper();



            FbCommand sql_insert_cmd = sql_con.CreateCommand();
            sql_insert_cmd.CommandType = System.Data.CommandType.Text;
            sql_insert_cmd.CommandText = string.Format(
            @" 
                update or insert into dv_a22_sbook_year(sby_year, sby_create, sby_base_year)
                values(@s_year, 1, @s_base_year)
                matching(sby_year)
            
            ");

            sql_insert_cmd.Parameters.Add(new FbParameter("@s_year", FbDbType.SmallInt)).Value = arg_Year_Target;
            // Unlike the other two upserts, this one stores the base year.
            sql_insert_cmd.Parameters.Add(new FbParameter("@s_base_year", FbDbType.SmallInt)).Value = arg_Year_BaseOn;




            //계정그룹 & 계정과목
            bool isNormalYear = false;
            FbCommand sql_comd_copy = sql_con.CreateCommand();
            sql_comd_copy.CommandType = System.Data.CommandType.Text;
            // INSERT ... SELECT copies every column unchanged, including CD_SEQ, so
            // CD_PARENT_CD_SEQ values still refer to the same sequence numbers. If the target
            // already holds any of those CD_SEQ values, the primary key rejects the insert and the
            // whole copy rolls back.
            sql_comd_copy.CommandText = string.Format(
            @" 
insert into {0} ( cd_seq, cd_code, cd_cdd_fk, cd_text, cd_value, cd_sort_no, cd_used, cd_deleted, cd_reg_timestamp, cd_mody_timestamp, cd_parent_cd_seq, cd_tree_depth, cd_can_delete, cd_can_mody, cd_d1, cd_d2, cd_d3, cd_d4, cd_d5, cd_system, cd_donate )
      select cd_seq, cd_code, cd_cdd_fk, cd_text, cd_value, cd_sort_no, cd_used, cd_deleted, cd_reg_timestamp, cd_mody_timestamp, cd_parent_cd_seq, cd_tree_depth, cd_can_delete, cd_can_mody, cd_d1, cd_d2, cd_d3, cd_d4, cd_d5, cd_system, cd_donate 
from {1} ", checkTableName_Code_Target, checkTableName_Code_BaseYear);

            // Only a base year strictly above 1000 counts as a copy source; 1000 itself and
            // anything lower skip the copy. For example, the year check for 1001 passes base 1000,
            // and nothing is copied.
            if (arg_Year_BaseOn > 1000)
            {
                isNormalYear = true;
            }
            else
            {
                isNormalYear = false;
            }


            try
            {
                CommUtility.fClose_mSystem_DbConnect(sql_con, dbConDataHelper.databaseServerType);

                FbTransaction trans = sql_con.BeginTransaction();

                sql_comd000.Transaction = trans;
                sql_comd001.Transaction = trans;

                sql_comd_copy.Transaction = trans;
                sql_insert_cmd.Transaction = trans;

                try
                {
                    // The target probe only closes its reader. Its result does not change what
                    // happens next.
                    FbDataReader reader = sql_comd000.ExecuteReader();
                    if (reader.Read())
                    {
                        reader.Close();
                    }

                    // A missing base code table also turns the copy off. For example, the earliest
                    // year created has no earlier code table to read.
                    reader = sql_comd001.ExecuteReader();
                    if (reader.Read())
                    {
                        reader.Close();
                    }
                    else
                    {
                        isNormalYear = false;
                    }




                    // Without a copy source the method returns true at once. No rows are copied
                    // and the upsert is skipped, so sby_base_year keeps whatever an earlier write
                    // left, such as null from the create step. The finally still closes the
                    // connection.
                    if (isNormalYear)
                    {
                        sql_comd_copy.ExecuteNonQuery();
                    }
                    else
                    {
                        return true;
                    }

                    // The upsert runs only after a successful copy and updates the row the create
                    // step wrote.
                    sql_insert_cmd.ExecuteNonQuery();
                    


                    trans.Commit();
                }
                catch (Exception e2)
                {
                    trans.Rollback();
                    throw new Exception(e2.Message, e2);
                }
            }
            catch (Exception eqs1)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + eqs1.Message, eqs1);
            }
            finally
            {
                // Runs on every path, including the early return.
                sql_con.Close();
                sql_con.Dispose();
                sql_con = null;
            }
            return true;

        }

        //장부 확인 : 올해와 그 앞뒤 해의 장부가 없으면 장부와 계정을 만들고 전년도 계정을 복사한다.
        //(화면들이 전년도와 비교하고, 기간 누계는 다음 해 장부까지 읽는다)
        protected internal void f_SimpleBook_init_Year_Check(int arg_Year_Target)
        {
            // This helper is used only to test whether each year's ledger table exists.
            DbCmdHelper dbCmdHelper = new DbCmdHelper(dbConDataHelper);
            // Ascending order matters. For target 2024 the loop visits 2023, 2024 and 2025, so a
            // newly created 2023 code table exists before 2024 copies from it, even if it holds no
            // rows.
            for (int year = arg_Year_Target - 1; year <= arg_Year_Target + 1; year++)
            {
                // Only the ledger table decides. A year whose ledger exists is skipped even if its
                // code table is missing, and a year that has only a code table makes
                // f_SimpleBook_init_Year throw, which stops the loop.
                if (!dbCmdHelper.mCodeYear_isCreateTable(CommUtility.fn_get_sBook_TableName(year.ToString())["sbook"]))
                {
                    // Creates first, then copies from the year before. Each call opens, commits
                    // and closes on its own, so a failed copy leaves the newly created tables in
                    // place.
                    f_SimpleBook_init_Year(year);
                    f_SimpleBook_init_Year_CodeCopy(year, year - 1);
                }
            }
        }

    }//--------------------


    /// <summary>
    /// Plain holder of optional search conditions for the ledger. Every field is public and starts
    /// as null after construction.
    /// </summary>
    public class Db_SimpleBook_Select_Filter
    {


        //--------------------조건 (Filter, sql where절)


        //UID look up
        public string sb_UID;


        //회계연도
        public Nullable<int> sb_FiscalYear;

        //장부일자 검색 시작명
        public Nullable<DateTime> sb_sDateA;

        //장부일자 검색 완료명
        public Nullable<DateTime> sb_sDateB;

        //장부일자 하루
        public Nullable<DateTime> sb_sDateOneDay;



        //거래처
        public string sb_DealCompany;

        //입출구분
        public string sb_type;

        //입금계정코드
        public string sb_cm_acc;

        //입금계정명
        public string sb_cm_acc_view;


        //가져오기 구분
        public Nullable<int> sb_import_type;

        /// <summary>
        /// Three-state flag whose cleared value is null.
        /// </summary>
        public Nullable<bool> sb_is_Offering;



        /// <summary>
        /// Nullable integer; like every field, Data_Clear_ALL sets it back to null.
        /// </summary>
        public Nullable<int> sbo_debtor_type;

        //연결고리 (고유번호) 0 
        public Nullable<long> sbo_debtor_cm_seq;

        //연결고리 (개인 명칭) 1
        public List<string> list_debtor_name;

        //연결고리 (개인 명칭) 2
        public List<string> list_sbo_debtor_cm_name;

        //연결고리 (개인 명칭) 3
        public List<string> list_sbo_debtor_n_name;



        //예배 유형 0
        public Nullable<int> sbo_worship_seq;

        //예배 유형 1
        public string sbo_worship_code;

        //예배 유형 2
        public string sbo_worship_name;

        //예배 유형 3
        public string sbo_org_type;

        //예배 유형 4
        public string sbo_org_code;



        //부서 여부
        public Nullable<bool> sbo_org_Is_Depart;


        /// <summary>
        /// Starts with every condition cleared.
        /// </summary>
        public Db_SimpleBook_Select_Filter()
        {
            Data_Clear_ALL();
        }

        /// <summary>
        /// Resets every field of the filter to null, lists included. The lists are dropped, not
        /// emptied, so a caller reusing the filter must assign new lists before adding names.
        /// </summary>
        protected internal void Data_Clear_ALL()
        {
            sb_UID = null;
            sb_FiscalYear = null;

            sb_sDateA = null;
            sb_sDateB = null;
            sb_sDateOneDay = null;

            sb_DealCompany = null;

            sb_import_type = null;

            sbo_debtor_type = null;
            sbo_debtor_cm_seq = null;
            list_debtor_name = null;
            list_sbo_debtor_cm_name = null;
            list_sbo_debtor_n_name = null;

            sbo_worship_seq = null;
            sbo_worship_code = null;
            sbo_worship_name = null;
            sbo_org_type = null;
            sbo_org_code = null;

            sbo_org_Is_Depart = null;

            sb_type = null;
            sb_cm_acc = null;
            sb_cm_acc_view = null;
            sb_is_Offering = null;
        }


    }


    /// <summary>
    /// Untyped holder for one code-definition row. Each of the eight fields is an Object, so it can
    /// take whatever a data reader returns, including DBNull.Value.
    /// </summary>
    public class CodeDefine
    {
        //SQL 연결 변수 선언
        public Object _CDD_SEQ;
        public Object _CDD_CODE;
        public Object _CDD_TEXT;
        public Object _CDD_VALUE;
        public Object _CDD_SHOW_MANAGE;
        public Object _CDD_TYPE;
        public Object _CDD_MAX_DEPTH;
        public Object _CDD_SORT_NO;

        /// <summary>
        /// Sets every field to null explicitly, the same state the runtime already gives unassigned
        /// reference fields.
        /// </summary>
        public CodeDefine()
        {
            _CDD_SEQ = null;
            _CDD_SHOW_MANAGE = null;
            _CDD_CODE = null;
            _CDD_TEXT = null;
            _CDD_VALUE = null;
            _CDD_TYPE = null;
            _CDD_MAX_DEPTH = null;
            _CDD_SORT_NO = null;
        }
    }

}
