/*
 * Serializable data holders for database access: one carries connection settings and session
 * values, and the others report the outcome of a connection test, of a data check and of the
 * administrator login state. Each constructor assigns every field, so a new instance starts with
 * no null strings.
 */
using System;

namespace ChurchManager {
    /// <summary>
    /// 접속 DB 정보
    /// </summary>
    [Serializable]
    public class SystemDbConnectorInfomation {

        #region "Object Member"
        protected internal string strDbID;
        protected internal string strDbPwd;
        protected internal string strDbDbName;
        protected internal string strDbSourceIP;
        /// <summary>
        /// Port number held as an int; 3050 matches the value fSystem_Db_ConnectionInfo seeds and
        /// returns when the code 6 row is absent.
        /// </summary>
        protected internal int strPort;
        protected internal string strDesKey;
        /// <summary>
        /// Defaults to true here, whereas fSystem_Db_ConnectionInfo sets false when the code 8 row
        /// is missing and leaves this true when the row exists but its CUL_BOL1 is null.
        /// </summary>
        protected internal bool IsRemoteConnect;
        protected internal string strUserID;
        protected internal int limitedUser;
        #endregion

        #region "the Constructor and Finalize process"
        public SystemDbConnectorInfomation() {
            //User ID
            strDbID = "";
            //User Password  
            strDbPwd = "";
            //Database File Name
            strDbDbName = "";
            //Server IP
            strDbSourceIP = "";
            //Connector Port
            strPort = 3050;
            //Local Region Number
            strDesKey = "";
            //Remote Connection
            IsRemoteConnect = true;
            strUserID = "";
            limitedUser = 1;
        }
        #endregion
    }

    /// <summary>
    /// DB 접속 테스트 -> info
    /// </summary>
    [Serializable]
    public class SystemDbConnectionTestInfo {

        public bool isConnected;
        public string strConnectedError;
        public int errorCode;

        #region "the Constructor and Finalize process"
        public SystemDbConnectionTestInfo() {
            isConnected = false;
            strConnectedError = "";
            errorCode = 0;
        }
        #endregion
    }

    /// <summary>
    /// DB 접속 테스트 -> Data check complete
    /// </summary>
    [Serializable]
    public class SystemDbConnectionDataCheck {

        public bool isComplate;
        public string errorString;
        public int errorCode;

        #region "the Constructor and Finalize process"
        public SystemDbConnectionDataCheck() {
            isComplate = false;
            errorString = "";
            errorCode = 0;
        }
        #endregion
    }

    /// <summary>
    /// Filled by fSystem_Db_LoginInfo from codes 101 and 102 of CODE_UTIL_LEF; the constructor
    /// values remain wherever those rows hold null or blank values.
    /// </summary>
    [Serializable]
    public class SystemDbConnectionAdminInfo {

        public bool Is_Connected_S_Admin;
        public string str_Connected_Admin_ID;
        #region "the Constructor and Finalize process"
        public SystemDbConnectionAdminInfo() {

            Is_Connected_S_Admin = false;
            str_Connected_Admin_ID = "";
        }
        #endregion

    }

}
