/*
 * Reads and writes rows of the CODE_UTIL_LEF settings table through the Firebird ADO.NET client;
 * each row is keyed by an integer CUL_CODE and carries text, integer, big-integer and boolean
 * value columns. fCode_Select, fCode_Insert and fCode_Update are the primitives: each gets a
 * connection from the DbConnectorHelper stored by the constructor, runs one statement inside a
 * transaction, and closes and disposes the connection before returning. The higher-level readers
 * fetch a fixed set of codes in one select, pick each code out with a DataView filter, and insert
 * a default row for any missing code, so a first read also populates the table. The two search-key
 * classes at the end only hold filter values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

using static ChurchManager.Library.DsManager;

namespace ChurchManager {
    /// <summary>
    /// DatabaseTableName : CODE_UTIL_LEF
    /// </summary>
    internal class DbCmdHelper_CodeUtil {

        #region "Variable Area"
        /// <summary>
        /// Connection source set by the constructor, which rejects null; every database method
        /// below pulls its connection from here.
        /// </summary>
        private DbConnectorHelper _DbConDataHelper;
        #endregion

        #region "Proporty Area"
        protected internal DbConnectorHelper DbConDataHelper {
            get { return _DbConDataHelper; }
            set { _DbConDataHelper = value; }
        }
        #endregion

        #region "Member Method Area"
        public DbCmdHelper_CodeUtil(DbConnectorHelper argSystemDbConHelper) {
            if (argSystemDbConHelper == null) {
                throw (new Exception("연결 객체는 x:Null 일수 없습니다.."));
            }
            DbConDataHelper = argSystemDbConHelper;
        }

        /// <summary>
        /// Returns the helper's connection typed as IDbConnection; the other methods make the same
        /// call but cast the result to FbConnection.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection() {
            return _DbConDataHelper.fGetSqlConnion();
        }

        /// <summary>
        /// Resolves the stored service type from the CUL_VAL1 of code 200. A missing row is seeded
        /// with "None" and reported as None, a blank value also gives None, "NetLite" or
        /// "NetLiteAdmin" gives DCM_N, and any other text falls to None. The ref argument is set to
        /// None first so every early return leaves a defined value.
        /// </summary>
        protected internal void fSystem_Get_SystemVersion(ref SystemVersion argVersion) {
            argVersion = SystemVersion.None;
            ArrayList arrC = new ArrayList();
            arrC.Add(200);//서비스 이용자
            DataTable dtbPass = new CODE_UTIL_LEFDataTable();
            // Multi-row mode: result rows are appended to dtbPass, which has to be the typed table
            // so every CUL_* column the copy writes exists.
            fCode_Select(true, dtbPass, arrC, null);

            // CurrentRows includes rows just added through Rows.Add, so the filter sees everything
            // fCode_Select loaded.
            DataView dvPass = new DataView(dtbPass, "CUL_CODE = 200", "", DataViewRowState.CurrentRows);
            if (dvPass == null || dvPass.Count < 1) {
                // NewRow only builds a detached row with the table's columns; it is never added to
                // dtbPass and serves just to carry values into fCode_Insert.
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 200;
                drInst["CUL_VAL1"] = "None";
                fCode_Insert(drInst);
                argVersion = SystemVersion.None;
                return;
            } else {
                // A present but empty value is not rewritten in the table; it simply reads as
                // None.
                if (dvPass[0]["CUL_VAL1"] == null || dvPass[0]["CUL_VAL1"] == System.DBNull.Value || string.IsNullOrWhiteSpace(dvPass[0]["CUL_VAL1"].ToString().Trim())) {
                    argVersion = SystemVersion.None;
                    return;
                }
            }

            // Trimmed before matching, so " NetLite " still maps to DCM_N; the string switch is
            // case-sensitive, so "netlite" falls to None.
            switch (dvPass[0]["CUL_VAL1"].ToString().Trim()) {
                case "NetLite":
                case "NetLiteAdmin":
                    argVersion = SystemVersion.DCM_N;
                    break;
                default:
                    argVersion = SystemVersion.None;
                    break;
            }
        }

        /// <summary>
        /// Writes the text form of the version into code 200: DCM_N becomes "NetLite", which
        /// fSystem_Get_SystemVersion maps back to DCM_N, and every other value becomes "None". Only
        /// an existing row is updated, so code 200 must already exist, for example after
        /// fSystem_Get_SystemVersion has seeded it.
        /// </summary>
        protected internal bool fSystem_Update_SystemVersion(SystemVersion argVersion) {

            String strServiceUser = "";

            switch (argVersion) {
                case SystemVersion.DCM_N:
                    strServiceUser = "NetLite";
                    break;
                default:
                    strServiceUser = "None";
                    break;
            }

            int intReturn = -1;
            FbConnection cnConnct = _DbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmSave = cnConnct.CreateCommand();
            cmSave.CommandType = CommandType.Text;
            cmSave.CommandText = @"update code_util_lef set cul_val1 = @cul_val1 where cul_code = @cul_code";
            // The provider binds these by name, so their order of addition does not have to follow
            // their order in the SQL text.
            cmSave.Parameters.Add("@cul_code", FbDbType.Integer).Value = 200;
            cmSave.Parameters.Add("@cul_val1", FbDbType.VarChar, 200).Value = strServiceUser;
            try {
                // This call comes before BeginTransaction in every method of this class; keep that
                // order when adding new statements.
                CommUtility.fClose_mSystem_DbConnect(cnConnct, _DbConDataHelper.databaseServerType);
                FbTransaction tranBegin = cnConnct.BeginTransaction();
                cmSave.Transaction = tranBegin;
                try {
                    intReturn = cmSave.ExecuteNonQuery();
                    // Zero affected rows means no code 200 row exists; it is turned into an
                    // exception so the transaction is rolled back and the caller sees the failure.
                    if (intReturn < 1) {
                        throw (new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요"));
                    }
                    tranBegin.Commit();
                } catch (System.Exception ex) {
                    tranBegin.Rollback();
                    // Wrapped here and again by the outer catch, so the final message is the
                    // settings prefix, a newline, then the original message, with the original
                    // exception two levels down as InnerException.InnerException.
                    throw (new Exception(ex.Message, ex));
                }
            } catch (Exception ex) {
                throw (new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex));
            } finally {
                if (cmSave != null) {
                    cmSave.Dispose();
                    cmSave = null;
                }
                if (cnConnct != null) {
                    if (cnConnct.State != ConnectionState.Closed) {
                        cnConnct.Close();
                    }
                    cnConnct.Dispose();
                    cnConnct = null;
                }
            }

            if (intReturn > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Builds connection settings from codes 2 through 8. For each code a missing row is seeded
        /// with a default, and the same default goes into the result; a row whose value is null,
        /// blank or made only of quote characters leaves the constructor's value instead. For
        /// example, a code 4 row with an empty CUL_VAL1 leaves strDbID as "", while an absent code
        /// 4 row yields the seeded user name.
        /// </summary>
        protected internal SystemDbConnectorInfomation fSystem_Db_ConnectionInfo() {
            SystemDbConnectorInfomation sysInfomation = new SystemDbConnectorInfomation();

            #region "Connection Infomation"
            DataTable dtbPass = new CODE_UTIL_LEFDataTable();
            ArrayList arrC = new ArrayList();
            arrC.Add(2);//데이타서버 접속 아이피
            arrC.Add(3);//지역 키 번호
            arrC.Add(4);//데이타서버 접속 아이디
            arrC.Add(5);//데이타서버 접속 비밀번호
            arrC.Add(6);//데이타서버 접속 포트
            arrC.Add(7);//데이타서버 데이터베이스 명
            arrC.Add(8);//원격 연결
            // All seven codes come back in one select; the DataViews below then split them out by
            // CUL_CODE.
            fCode_Select(true, dtbPass, arrC, null);

            //데이타서버 접속 아이피
            DataView dvPass = new DataView(dtbPass, "CUL_CODE = 2", "", DataViewRowState.CurrentRows);
            if (dvPass == null || dvPass.Count < 1) {
                sysInfomation.strDbSourceIP = "";
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 2;
                drInst["CUL_VAL1"] = "";
                fCode_Insert(drInst);
            } else {
                // The blank test strips quotes, so a stored value of '' counts as empty, yet a
                // kept value is the raw text, not trimmed and with quotes intact.
                if (dvPass[0]["CUL_VAL1"] != null && dvPass[0]["CUL_VAL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass[0]["CUL_VAL1"].ToString().Trim().Replace("'", ""))) {
                    sysInfomation.strDbSourceIP = dvPass[0]["CUL_VAL1"].ToString();
                }
            }

            //지역 키 번호
            DataView dvPass1 = new DataView(dtbPass, "CUL_CODE = 3", "", DataViewRowState.CurrentRows);
            if (dvPass1 == null || dvPass1.Count < 1) {
                sysInfomation.strDesKey = "";
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 3;
                drInst["CUL_VAL1"] = "";
                fCode_Insert(drInst);
            } else {
                if (dvPass1[0]["CUL_VAL1"] != null && dvPass1[0]["CUL_VAL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass1[0]["CUL_VAL1"].ToString().Trim().Replace("'", ""))) {
                    sysInfomation.strDesKey = dvPass1[0]["CUL_VAL1"].ToString();
                }
            }


            //데이타서버 접속 아이디
            DataView dvPass2 = new DataView(dtbPass, "CUL_CODE = 4", "", DataViewRowState.CurrentRows);
            if (dvPass2 == null || dvPass2.Count < 1) {
                sysInfomation.strDbID = "sysdba";
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 4;
                drInst["CUL_VAL1"] = "sysdba";
                fCode_Insert(drInst);
            } else {
                if (dvPass2[0]["CUL_VAL1"] != null && dvPass2[0]["CUL_VAL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass2[0]["CUL_VAL1"].ToString().Trim().Replace("'", ""))) {
                    sysInfomation.strDbID = dvPass2[0]["CUL_VAL1"].ToString();
                }
            }

            //데이타서버 접속 비밀번호
            DataView dvPass3 = new DataView(dtbPass, "CUL_CODE = 5", "", DataViewRowState.CurrentRows);
            if (dvPass3 == null || dvPass3.Count < 1) {
                sysInfomation.strDbPwd = "masterkey";
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 5;
                drInst["CUL_VAL1"] = "masterkey";
                fCode_Insert(drInst);
            } else {
                if (dvPass3[0]["CUL_VAL1"] != null && dvPass3[0]["CUL_VAL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass3[0]["CUL_VAL1"].ToString().Trim().Replace("'", ""))) {
                    sysInfomation.strDbPwd = dvPass3[0]["CUL_VAL1"].ToString();
                }
            }

            //데이타서버 접속 포트
            DataView dvPass4 = new DataView(dtbPass, "CUL_CODE = 6", "", DataViewRowState.CurrentRows);
            if (dvPass4 == null || dvPass4.Count < 1) {
                sysInfomation.strPort = 3050;
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 6;
                // The port lives in the integer column CUL_INT1, not in CUL_VAL1 like the text
                // settings.
                drInst["CUL_INT1"] = 3050;
                fCode_Insert(drInst);
            } else {
                if (dvPass4[0]["CUL_INT1"] != null && dvPass4[0]["CUL_INT1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass4[0]["CUL_INT1"].ToString().Trim().Replace("'", ""))) {
                    // The column value is turned into text and parsed back, for example 3051
                    // becomes "3051" and then 3051 again.
                    sysInfomation.strPort = int.Parse(dvPass4[0]["CUL_INT1"].ToString());
                }
            }

            //데이타서버 데이터베이스 명
            DataView dvPass5 = new DataView(dtbPass, "CUL_CODE = 7", "", DataViewRowState.CurrentRows);
            if (dvPass5 == null || dvPass5.Count < 1) {
                sysInfomation.strDbDbName = "FBUCMSDATA";
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 7;
                drInst["CUL_VAL1"] = "FBUCMSDATA";
                fCode_Insert(drInst);
            } else {
                if (dvPass5[0]["CUL_VAL1"] != null && dvPass5[0]["CUL_VAL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass5[0]["CUL_VAL1"].ToString().Trim().Replace("'", ""))) {
                    sysInfomation.strDbDbName = dvPass5[0]["CUL_VAL1"].ToString();
                }
            }

            //원격 연결
            DataView dvPass6 = new DataView(dtbPass, "CUL_CODE = 8", "", DataViewRowState.CurrentRows);
            // A missing row yields false and is stored as false.
            if (dvPass6 == null || dvPass6.Count < 1) {
                sysInfomation.IsRemoteConnect = false;
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 8;
                // Boolean settings use CUL_BOL1; fCode_Insert writes the flag as the literal 0 or
                // 1.
                drInst["CUL_BOL1"] = false;
                fCode_Insert(drInst);
            } else {
                // When the row exists but CUL_BOL1 is null, IsRemoteConnect keeps the
                // constructor's true, unlike the missing-row case, which gives false.
                if (dvPass6[0]["CUL_BOL1"] != null && dvPass6[0]["CUL_BOL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass6[0]["CUL_BOL1"].ToString().Trim().Replace("'", ""))) {
                    // A direct cast, so CUL_BOL1 must hold a boxed bool; any other type throws
                    // InvalidCastException out of this method.
                    if ((bool)dvPass6[0]["CUL_BOL1"]) {
                        sysInfomation.IsRemoteConnect = true;
                    } else {
                        sysInfomation.IsRemoteConnect = false;
                    }
                }
            }
            #endregion

            return sysInfomation;
        }

        /// <summary>
        /// Reads the administrator login state from codes 101 and 102, seeding missing rows the
        /// same way fSystem_Db_ConnectionInfo does. A code 101 row whose CUL_BOL1 is null leaves
        /// Is_Connected_S_Admin at the constructor's false, while a missing row gives true; a blank
        /// or quote-only code 102 value leaves the admin ID empty.
        /// </summary>
        protected internal SystemDbConnectionAdminInfo fSystem_Db_LoginInfo() {
            SystemDbConnectionAdminInfo sysInfomation = new SystemDbConnectionAdminInfo();

            #region "Log In Infomation"
            DataTable dtbPass = new CODE_UTIL_LEFDataTable();
            ArrayList arrC = new ArrayList();
            arrC.Add(101);//접속 - 총괄 - 로그인됨
            arrC.Add(102);//총괄자로 로그인 아이디
            fCode_Select(true, dtbPass, arrC, null);

            //접속 - 총괄 - 로그인됨
            DataView dvPass = new DataView(dtbPass, "CUL_CODE = 101", "", DataViewRowState.CurrentRows);
            if (dvPass == null || dvPass.Count < 1) {
                // A missing row yields true and is stored as true.
                sysInfomation.Is_Connected_S_Admin = true;
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 101;
                drInst["CUL_BOL1"] = true;
                fCode_Insert(drInst);
            } else {
                if (dvPass[0]["CUL_BOL1"] != null && dvPass[0]["CUL_BOL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass[0]["CUL_BOL1"].ToString().Trim().Replace("'", ""))) {
                    if ((bool)dvPass[0]["CUL_BOL1"]) {
                        //접속중
                        sysInfomation.Is_Connected_S_Admin = true;
                    } else {
                        sysInfomation.Is_Connected_S_Admin = false;
                    }
                }
            }

            //총괄자로 로그인 아이디
            DataView dvPass5 = new DataView(dtbPass, "CUL_CODE = 102", "", DataViewRowState.CurrentRows);
            if (dvPass5 == null || dvPass5.Count < 1) {
                sysInfomation.str_Connected_Admin_ID = "";
                DataRow drInst = dtbPass.NewRow();
                drInst["CUL_CODE"] = 102;
                drInst["CUL_VAL1"] = "";
                fCode_Insert(drInst);
            } else {
                if (dvPass5[0]["CUL_VAL1"] != null && dvPass5[0]["CUL_VAL1"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(dvPass5[0]["CUL_VAL1"].ToString().Trim().Replace("'", ""))) {
                    sysInfomation.str_Connected_Admin_ID = dvPass5[0]["CUL_VAL1"].ToString();
                }
            }
            #endregion

            return sysInfomation;
        }

        /// <summary>
        /// Loads CODE_UTIL_LEF rows for the given codes. With argIsMulti true, each result row is
        /// copied into a new row appended to argTable_M; with it false, every result row is copied
        /// into the same argRow_M, so only the last one read survives. Returns 1 once the read and
        /// commit finish; failures surface as exceptions rather than as a return value.
        /// </summary>
        protected internal int fCode_Select(bool argIsMulti, DataTable argTable_M, ArrayList argCode, DataRow argRow_M) {
            #region "데이터 검증"
            // Only the target the chosen mode will use is checked; the other argument may be null.
            if (argIsMulti) {
                if (argTable_M == null) {
                    throw (new Exception("데이터가 잘못되었습니다. 다시 시도하여 주세요[100]"));
                }
            } else {
                if (argRow_M == null) {
                    throw (new Exception("데이터가 잘못되었습니다. 다시 시도하여 주세요[106]"));
                }
            }
            #endregion

            int intReturn = -1;
            StringBuilder strQuery = new StringBuilder();
            strQuery.Append(" SELECT CUL_CODE, CUL_VAL1, CUL_VAL2, CUL_VAL3, CUL_VAL4, CUL_VAR5, CUL_INT1, CUL_INT2, CUL_INT3, CUL_BIG1, CUL_BIG2, CUL_BOL1, CUL_BOL2, CUL_BOL3 ");
            strQuery.Append(" FROM CODE_UTIL_LEF ");

            #region "Where"
            // Codes are joined with OR: a list of 2 and 3 gives WHERE CUL_CODE = 2 OR CUL_CODE =
            // 3, with extra spaces around each part. A null or empty list adds no WHERE, so every
            // row of the table is read.
            if (argCode != null && argCode.Count > 0) {
                string stWhere = " WHERE ";
                // The foreach unboxes each element to int, so an ArrayList holding anything else,
                // such as the string "2", throws InvalidCastException.
                foreach (int sCode in argCode) {
                    strQuery.Append(string.Format(" {0} CUL_CODE = {1} ", stWhere, sCode.ToString()));
                    stWhere = " OR ";
                }
            }
            #endregion

            FbConnection cnConnct = _DbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmSelect = cnConnct.CreateCommand();
            cmSelect.CommandType = CommandType.Text;
            cmSelect.CommandText = strQuery.ToString();

            try {
                CommUtility.fClose_mSystem_DbConnect(cnConnct, _DbConDataHelper.databaseServerType);
                // Even this read runs inside a transaction, which is committed once the reader has
                // been drained.
                FbTransaction tranBegin = cnConnct.BeginTransaction();
                cmSelect.Transaction = tranBegin;
                try {
                    FbDataReader dtrPass = cmSelect.ExecuteReader();
                    while (dtrPass.Read()) {
                        DataRow drM;
                        if (argIsMulti) {
                            // NewRow gives a detached row with the table's schema; it joins the
                            // table only at the Rows.Add below.
                            drM = argTable_M.NewRow();
                        }
                        else {
                            drM = argRow_M;
                        }
                        // Columns are copied one by one by name; the reader and the target row
                        // must both have each of these names, or the indexer throws.
                        drM["CUL_CODE"] = dtrPass["CUL_CODE"];
                        drM["CUL_VAL1"] = dtrPass["CUL_VAL1"];
                        drM["CUL_VAL2"] = dtrPass["CUL_VAL2"];
                        drM["CUL_VAL3"] = dtrPass["CUL_VAL3"];
                        drM["CUL_VAL4"] = dtrPass["CUL_VAL4"];
                        drM["CUL_VAR5"] = dtrPass["CUL_VAR5"];
                        drM["CUL_INT1"] = dtrPass["CUL_INT1"];
                        drM["CUL_INT2"] = dtrPass["CUL_INT2"];
                        drM["CUL_INT3"] = dtrPass["CUL_INT3"];
                        drM["CUL_BOL1"] = dtrPass["CUL_BOL1"];
                        drM["CUL_BOL2"] = dtrPass["CUL_BOL2"];
                        drM["CUL_BOL3"] = dtrPass["CUL_BOL3"];

                        if (argIsMulti) {
                            argTable_M.Rows.Add(drM);
                        }

                    }
                    tranBegin.Commit();
                    intReturn = 1;
                    if (!dtrPass.IsClosed) {
                        dtrPass.Close();
                        dtrPass.Dispose();
                        dtrPass = null;
                    }
                } catch (System.Exception ex) {
                    tranBegin.Rollback();
                    // The inner catch rethrows the same exception, so here the caller sees one
                    // wrapping layer from the outer catch, not two as in the other methods.
                    throw (ex);
                }
            } catch (Exception ex) {
                throw (new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex));
            } finally {
                cmSelect.Dispose();
                cmSelect = null;
                cnConnct.Close();
                cnConnct.Dispose();
                cnConnct = null;
            }
            return intReturn;
        }

        /// <summary>
        /// Inserts one row by building literal SQL from argRow_M. CUL_CODE is required and written
        /// unquoted; CUL_VAL1 to CUL_VAL4 become quoted strings, CUL_INT1 to CUL_INT3 and CUL_BIG1
        /// and CUL_BIG2 bare numbers, and CUL_BOL1 and CUL_BOL2 the digits 1 or 0. Any null,
        /// DBNull, blank or quote-only value becomes SQL null. Returns -1 unless ExecuteScalar
        /// yields a value.
        /// </summary>
        protected internal int fCode_Insert(DataRow argRow_M) {
            #region "데이터 검증"
            if (argRow_M == null) {
                throw (new Exception("DataRow 입력하여 주세요."));
            }

            // DBNull is rejected here as well, because DBNull.Value.ToString() returns an empty
            // string.
            if (argRow_M["CUL_CODE"] == null
                || string.IsNullOrWhiteSpace(argRow_M["CUL_CODE"].ToString().Trim().Replace("'", ""))) {
                throw new Exception("CODE 입력하여 주세요.");
            }
            #endregion
            int intReturn = -1;

            #region "Data -> SQL Script"
            string strInsert = 
                " INSERT INTO CODE_UTIL_LEF ";
            string strValues =
                " VALUES ";
            string strAppend = " ";

            StringBuilder strColum = new StringBuilder();
            StringBuilder strValuse = new StringBuilder();

            strColum.Append( "CUL_CODE" );
            // The code goes in without quotes, so its text must be a numeric literal; 6 starts the
            // list as VALUES (6.
            strValuse.Append( string.Format( "{0}", argRow_M["CUL_CODE"].ToString() ) );

            #region "CUL_VAL1"
            // From here on every column name and value is prefixed with a comma; the later
            // strAppend = "," assignments keep that same value.
            strAppend = ",";

            strColum.Append(strAppend + "CUL_VAL1");
            if (argRow_M["CUL_VAL1"] == null
                    || argRow_M["CUL_VAL1"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_VAL1"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                // Text is trimmed and loses every single quote before being wrapped in quotes; for
                // example " it's " is written as 'its'.
                strValuse.Append(string.Format("{0}'{1}'", strAppend, argRow_M["CUL_VAL1"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            #region "CUL_VAL2"
            strColum.Append(strAppend + "CUL_VAL2");
            if (argRow_M["CUL_VAL2"] == null
                    || argRow_M["CUL_VAL2"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_VAL2"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                strValuse.Append(string.Format("{0}'{1}'", strAppend, argRow_M["CUL_VAL2"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            #region "CUL_VAL3"
            strColum.Append(strAppend + "CUL_VAL3");
            if (argRow_M["CUL_VAL3"] == null
                    || argRow_M["CUL_VAL3"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_VAL3"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                strValuse.Append(string.Format("{0}'{1}'", strAppend, argRow_M["CUL_VAL3"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            strAppend = ",";

            #region "CUL_VAL4"
            strColum.Append(strAppend + "CUL_VAL4");
            if (argRow_M["CUL_VAL4"] == null
                    || argRow_M["CUL_VAL4"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_VAL4"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                strValuse.Append(string.Format("{0}'{1}'", strAppend, argRow_M["CUL_VAL4"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            strAppend = ",";
            #region "CUL_INT1"
            strColum.Append(strAppend + "CUL_INT1");
            if (argRow_M["CUL_INT1"] == null
                    || argRow_M["CUL_INT1"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_INT1"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                // Numeric columns are written bare, so a CUL_INT1 of 3050 appends ,3050 to the
                // value list.
                strValuse.Append(string.Format("{0}{1}", strAppend, argRow_M["CUL_INT1"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            #region "CUL_INT2"
            strColum.Append(strAppend + "CUL_INT2");
            if (argRow_M["CUL_INT2"] == null
                    || argRow_M["CUL_INT2"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_INT2"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                strValuse.Append(string.Format("{0}{1}", strAppend, argRow_M["CUL_INT2"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            #region "CUL_INT3"
            strColum.Append(strAppend + "CUL_INT3");
            if (argRow_M["CUL_INT3"] == null
                    || argRow_M["CUL_INT3"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_INT3"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                strValuse.Append(string.Format("{0}{1}", strAppend, argRow_M["CUL_INT3"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            strAppend = ",";
            #region "CUL_BIG1"
            strColum.Append(strAppend + "CUL_BIG1");
            if (argRow_M["CUL_BIG1"] == null
                    || argRow_M["CUL_BIG1"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_BIG1"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                strValuse.Append(string.Format("{0}{1}", strAppend, argRow_M["CUL_BIG1"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            #region "CUL_BIG2"
            strColum.Append(strAppend + "CUL_BIG2");
            if (argRow_M["CUL_BIG2"] == null
                    || argRow_M["CUL_BIG2"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_BIG2"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                strValuse.Append(string.Format("{0}{1}", strAppend, argRow_M["CUL_BIG2"].ToString().Trim().Replace("'", "")));
            }
            #endregion

            strAppend = ",";
            #region "CUL_BOL1"
            strColum.Append(strAppend + "CUL_BOL1");
            if (argRow_M["CUL_BOL1"] == null
                    || argRow_M["CUL_BOL1"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_BOL1"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                // CUL_BOL1 is parsed from its text, so "True" or "false" in any letter case work,
                // while other text such as "1" makes bool.Parse throw FormatException.
                if (bool.Parse(argRow_M["CUL_BOL1"].ToString())) {
                    strValuse.Append(string.Format("{0}1", strAppend));
                } else {
                    strValuse.Append(string.Format("{0}0", strAppend));
                }
            }
            #endregion

            #region "CUL_BOL2"
            strColum.Append(strAppend + "CUL_BOL2");
            if (argRow_M["CUL_BOL2"] == null
                    || argRow_M["CUL_BOL2"] == System.DBNull.Value
                    || string.IsNullOrWhiteSpace(argRow_M["CUL_BOL2"].ToString().Trim().Replace("'", ""))) {
                strValuse.Append(string.Format("{0} null", strAppend));
            } else {
                // CUL_BOL2 is cast rather than parsed, so here the value must be a boxed bool; a
                // string "True" throws InvalidCastException.
                if ((bool)argRow_M["CUL_BOL2"]) {
                    strValuse.Append(string.Format("{0}1", strAppend));
                } else {
                    strValuse.Append(string.Format("{0}0", strAppend));
                }
            }
            #endregion

            #endregion

            FbConnection cnConnct = _DbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmInsert = cnConnct.CreateCommand();
            cmInsert.CommandType = CommandType.Text;
            // For the port seed the result reads INSERT INTO CODE_UTIL_LEF
            // (CUL_CODE,CUL_VAL1,...,CUL_BOL2) VALUES (6, null, null, null, null,3050, null, null,
            // null, null, null, null).
            cmInsert.CommandText = string.Format( "{0} ({1}) {2} ({3})" , strInsert , strColum.ToString() , strValues , strValuse.ToString() );
            try {
                CommUtility.fClose_mSystem_DbConnect(cnConnct, _DbConDataHelper.databaseServerType);
                FbTransaction tranBegin = cnConnct.BeginTransaction();
                cmInsert.Transaction = tranBegin;
                try {
                    // Only a non-null scalar changes intReturn, and the (int) cast requires that
                    // scalar to be a boxed int.
                    object ooR = cmInsert.ExecuteScalar();
                    if (ooR != null) {
                        intReturn = (int)ooR;
                    }
                    tranBegin.Commit();
                } catch (System.Exception ex) {
                    tranBegin.Rollback();
                    throw (new Exception(ex.Message, ex));
                }
            } catch (Exception ex) {
                throw (new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex));
            } finally {
                if (cmInsert != null) {
                    cmInsert.Dispose();
                    cmInsert = null;
                }
                if (cnConnct != null) {
                    if (cnConnct.State != ConnectionState.Closed) {
                        cnConnct.Close();
                    }
                    cnConnct.Dispose();
                    cnConnct = null;
                }
            }
            return intReturn;
        }

        protected internal int fCode_Update(int argCul_Code , object argCulVal1  , object argCulBol1) {


            #region "상수 및 변수 초기화"
            string strUpdate = 
                " UPDATE CODE_UTIL_LEF SET  ";
            StringBuilder strSet = new StringBuilder();
            StringBuilder strWhere = new StringBuilder();
            string strAppend = " ";
            string strVal1 = null;
            #endregion



            #region "WHERE 조건"
            strWhere.Append(string.Format(" WHERE ( CUL_CODE = {0} ) " , argCul_Code.ToString() ));
            #endregion

            #region "SET 들"

            // Example: fCode_Update(200, "NetLite", null) builds UPDATE CODE_UTIL_LEF SET CUL_VAL1
            // = @cul_val1 WHERE ( CUL_CODE = 200 ), spacing aside.
            if (argCulVal1 != null) {
                if (argCulVal1 == System.DBNull.Value || string.IsNullOrWhiteSpace(argCulVal1.ToString())) {
                    strSet.Append(string.Format("{0}CUL_VAL1 = null", strAppend));
                } else {
                    strVal1 = argCulVal1.ToString();
                    strSet.Append(string.Format("{0}CUL_VAL1 = @cul_val1", strAppend));
                }
                // Switches the separator so that a following CUL_BOL1 clause is joined with a
                // comma.
                strAppend = ", ";
            }

            if (argCulBol1 != null) {
                if (argCulBol1 == System.DBNull.Value || string.IsNullOrWhiteSpace(argCulBol1.ToString())) {
                    strSet.Append(string.Format("{0}CUL_BOL1 = null", strAppend));
                } else {
                    // bool.Parse of the text: true, "true" or "False" work, while 1 or "yes" throw
                    // FormatException before any SQL runs.
                    if (bool.Parse(argCulBol1.ToString())) {
                        strSet.Append(string.Format("{0}CUL_BOL1 = 1", strAppend));
                    } else {
                        strSet.Append(string.Format("{0}CUL_BOL1 = 0", strAppend));
                    }
                }
                strAppend = ", ";
            }
            #endregion

            #region "수정 데이터 적용[실행]"
            int intReturn = -1;
            FbConnection cnConnct = _DbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmSave = cnConnct.CreateCommand();
            cmSave.CommandType = CommandType.Text;
            cmSave.CommandText = string.Format("{0} {1} {2} ", strUpdate, strSet.ToString(), strWhere.ToString());
            // The parameter is added only when the SQL text refers to it; strVal1 stays null
            // otherwise.
            if (strVal1 != null) {
                cmSave.Parameters.Add("@cul_val1", FbDbType.VarChar).Value = strVal1;
            }
            try {
                CommUtility.fClose_mSystem_DbConnect(cnConnct, _DbConDataHelper.databaseServerType);
                FbTransaction tranBegin = cnConnct.BeginTransaction();
                cmSave.Transaction = tranBegin;
                try {
                    intReturn = cmSave.ExecuteNonQuery();
                    // With no row for the code, zero rows are affected, which is raised as an
                    // exception and rolled back; updates never create missing codes.
                    if (intReturn < 1) {
                        throw (new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요"));
                    }
                    tranBegin.Commit();
                } catch (System.Exception ex) {
                    tranBegin.Rollback();
                    throw (new Exception(ex.Message, ex));
                }
            } catch (Exception ex) {
                throw (new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex));
            } finally {
                if (cmSave != null) {
                    cmSave.Dispose();
                    cmSave = null;
                }
                if (cnConnct != null) {
                    if (cnConnct.State != ConnectionState.Closed) {
                        cnConnct.Close();
                    }
                    cnConnct.Dispose();
                    cnConnct = null;
                }
            }
            #endregion

            return intReturn;
        }

        #endregion

    }

    /// <summary>
    /// 교회조직 구성원 상세조회 서치 키
    /// </summary>
    internal class mOrgMemberSearchKey {
        //총회년도
        public string yearCode;
        //교회 조직년도 서치 조건
        public string orgYear;
        //교회 조직 구분 서치 조건
        public string orgTypeCode;
        //교회 조직 서치 조건
        public string orgCode;
        //교회 조직 코드 서치 조건
        public string orgUid;
        //교인 이름 서치 조건
        public string orgCmName;
        //[리스트] 교인 이름 서치 조건
        public List<string> listCmName;
        //교인 일련번호 서치 조건
        public string orgCmSeq;
        //[리스트] 교인 일련번호 서치 조건
        public List<string> listCmSeq;
        //직분번호
        public string dutyCode;
        //직분명 서치 조건
        public string dutyTxt;

        #region "the Constructor and Finalize process"
        /// <summary>
        /// Delegates to Data_Clear_ALL, so a new key starts with its string fields null and both
        /// lists empty.
        /// </summary>
        public mOrgMemberSearchKey() {
            Data_Clear_ALL();
        }
        #endregion

        /// <summary>
        /// 클리어
        /// </summary>
        public void Data_Clear_ALL() {
            yearCode = null;
            orgYear = null;
            orgTypeCode = null;
            orgUid = null;
            orgCmName = null;
            orgCmSeq = null;
            // Lists are replaced with new empty instances rather than left null, so callers can
            // Add to them or read Count right after a clear; any caller holding the old list keeps
            // its contents.
            listCmName = null;
            listCmName = new List<string>();
            listCmSeq = null;
            listCmSeq = new List<string>();
            dutyCode = null;
            dutyTxt = null;
        }

    }

    /// <summary>
    /// 교회조직 구성원 상세조회 서치 키
    /// </summary>
    internal class mOrgMemberHistorySearchKey {
        /// <summary>
        /// 단체구분
        /// </summary>
        public string orgType;
        /// <summary>
        /// 교인일련번호
        /// </summary>
        public string cm_Seq;
        /// <summary>
        /// string : 교회조직년도
        /// </summary>
        public string orgYear;
        /// <summary>
        /// int : 교회조직년도 이상
        /// </summary>
        public int? orgYear_Above;
        /// <summary>
        /// int : 교회조직년도 이하
        /// </summary>
        public int? orgYear_Below;

        #region "the Constructor and Finalize process"
        /// <summary>
        /// Delegates to Data_Clear_ALL, so all five filter fields, including the two nullable year
        /// bounds, start as null.
        /// </summary>
        public mOrgMemberHistorySearchKey() {
            Data_Clear_ALL();
        }
        #endregion

        /// <summary>
        /// 클리어
        /// </summary>
        public void Data_Clear_ALL() {
            orgType = null;
            cm_Seq = null;
            orgYear = null;
            orgYear_Above = null;
            orgYear_Below = null;

        }

    }

}
