/*
 * Builds a Firebird connection string for a chosen server mode and hands out connections that use
 * it. The constructor fixes the mode and the string once, and later connections reuse both.
 * Embedded modes point at a database file under the current directory. The two network modes first
 * read server settings from another database through the DbCmdHelper classes, so that database
 * must be reachable. A separate check method reads the network settings from the embedded
 * database, stores them as this instance's connection string, and reports which settings are
 * blank.
 */
using System;

namespace ChurchManager
{
    [Serializable]
    public class DbConnectorHelper
    {

        /// <summary>
        /// Mode chosen at construction; fGetSqlConnion() uses it to pick its branch.
        /// </summary>
        private DataServerType dbServerType;
        /// <summary>
        /// Built connection string, set by dbConnectStringBuild and replaced again by
        /// fbConnectInfoCheck.
        /// </summary>
        private string strDbConnect;


        /// <summary>
        /// Builds the connection string right away, so a mode of None or an unknown value makes the
        /// constructor throw.
        /// </summary>
        public DbConnectorHelper(DataServerType sqlMode)
        {
            this.dbConnectStringBuild(sqlMode);
        }

        protected internal void dbConnectStringBuild(DataServerType sqlMode)
        {

            // The mode is stored before the switch, so it stays set even when the None or default
            // branch throws.
            dbServerType = sqlMode;

            switch (sqlMode)
            {
                case DataServerType.FbEmbed:
                    {
                        string DBPath = System.IO.Directory.GetCurrentDirectory();
                        // Adds a separator unless the directory is a drive root, which already
                        // ends in one. For example, "C:\App" becomes "C:\App\fdb\FBUCMSDATA.FDB",
                        // while "C:\" becomes "C:\fdb\FBUCMSDATA.FDB".
                        if (!DBPath.EndsWith(":\\"))
                        {
                            DBPath += "\\";
                        }


                        FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fb = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder
                        {
                            UserID = "sysdba",
                            Password = "masterkey",
                            Database = string.Format("{0}fdb\\FBUCMSDATA.FDB", DBPath),
                            DataSource = "localhost",
                            Charset = "UTF8",
                            Dialect = 3,
                            ServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded
                        };
                        strDbConnect = fb.ToString();
                        break;
                    }
                // Same layout as FbEmbed, but the file name points at a separate demo database.
                case DataServerType.FbEmbed_Demo:
                    {
                        string DBPath = System.IO.Directory.GetCurrentDirectory();
                        if (!DBPath.EndsWith(":\\"))
                        {
                            DBPath += "\\";
                        }

                        FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fb = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder
                        {
                            UserID = "sysdba",
                            Password = "masterkey",
                            Database = string.Format("{0}fdb\\FBUCMS_DEMO_DATA.FDB", DBPath),
                            DataSource = "localhost",
                            Charset = "UTF8",
                            Dialect = 3,
                            ServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded
                        };
                        strDbConnect = fb.ToString();
                        break;
                    }
                // Embedded local file whose tables hold the server settings that the FbIpNetwork
                // branch reads.
                case DataServerType.FbIpNetworkConfig:
                    {
                        string DBPath = System.IO.Directory.GetCurrentDirectory();
                        if (!DBPath.EndsWith(":\\"))
                        {
                            DBPath += "\\";
                        }
                        FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fb = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder();
                        fb.UserID = "sysdba";
                        fb.Password = "masterkey";
                        fb.Database = string.Format("{0}fdb\\FBLOCALDATA.FDB", DBPath);
                        fb.DataSource = "localhost";
                        fb.Charset = "UTF8";
                        fb.Dialect = 3;
                        fb.ServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded;
                        strDbConnect = fb.ToString();
                        break;
                    }
                case DataServerType.FbNetwork:
                    {
                        // Network settings come from the database behind
                        // App.dbConnectLocalDataHelper, so that helper must exist before this mode
                        // is built.
                        DbCmdHelper_CodeDefine DbNetworkCodeName = new DbCmdHelper_CodeDefine(App.dbConnectLocalDataHelper);
                        SystemDbConnectorInfomation dbNetworkInfo = DbNetworkCodeName.fSystem_Db_ConnectionInfo_Select();


                        FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fb = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder();
                        fb.UserID = dbNetworkInfo.strDbID;
                        fb.Password = dbNetworkInfo.strDbPwd;
                        fb.Database = dbNetworkInfo.strDbDbName;
                        fb.DataSource = dbNetworkInfo.strDbSourceIP;
                        fb.Charset = "UTF8";
                        fb.Dialect = 3;
                        // Default server type connects over the network to DataSource and Port
                        // rather than loading the embedded engine.
                        fb.ServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Default;
                        fb.Port = dbNetworkInfo.strPort;
                        strDbConnect = fb.ToString();
                        break;
                    }
                case DataServerType.FbIpNetwork:
                    {
                        // Builds a second helper in FbIpNetworkConfig mode and reads the server
                        // settings from its local file. That nested helper never takes this
                        // branch, so the nesting stops after one level.
                        DbCmdHelper_CodeUtil DbCodeNetwork = new DbCmdHelper_CodeUtil(new DbConnectorHelper(DataServerType.FbIpNetworkConfig));
                        SystemDbConnectorInfomation DbServerInfo = DbCodeNetwork.fSystem_Db_ConnectionInfo();
                        FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fb = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder();
                        fb.UserID = DbServerInfo.strDbID;
                        fb.Password = DbServerInfo.strDbPwd;
                        fb.Database = DbServerInfo.strDbDbName;
                        fb.DataSource = DbServerInfo.strDbSourceIP;
                        fb.Charset = "UTF8";
                        fb.Dialect = 3;
                        fb.ServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Default;
                        fb.Port = DbServerInfo.strPort;
                        strDbConnect = fb.ToString();
                        break;
                    }
                // None and any unlisted mode throw here, so a constructed helper always has a
                // connection string.
                case DataServerType.None:
                    {
                        throw new Exception("[EX1423] 저장소에 접근할수 없습니다.");
                    }
                default:
                    {
                        throw new Exception("사용할수 있는 DB가 아닙니다.");
                    }
            }
        }
        /// <summary>
        /// Validates the network settings stored in the embedded FbEmbed database and reports
        /// problems through the returned object instead of throwing. Only FbNetwork is handled;
        /// every other mode returns at once with errorCode -1.
        /// </summary>
        protected internal SystemDbConnectionDataCheck fbConnectInfoCheck(DataServerType sqlMode)
        {

            SystemDbConnectionDataCheck fbCInfoCheck = new SystemDbConnectionDataCheck();

            //로컬 DB에서 가져와야.

            DbCmdHelper_CodeDefine DbCodeEx = new DbCmdHelper_CodeDefine(new DbConnectorHelper(DataServerType.FbEmbed));
            SystemDbConnectorInfomation DbServerInfo = null;
            switch (sqlMode)
            {
                case DataServerType.FbNetwork:
                    {
                        DbServerInfo = DbCodeEx.fSystem_Db_ConnectionInfo_Select(); ;
                    } break;
                default:
                    {

                        // The prefix goes in front of errorString, which is still whatever a new
                        // SystemDbConnectionDataCheck holds.
                        fbCInfoCheck.errorCode = -1;
                        fbCInfoCheck.errorString = "지원하지 않는 버전입니다.\n" + fbCInfoCheck.errorString;
                        return fbCInfoCheck;
                    }
            }

            FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fb = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder();
            fb.UserID = DbServerInfo.strDbID;
            fb.Password = DbServerInfo.strDbPwd;
            fb.Database = DbServerInfo.strDbDbName;
            fb.DataSource = DbServerInfo.strDbSourceIP;
            fb.Charset = "UTF8";
            fb.Dialect = 3;
            fb.ServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Default;
            fb.Port = DbServerInfo.strPort;
            // The connection string is replaced here, before any field is checked. After this
            // call, fGetSqlConnion() uses the network settings whatever the check result is.
            strDbConnect = fb.ToString();
            fbCInfoCheck.isComplate = true;
            fbCInfoCheck.errorString = "";

            // Single quotes are stripped before the blank test, so a value such as "' '" counts as
            // missing just like null or spaces.
            if (DbServerInfo.strDbID == null || string.IsNullOrWhiteSpace(DbServerInfo.strDbID.Trim().Replace("'", "")))
            {
                fbCInfoCheck.errorCode = -10;
                fbCInfoCheck.isComplate = false;
                // This first message uses plain assignment and clears the empty string set above.
                // The later checks append, so several missing fields produce one line each.
                fbCInfoCheck.errorString = "\nDB 접속 ID를 설정하여 주세요.";

            }

            if (DbServerInfo.strDbPwd == null || string.IsNullOrWhiteSpace(DbServerInfo.strDbPwd.Trim().Replace("'", "")))
            {
                fbCInfoCheck.errorCode = -11;
                fbCInfoCheck.isComplate = false;
                fbCInfoCheck.errorString += "\nDB 접속 비밀번호를 설정하여 주세요.";
            }


            if (DbServerInfo.strDbDbName == null || string.IsNullOrWhiteSpace(DbServerInfo.strDbDbName.Trim().Replace("'", "")))
            {
                fbCInfoCheck.errorCode = -12;
                fbCInfoCheck.isComplate = false;
                fbCInfoCheck.errorString += "\nDB 이름또는 URL을 설정하여 주세요.";
            }


            if (DbServerInfo.strDbSourceIP == null || string.IsNullOrWhiteSpace(DbServerInfo.strDbSourceIP.Trim().Replace("'", "")))
            {
                fbCInfoCheck.errorCode = -13;
                fbCInfoCheck.isComplate = false;
                fbCInfoCheck.errorString += "\nDB IP 또는 도메인을 설정하여 주세요.";
            }

            // A port of -1 is treated as unset; any other number passes.
            if (DbServerInfo.strPort == -1)
            {
                fbCInfoCheck.errorCode = -14;
                fbCInfoCheck.isComplate = false;
                fbCInfoCheck.errorString += "\nDB 포트가 없습니다. . ";
            }

            // Any failed field replaces the specific code with -9. For example, a blank ID (-10)
            // plus a missing port (-14) ends as -9, with both messages under the common heading.
            if (!fbCInfoCheck.isComplate)
            {
                fbCInfoCheck.errorCode = -9;

                fbCInfoCheck.errorString = "연결정보를 설정하여 주세요.\n" + fbCInfoCheck.errorString;
            }

            return fbCInfoCheck;
        }

