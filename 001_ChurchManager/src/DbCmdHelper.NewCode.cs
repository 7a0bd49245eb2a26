/*
 * Runs the per-year organisation table operations against Firebird: a partial update of
 * organisation rows by code, a delete by sequence, an existence check, creating a year's table and
 * registering it in org_year, counting rows, copying one year's rows and org_member assignments to
 * another year, and listing registered years. Each method that touches the database follows one
 * pattern. It gets a connection from dbConDataHelper, builds its commands, calls
 * CommUtility.fClose_mSystem_DbConnect and begins a transaction, then executes, commits or rolls
 * back and rethrows, and disposes the command and closes the connection in finally. Years and
 * organisation types link the tables through keys shaped "{year}_{orgType}", stored in
 * org_year.oy_uid and org_member.om_year_code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        // 조직정보 수정
        protected internal int mCodeYear_Function_Update(Library.Christ_OrgDepart_UpdateKey argData)
        {
            // Builds an UPDATE on the named table for rows whose CD_CODE equals the trimmed
            // OrgCode and sets only the argData fields that are non-null, so a null field leaves
            // its column unchanged. It returns the affected row count and throws when no row
            // matched.
            if (string.IsNullOrWhiteSpace(argData.TableName)) { throw new Exception("E:960 사용할 테이블명이 없습니다."); }
            if (string.IsNullOrWhiteSpace(argData.OrgCode)) { throw new Exception("E:965 수정할 조직 코드가 없습니다."); }

            string _TargetTable = argData.TableName.Trim();
            string _TargetOrgCode = argData.OrgCode.Trim();

            string sqlUpdate = " update " + _TargetTable + " set  ";
            StringBuilder _sqlData = new StringBuilder();
            StringBuilder _sqlWhere = new StringBuilder();
            List<FbParameter> _sqlParams = new List<FbParameter>();

            // _comma starts as a space and becomes ", " after the first SET item is added, so
            // items are separated correctly whichever subset of fields is present.
            string _comma = " ";
            _sqlWhere.Append(" where (CD_CODE = @CD_CODE) ");
            _sqlParams.Add(new FbParameter("@CD_CODE", _TargetOrgCode));

            // Text fields (DNOTE, DID, DPASSWD, DGROUP1) are bound as FbParameters, while flags
            // and the member count are formatted straight into the SQL text as numbers.
            if (argData.DNote != null) { _sqlData.Append(string.Format("{0} DNOTE = @DNOTE", _comma)); _sqlParams.Add(new FbParameter("@DNOTE", argData.DNote.ToString())); _comma = ", "; }
            // Convert.ToInt32 turns a boolean true into 1 and false into 0, matching the SMALLINT
            // flag columns defined in mCodeYear_Create.
            if (argData.is_Organized != null) { _sqlData.Append(string.Format("{0} DISORGANIZED = {1}", _comma, Convert.ToInt32(argData.is_Organized))); _comma = ", "; } // 0=정상, 1=미조직으로 간주
            if (argData.D_MemberCnt != null) { _sqlData.Append(string.Format("{0} DMEMBERCNT = {1}", _comma, argData.D_MemberCnt.ToString())); _comma = ", "; }
            if (argData.is_Dused != null) { _sqlData.Append(string.Format("{0} DUSED = {1}", _comma, Convert.ToInt32(argData.is_Dused))); _comma = ", "; }
            if (argData.D_Id != null) { _sqlData.Append(string.Format("{0} DID = @DID", _comma)); _sqlParams.Add(new FbParameter("@DID", argData.D_Id.ToString())); _comma = ", "; }
            if (argData.D_Passwd != null) { _sqlData.Append(string.Format("{0} DPASSWD = @DPASSWD", _comma)); _sqlParams.Add(new FbParameter("@DPASSWD", argData.D_Passwd.ToString())); _comma = ", "; }
            if (argData.is_D01 != null) { _sqlData.Append(string.Format("{0} D01 = {1}", _comma, Convert.ToInt32(argData.is_D01))); _comma = ", "; } // 조직도
            if (argData.is_D02 != null) { _sqlData.Append(string.Format("{0} D02 = {1}", _comma, Convert.ToInt32(argData.is_D02))); _comma = ", "; } // 방문인사
            if (argData.is_D03 != null) { _sqlData.Append(string.Format("{0} D03 = {1}", _comma, Convert.ToInt32(argData.is_D03))); _comma = ", "; }
            if (argData.is_D04 != null) { _sqlData.Append(string.Format("{0} D04 = {1}", _comma, Convert.ToInt32(argData.is_D04))); _comma = ", "; }
            if (argData.is_D05 != null) { _sqlData.Append(string.Format("{0} D05 = {1}", _comma, Convert.ToInt32(argData.is_D05))); _comma = ", "; }
            if (argData.is_D06 != null) { _sqlData.Append(string.Format("{0} D06 = {1}", _comma, Convert.ToInt32(argData.is_D06))); _comma = ", "; } // 팩스사용/nullable
            if (argData.is_D07 != null) { _sqlData.Append(string.Format("{0} D07 = {1}", _comma, Convert.ToInt32(argData.is_D07))); _comma = ", "; } // 자동결재(이익셉션)사용유무/nullable
            if (argData.is_D08 != null) { _sqlData.Append(string.Format("{0} D08 = {1}", _comma, Convert.ToInt32(argData.is_D08))); _comma = ", "; } // 자동결재 퇴신시 일괄 승인
            if (argData.is_D09 != null) { _sqlData.Append(string.Format("{0} D09 = {1}", _comma, Convert.ToInt32(argData.is_D09))); _comma = ", "; }
            // D_Group1_Code has three states: null leaves DGROUP1 alone, DBNull or an empty string
            // sets it to SQL NULL, and any other value is trimmed and bound as @DGROUP1.
            if (argData.D_Group1_Code != null)
            {
                if (argData.D_Group1_Code == DBNull.Value || string.IsNullOrEmpty(argData.D_Group1_Code.ToString()))
                {
                    _sqlData.Append(string.Format("{0} DGROUP1 = null ", _comma)); _comma = ", ";
                }
                else
                {
                    _sqlData.Append(string.Format("{0} DGROUP1 = @DGROUP1", _comma));
                    _sqlParams.Add(new FbParameter("@DGROUP1", argData.D_Group1_Code.ToString().Trim()));
                }
                _comma = ", ";
            } // 상위조직코드


            // The modification timestamp is always set, so the SET list is never empty. With no
            // optional field given, _comma is still " " and the text becomes "update T set
            // CD_MODY_TIMESTAMP = current_timestamp where (CD_CODE = @CD_CODE)".
            _sqlData.Append(string.Format("{0}CD_MODY_TIMESTAMP = current_timestamp", _comma));

            int retCNT = -1;

            FbConnection myConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandType = CommandType.Text;

            myCmd.CommandText = string.Format("{0} {1} {2} ", sqlUpdate, _sqlData.ToString(), _sqlWhere.ToString());
            foreach (FbParameter _param in _sqlParams) { myCmd.Parameters.Add(_param); }

            try
            {
                // This call comes before BeginTransaction in every method here, and
                // BeginTransaction needs an open connection.
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTra = myConn.BeginTransaction() as FbTransaction;
                myCmd.Transaction = myTra;

                try
                {
                    retCNT = myCmd.ExecuteNonQuery();
                    // Zero rows means no row carries that CD_CODE. Throwing here sends control to
                    // the rollback, and the caller receives it wrapped again by the outer catch
                    // with a prefixed message.
                    if (retCNT == 0) { throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요"); }

                    myTra.Commit();
                }
                catch (Exception TException)
                {
                    myTra.Rollback();
                    throw new Exception(TException.Message, TException);
                }
            }
            catch (Exception x)
            {
                // Every failure, the zero-row case included, reaches the caller as a new
                // Exception, and the original stays reachable through the InnerException chain.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + x.Message, x);
            }
            finally
            {
                if (myCmd != null) { myCmd.Dispose(); myCmd = null; }
                // The connection is closed only if it is not already closed, then disposed, on
                // both the success and the failure path.
                if (myConn != null) { if (myConn.State != ConnectionState.Closed) { myConn.Close(); } myConn.Dispose(); myConn = null; }
            }

            // retCNT is the affected-row count, which exceeds 1 when several rows share the same
            // CD_CODE.
            return retCNT;
        }


        // 조직정보 삭제
        protected internal int mCodeYear_Delete(string argTable, int argCodeSEQ)
        {
            // Deletes the row whose cd_seq equals argCodeSEQ from the named table in its own
            // transaction and returns the affected row count; when nothing matched it returns 0
            // rather than throwing.
            if (string.IsNullOrWhiteSpace(argTable)) { throw new Exception("E:400 사용할 테이블명이 없습니다."); }
            string _TargetTable = argTable.Trim();

            //조직순번이 없으면 오류
            if (string.IsNullOrEmpty(argCodeSEQ.ToString())) { throw new Exception("E905: 삭제할 코드 데이터 정보가 부족합니다."); }

            int retCNT = -1;

            FbConnection myConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandType = CommandType.Text;

            // argCodeSEQ is an int, so its text is digits only, with a leading minus for
            // negatives, placed directly into the WHERE clause.
            myCmd.CommandText = string.Format("delete from " + _TargetTable + " where (cd_seq = {0})", argCodeSEQ.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTra = myConn.BeginTransaction() as FbTransaction;
                myCmd.Transaction = myTra;

                try
                {
                    retCNT = myCmd.ExecuteNonQuery();
                    myTra.Commit();
                }
                catch (Exception TException)
                {
                    myTra.Rollback();
                    throw new Exception(TException.Message, TException);
                }
            }
            catch (Exception x)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + x.Message, x);
            }
            finally
            {
                // Command and connection are created before the try block, so here they are
                // disposed and closed without null checks.
                myCmd.Dispose(); myCmd = null;
                myConn.Close(); myConn.Dispose(); myConn = null;
            }

            return retCNT;
        }


        // 해당년도 테이블 생성 유무 체크
        protected internal bool mCodeYear_isCreateTable(string arg_TableName)
        {
            // Firebird stores unquoted relation names in upper case, so the name is upper-cased
            // for the comparison below.
            string _TableName = arg_TableName.Trim();

            // Returns true when RDB$RELATIONS has a row for the upper-cased name, so "org_2021" is
            // looked up as "ORG_2021". A null arg_TableName throws at Trim before any connection
            // is made.
            bool _isCreated = false;

            FbConnection myConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandType = CommandType.Text;

            //firebrdb 에서 테이블 명은 대문자로 인식한다. 
            myCmd.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @RELATION_NAME";
            myCmd.Parameters.Add(new FbParameter("@RELATION_NAME", _TableName.ToUpperInvariant()));

            try
            {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTra = myConn.BeginTransaction() as FbTransaction;
                myCmd.Transaction = myTra;

                try
                {
                    // Only whether a first row exists matters; its value is never read.
                    if (myCmd.ExecuteReader().Read()) { _isCreated = true; }

                    myTra.Commit();

                }
                catch (Exception TException)
                {
                    myTra.Rollback();
                    throw new Exception(TException.Message, TException);
                }
            }
            catch (Exception x)
            {
                throw new Exception("조직 DB 테이블 조회에 실패하였습니다.\n" + x.Message, x);
            }
            finally
            {
                myCmd.Dispose(); myCmd = null;
                myConn.Close(); myConn.Dispose(); myConn = null;
            }

            return _isCreated;
        }


        // 해당년도 부서 테이블 생성
        protected internal string mCodeYear_Create(
            string arg_TableName
            , string arg_OrgType                        // 조직분류 가지 
            , int arg_Year                              // 테이블 생성 년도
            , int? arg_CopiedYear                       // 조직을 복사해서 생성시 복사된 년도가 기재된다.
            , int? arg_OrgCnt                           // 생성하는 조직 수
            )
        {
            // Creates the table, its primary key and index, and registers it in org_year in one
            // transaction, after first checking that the table does not exist, and returns the
            // trimmed name. Years outside 1800–3000 are rejected, so 1799 throws and 2021 passes.
            if (string.IsNullOrEmpty(arg_TableName)) { throw new Exception("E1140: 생성할 테이블명이 필요합니다."); }
            if (string.IsNullOrEmpty(arg_OrgType)) { throw new Exception("E1142: 조직분류가 필요합니다."); }
            if (arg_Year < 1800 || arg_Year > 3000) { throw new Exception("E1143: 생성년도가 잘못되었습니다. (년도는 1800~3000까지)"); }

            string _TableName = arg_TableName.Trim();

            FbConnection myConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;

            //기본 정보를 생성하는 명령
            FbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandType = CommandType.Text;
            // The columns include CD_* code columns plus DNOTE, DID, DPASSWD, DGROUP1–3, DOPT1–9
            // and D01–D19 flags defaulting to 0. These are the columns written by
            // mCodeYear_Function_Update and copied by mCodeYear_Item_Duplicate.
            myCmd.CommandText = string.Format(@"
CREATE TABLE {0} (
    CD_SEQ             INTEGER NOT NULL,
    CD_CODE            VARCHAR(100),
    CD_CDD_FK          INTEGER NOT NULL,
    CD_TEXT            VARCHAR(100) NOT NULL,
    CD_VALUE           VARCHAR(100) NOT NULL,
    CD_SORT_NO         INTEGER DEFAULT 1 NOT NULL,
    CD_USED            SMALLINT DEFAULT 1,
    CD_DELETED         SMALLINT DEFAULT 0,
    CD_REG_TIMESTAMP   TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CD_MODY_TIMESTAMP  TIMESTAMP,
    CD_PARENT_CD_SEQ   INTEGER,
    CD_TREE_DEPTH      INTEGER DEFAULT 1,
    CD_USING_YEAR      INTEGER,
    CD_PREVIOUS_YEAR   INTEGER,
    CD_CAN_DELETE      SMALLINT DEFAULT 1 NOT NULL,
    CD_CAN_MODY        SMALLINT DEFAULT 1 NOT NULL,
    CD_D1              INTEGER,
    CD_D2              INTEGER,
    CD_D3              INTEGER,
    CD_SYSTEM          SMALLINT DEFAULT 0,
    CD_DONATE          SMALLINT DEFAULT 0,
    CD_TYPE            VARCHAR(2) DEFAULT '' NOT NULL,
    DISORGANIZED       SMALLINT DEFAULT 0,
    DMEMBERCNT         INTEGER DEFAULT 0,
    DNOTE              VARCHAR(100),    
    DUSED              SMALLINT DEFAULT 1,
    DID                VARCHAR(50),
    DPASSWD            VARCHAR(50),
    DGROUP1            VARCHAR(50),
    DGROUP2            VARCHAR(50),
    DGROUP3            VARCHAR(50),
    DOPT1              VARCHAR(100),
    DOPT2              VARCHAR(100),
    DOPT3              VARCHAR(100),
    DOPT4              VARCHAR(100),
    DOPT5              VARCHAR(100),
    DOPT6              VARCHAR(100),
    DOPT7              VARCHAR(100),
    DOPT8              VARCHAR(100),
    DOPT9              VARCHAR(100),
    D01                SMALLINT DEFAULT 0,
    D02                SMALLINT DEFAULT 0,
    D03                SMALLINT DEFAULT 0,
    D04                SMALLINT DEFAULT 0,
    D05                SMALLINT DEFAULT 0,
    D06                SMALLINT DEFAULT 0,
    D07                SMALLINT DEFAULT 0,    
    D08                SMALLINT DEFAULT 0,    
    D09                SMALLINT DEFAULT 0,    
    D10                SMALLINT DEFAULT 0,    
    D11                SMALLINT DEFAULT 0,    
    D12                SMALLINT DEFAULT 0,    
    D13                SMALLINT DEFAULT 0,    
    D14                SMALLINT DEFAULT 0,    
    D15                SMALLINT DEFAULT 0,    
    D16                SMALLINT DEFAULT 0,    
    D17                SMALLINT DEFAULT 0,    
    D18                SMALLINT DEFAULT 0,    
    D19                SMALLINT DEFAULT 0    
);
        ", _TableName);

            // 조직 테이블 인덱스 정보를 생성하는 명령
            FbCommand myCmd_pk = myConn.CreateCommand();
            myCmd_pk.CommandType = CommandType.Text;
            // The constraint and its descending index are both named PK_ plus the table name, and
            // the secondary index appends _IDX1, so table ORG_2021 gets PK_ORG_2021 and
            // ORG_2021_IDX1.
            myCmd_pk.CommandText = string.Format(" ALTER TABLE {0} ADD CONSTRAINT PK_{0} PRIMARY KEY (CD_SEQ) USING DESCENDING INDEX PK_{0}; ", _TableName);

            FbCommand myCmd_index = myConn.CreateCommand();
            myCmd_index.CommandType = CommandType.Text;
            myCmd_index.CommandText = string.Format(" CREATE INDEX {0}_IDX1 ON {0} (CD_CODE, CD_TEXT);", _TableName);

            FbCommand mt_chk = myConn.CreateCommand();
            mt_chk.CommandType = CommandType.Text;
            // This is the same lookup as mCodeYear_isCreateTable, run first inside the transaction
            // so that an existing table aborts before any DDL runs.
            mt_chk.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @RELATION_NAME; "; // 테이블 생성후 테이블이 제대로 생성되었는지 확인
            mt_chk.Parameters.Add(new FbParameter("@RELATION_NAME", _TableName.ToUpperInvariant()));

            FbCommand myCmd2 = myConn.CreateCommand();
            myCmd2.CommandType = CommandType.Text;
            myCmd2.CommandText = @"
update or insert into org_year (oy_uid, oy_year, oy_type, oy_copied, oy_table, oy_org_cnt)
values (@oy_uid, @oy_year, @oy_type, @oy_copied, @oy_table, @oy_org_cnt)matching (oy_uid)  ";

            // oy_uid is "{year}_{orgType}", so 2021 and "A" give "2021_A". MATCHING (oy_uid) makes
            // a repeat for the same year and type update that org_year row instead of adding a
            // second one. oy_table receives arg_TableName as passed, without the Trim applied to
            // _TableName.
            myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_uid", FbDbType = FbDbType.VarChar }).Value = string.Format("{0}_{1}", arg_Year, arg_OrgType);
            myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_year", FbDbType = FbDbType.Integer }).Value = arg_Year;
            myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_type", FbDbType = FbDbType.VarChar }).Value = arg_OrgType;
            myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_table", FbDbType = FbDbType.VarChar }).Value = arg_TableName;
            // A null copied year is stored as SQL NULL; a null organisation count is stored as 0
            // instead.
            if (arg_CopiedYear == null) { myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_copied", FbDbType = FbDbType.Integer }).Value = DBNull.Value; }
            else { myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_copied", FbDbType = FbDbType.Integer }).Value = arg_CopiedYear.Value; }

            if (arg_OrgCnt == null) { myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_org_cnt", FbDbType = FbDbType.Integer }).Value = 0; }
            else { myCmd2.Parameters.Add(new FbParameter { ParameterName = "@oy_org_cnt", FbDbType = FbDbType.Integer }).Value = arg_OrgCnt.Value; }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTra = myConn.BeginTransaction() as FbTransaction;
                // All five commands share one transaction, so nothing is committed unless every
                // step succeeds.
                mt_chk.Transaction = myTra;

                myCmd.Transaction = myTra;
                myCmd_pk.Transaction = myTra;
                myCmd_index.Transaction = myTra;
                myCmd2.Transaction = myTra;

                try
                {
                    FbDataReader reader_mt_chk = mt_chk.ExecuteReader() as FbDataReader;

                    if (reader_mt_chk.Read())
                    {
                        // The reader is closed before throwing; the exception then goes through
                        // the rollback and the outer wrapping.
                        reader_mt_chk.Close();
                        throw new Exception("이미 생성된 조직테이블 입니다.");
                    }
                    //테이블 생성 명령실행
                    myCmd.ExecuteNonQuery();

                    //테이블 인덱스 생성 명령실행
                    myCmd_pk.ExecuteNonQuery();
                    // The order is table, then primary key, then index, then org_year, because
                    // both constraints need the table to exist first.
                    myCmd_index.ExecuteNonQuery();
                    // 조직연도관리 테이블 업데이트 명령실행
                    myCmd2.ExecuteNonQuery();

                    myTra.Commit();
                }
                catch (Exception TException)
                {
                    myTra.Rollback();
                    throw new Exception(TException.Message, TException);
                }
            }
            catch (Exception x)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + x.Message, x);
            }
            finally
            {
                myCmd.Dispose(); myCmd = null;
                myConn.Close(); myConn.Dispose(); myConn = null;
            }
            // Returns the trimmed name that was used in the DDL.
            return _TableName;
        }

        // 해당년도 부서 개수
        protected internal int mCodeYear_Item_Count(string arg_TableName)
        {
            // Returns the table's row count. Any failure, such as a missing table, is swallowed by
            // the bare catch and yields 0, so a missing table and an empty one look the same to
            // the caller.
            if (string.IsNullOrEmpty(arg_TableName)) { throw new Exception("E1140: 생성할 테이블명이 필요합니다."); }
            string _TableName = arg_TableName.Trim();
            int _Count = 0;

            FbConnection myConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.CommandText = string.Format(" select count(*) cnt from {0} ", _TableName);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTra = myConn.BeginTransaction() as FbTransaction;
                myCmd.Transaction = myTra;

                try
                {
                    object _count = myCmd.ExecuteScalar();
                    // The scalar goes through ToString and int.Parse; a null or empty result
                    // leaves _Count at 0.
                    if (_count != null && !string.IsNullOrEmpty(_count.ToString()))
                    {
                        _Count = int.Parse(_count.ToString());
                    }

                    myTra.Commit();
                }
                catch (Exception TException)
                {
                    myTra.Rollback();
                    throw new Exception(TException.Message, TException);
                }
            }
            catch
            {
                // The finally block still disposes the command and closes the connection after
                // this return.
                return 0;
            }
            finally
            {
                myCmd.Dispose(); myCmd = null;
                myConn.Close(); myConn.Dispose(); myConn = null;
            }

            return _Count;
        }

        // 2020.06.03 - 조직복사(조직테이블/부서/임원)
        internal bool mCodeYear_Item_Duplicate(string arg_baseTable, string arg_toTable, int arg_toMember_baseYear, int arg_toMember_toYear, string arg_Member_OrgType)
        {
            //매개변수 확인
            if (string.IsNullOrWhiteSpace(arg_baseTable) || arg_baseTable.Length < 5) { throw new Exception("E40:필수정보가 없습니다. 대상정보"); }
            // Empties arg_toTable and refills it with every row of arg_baseTable, with
            // cd_using_year set to the target year. It then replaces the target year's org_member
            // rows with copies of the base year's, all in one transaction, and returns true or
            // throws. Table names need at least 5 characters, and each year must print as at least
            // 4 characters, so 999 fails and 2021 passes.
            if (string.IsNullOrWhiteSpace(arg_toTable) || arg_toTable.Length < 5) { throw new Exception("E41:필수정보가 없습니다. 복사정보"); }
            if (string.IsNullOrWhiteSpace(arg_Member_OrgType)) { throw new Exception("E43:필수정보가 없습니다. 조직분류"); }

            if (string.IsNullOrWhiteSpace(arg_toMember_baseYear.ToString()) || arg_toMember_baseYear.ToString().Length < 4) { throw new Exception("E42:필수정보가 없습니다. 대상코드"); }
            if (string.IsNullOrWhiteSpace(arg_toMember_toYear.ToString()) || arg_toMember_toYear.ToString().Length < 4) { throw new Exception("E42:필수정보가 없습니다. 대상코드"); }

            // Single quotes are doubled because the type is placed inside SQL string literals in
            // myCmd2 and myCmd3, so "A'B" becomes "A''B".
            string _orgType = arg_Member_OrgType.Replace("'", "''");

            FbConnection myConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand myCmd0 = myConn.CreateCommand();
            myCmd0.CommandType = CommandType.Text;
            // Every row of the target is removed first, so the copied rows, which keep their
            // CD_SEQ values, don't collide with the target's primary key.
            myCmd0.CommandText = " delete from " + arg_toTable;

            FbCommand myCmd1 = myConn.CreateCommand();
            myCmd1.CommandType = CommandType.Text;
            // Every listed column is copied as is, except cd_using_year, which becomes the target
            // year ({2}). cd_seq and cd_parent_cd_seq keep their values, so the tree links stay
            // intact. Unlisted columns (D08–D19) take the target table's defaults.
            myCmd1.CommandText = string.Format(@"
insert into {0} (cd_seq, cd_code, cd_cdd_fk, cd_text, cd_value, cd_sort_no, cd_used, cd_deleted, cd_reg_timestamp, cd_mody_timestamp, cd_parent_cd_seq, cd_tree_depth, cd_using_year, cd_previous_year, cd_can_delete, cd_can_mody, cd_d1, cd_d2, cd_d3, cd_system, cd_donate, cd_type, disorganized, dmembercnt, dused, did, dpasswd, d01, d02, d03, d04, d05, d06, d07, dnote, dgroup1, dgroup2, dgroup3, dopt1, dopt2, dopt3, dopt4, dopt5, dopt6, dopt7, dopt8, dopt9)
          select cd_seq, cd_code, cd_cdd_fk, cd_text, cd_value, cd_sort_no, cd_used, cd_deleted, cd_reg_timestamp, cd_mody_timestamp, cd_parent_cd_seq, cd_tree_depth, {2},           cd_previous_year, cd_can_delete, cd_can_mody, cd_d1, cd_d2, cd_d3, cd_system, cd_donate, cd_type, disorganized, dmembercnt, dused, did, dpasswd, d01, d02, d03, d04, d05, d06, d07, dnote, dgroup1, dgroup2, dgroup3, dopt1, dopt2, dopt3, dopt4, dopt5, dopt6, dopt7, dopt8, dopt9
          from {1} ", arg_toTable, arg_baseTable, arg_toMember_toYear.ToString());

            FbCommand myCmd2 = myConn.CreateCommand();
            myCmd2.CommandType = CommandType.Text;
            // om_year_code has the same "{year}_{orgType}" shape as org_year.oy_uid, and only the
            // target year's rows for this type are removed.
            myCmd2.CommandText = string.Format(" delete from org_member where om_year_code='{0}_{1}'", arg_toMember_toYear, _orgType);

            FbCommand myCmd3 = myConn.CreateCommand();
            myCmd3.CommandType = CommandType.Text;
            // Each copied member gets a new UUID, the current timestamp as reg_date and a null
            // mody_date, and its organisation code and position are kept. For example, base 2020
            // to target 2021 with type A copies the '2020_A' rows as '2021_A' rows with
            // om_org_year 2021.
            myCmd3.CommandText = string.Format(@" 
  insert into org_member ( om_uid, reg_date, mody_date, om_cm_seq, om_year_code, om_org_year, om_org_type, om_org_code, om_position_code )
    select uuid_to_char(gen_uuid()), current_timestamp, null, om_cm_seq, '{1}_{2}', {1}, '{2}', om_org_code, om_position_code 
    from org_member 
    where om_year_code = '{0}_{2}'", arg_toMember_baseYear, arg_toMember_toYear, _orgType);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTra = myConn.BeginTransaction() as FbTransaction;

                myCmd0.Transaction = myTra;
                myCmd1.Transaction = myTra;
                myCmd2.Transaction = myTra;
                myCmd3.Transaction = myTra;

                try
                {
                    // Each delete runs before its insert, so running the copy again replaces the
                    // target year's data rather than duplicating it.
                    myCmd0.ExecuteNonQuery();
                    myCmd1.ExecuteNonQuery();
                    myCmd2.ExecuteNonQuery();
                    myCmd3.ExecuteNonQuery();

                    myTra.Commit();
                }
                catch (Exception TException)
                {
                    myTra.Rollback();
                    throw new Exception(TException.Message, TException);
                }
            }
            catch (Exception x)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + x.Message, x);
            }
            finally
            {
                if (myCmd0 != null) { myCmd0.Dispose(); myCmd0 = null; }
                if (myCmd1 != null) { myCmd1.Dispose(); myCmd1 = null; }
                if (myCmd2 != null) { myCmd2.Dispose(); myCmd2 = null; }
                if (myCmd3 != null) { myCmd3.Dispose(); myCmd3 = null; }

                if (myConn != null) { if (myConn.State != ConnectionState.Closed) { myConn.Close(); } myConn.Dispose(); myConn = null; }
            }

            return true;
        } // end function


        protected internal bool mCodeYear_List_Select(DataTable argDt)
        {
            // This overload passes a null argRow, so argDt must be non-null whenever at least one
            // year is found.
            return mCodeYear_List_Select(argDt, null, null, null, null);
        }
        protected internal bool mCodeYear_List_Select(DataTable argDt, DataRow argRow, string arg_OrgType, string arg_Year, string arg_YearText)
        {
            // Lists each distinct year in org_year, optionally filtered by type and by year,
            // newest first, together with a display text made of the year and a suffix. When argDt
            // is given, results are added to it as new rows; otherwise they are written into
            // argRow.
            string _argType = arg_OrgType;
            string _argYearText = "년도";      // 예)년도 ~ 년, 년 등 사용
            if (!string.IsNullOrEmpty(arg_YearText)) { _argYearText = arg_YearText.Trim(); }

            StringBuilder sqlWhere = new StringBuilder();

            // The suffix defaults to "년도" and is embedded as a literal with doubled quotes, so
            // year 2021 with suffix "년" yields "2021년". The (0=0) term lets each optional filter
            // start with "and".
            sqlWhere.Append(" select oy.oy_year, oy_year || '" + _argYearText.Replace("'", "''") + "' ex_year_txt from org_year oy where (0=0) ");

            if (!string.IsNullOrWhiteSpace(_argType)) { sqlWhere.Append(" and (oy.oy_type = @oy_type) "); }
            if (!string.IsNullOrWhiteSpace(arg_Year)) { sqlWhere.Append(" and (oy.oy_year = @oy_year) "); }

            // Grouping by oy_year collapses the rows of different types in the same year into one,
            // and ex_year_txt is derived only from that grouped column.
            sqlWhere.Append(" group by oy.oy_year ");
            sqlWhere.Append(" order by oy.oy_year desc ");

            FbConnection myConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.CommandText = sqlWhere.ToString();
            if (!string.IsNullOrWhiteSpace(_argType)) { myCmd.Parameters.Add(new FbParameter("@oy_type", _argType)); }
            // The year filter is bound as the trimmed string, not converted to a number.
            if (!string.IsNullOrWhiteSpace(arg_Year)) { myCmd.Parameters.Add(new FbParameter("@oy_year", arg_Year.Trim())); }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);

                FbTransaction myTra = myConn.BeginTransaction() as FbTransaction;
                myCmd.Transaction = myTra;

                try
                {
                    FbDataReader reader = myCmd.ExecuteReader() as FbDataReader;

                    while (reader.Read())
                    {
                        // When argDt is null, each result overwrites the same argRow, which ends
                        // up holding the last and therefore oldest year. The target row needs
                        // columns OY_YEAR and EX_YEAR_TXT.
                        var myRow = argRow;
                        if (argDt != null) { myRow = argDt.NewRow(); }

                        myRow["OY_YEAR"] = reader["OY_YEAR"];
                        myRow["EX_YEAR_TXT"] = reader["EX_YEAR_TXT"];

                        if (argDt != null) { argDt.Rows.Add(myRow); }
                    }

                    myTra.Commit();
                    // The reader is closed only after the commit, and only if it is still open.
                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception x)
                {
                    myTra.Rollback();
                    throw new Exception(x.Message, x);
                }
            }
            catch (Exception x) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + x.Message, x); }
            finally
            {
                if (myCmd != null) { myCmd.Dispose(); myCmd = null; }
                if (myConn != null) { if (myConn.State != ConnectionState.Closed) { myConn.Close(); } myConn.Dispose(); myConn = null; }
            }

            // On success the method always returns true; any failure surfaces as an exception
            // instead.
            return true;
        } // end function
    }
}