        /// <summary>
        /// Read-only view of the mode fixed at construction.
        /// </summary>
        protected internal DataServerType databaseServerType
        {
            get
            {
                return dbServerType;
            }
        }


        /// <summary>
        /// Connects using the stored mode and connection string.
        /// </summary>
        protected internal System.Data.IDbConnection fGetSqlConnion()
        {
            return fGetSqlConnion(dbServerType);
        }

        /// <summary>
        /// Every branch, including default, returns a new FbConnection over the same stored string,
        /// so the mode makes no difference here. Each call gives a fresh, unopened connection that
        /// the caller must open and dispose.
        /// </summary>
        private System.Data.IDbConnection fGetSqlConnion(DataServerType sqlMode)
        {
            switch (sqlMode)
            {
                case DataServerType.FbEmbed:
                    {
                        return new FirebirdSql.Data.FirebirdClient.FbConnection(strDbConnect);
                    }
                case DataServerType.FbEmbed_Demo:
                    {
                        return new FirebirdSql.Data.FirebirdClient.FbConnection(strDbConnect);
                    }
                case DataServerType.FbNetwork:
                    return new FirebirdSql.Data.FirebirdClient.FbConnection(strDbConnect); ;

                case DataServerType.FbIpNetwork:
                    return new FirebirdSql.Data.FirebirdClient.FbConnection(strDbConnect);
                default:
                    return new FirebirdSql.Data.FirebirdClient.FbConnection(strDbConnect);
            }

        }
    }
}
