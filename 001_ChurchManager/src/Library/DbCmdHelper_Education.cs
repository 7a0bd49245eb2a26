/*
 * Reads and writes a Firebird database's education records: course setups in edu_setup and, linked
 * to a setup's es_seq, its curricula, leaders and enrolled members. The m…_Get_DataTable methods
 * build empty tables whose column names match what the matching Select methods copy from each
 * reader row, so a caller creates a table, fills it through Select and later passes its rows to
 * Insert or Update. The write methods take a DataRow, a list of uids or plain values, build SQL
 * text with FbParameter values or CommUtility-rendered literals, and return a generated key or a
 * count. Each method that reaches the database gets a fresh connection from the shared
 * DbConnectorHelper and runs inside a transaction that it commits or rolls back. It wraps any
 * failure in a new Exception with a fixed message prefix and closes and disposes the connection
 * and its main command in finally.
 */
namespace ChurchManager.Library
{
    #region [Using 목록]
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media.Animation;


    using FirebirdSql.Data.FirebirdClient;
    #endregion


    /// <summary>
    /// Keeps no open connection between calls; the only state is the connector reference, and every
    /// method asks it for a connection at the start and releases that connection before returning,
    /// so calls do not depend on one another's connection state.
    /// </summary>
    class DbCmdHelper_Education
    {
        #region [생성자]

        // 생성자
        DbConnectorHelper dbConDataHelper;
        /// <summary>
        /// Stores the connector exactly as given; nothing checks it here, so a null connector only
        /// fails when a later method asks it for a connection.
        /// </summary>
        public DbCmdHelper_Education(DbConnectorHelper argSystemDbConHelper)
        {
            dbConDataHelper = argSystemDbConHelper;
        }

        #endregion


        #region [속성]
        // 접속 함수
        protected internal DbConnectorHelper DbConDataHelper
        {
            get
            {
                return dbConDataHelper;
            }
            // Replacing the connector affects only later calls, because each method reads
            // dbConDataHelper again when it requests its connection.
            set
            {
                dbConDataHelper = value;
            }
        }

        #region [ Database 연결 ]

        /// <summary>
        /// Passes through the connector's connection typed as IDbConnection, for callers that need
        /// none of the Firebird-specific members the methods below use after their FbConnection
        /// cast.
        /// </summary>
        protected internal System.Data.IDbConnection fCmsGetFbConnection()
        {
           
            return dbConDataHelper.fGetSqlConnion();
        }

        #endregion
        #endregion

        #region [ 1. 교적 - datatable ]
        /// <summary>
        /// 교육생 매핑 
        /// </summary>
        protected internal DataTable mEduMember_Get_DataTable()
        {
            // Column layout filled by fEduMember_Select. EM_ columns come straight from
            // edu_member, EX_ columns hold joined or computed text (status name, member code,
            // name, gender, duty, display phone, dashed birth date), and ES_ columns repeat the
            // parent setup's name and dates. GRID_CHECKED is a client-side flag that the select
            // sets to false on each row and that no SQL in this class reads.
            DataTable dt = new DataTable("EDU_MEMBER")
            {
                Columns =
                {
                    { "GRID_CHECKED", typeof(bool) },
                    { "EM_UID", typeof(string) },
                    { "EM_REG_DATE", typeof(DateTime) },
                    { "EM_MODY_DATE", typeof(DateTime) },
                    { "EM_SETUP_SEQ", typeof(int) },
                    { "EM_CM_SEQ", typeof(string) },
                    { "EM_STATUS", typeof(string) },

                    { "EX_EM_STATUS", typeof(string) },
                    { "EX_CM_CODE", typeof(string) },
                    { "EX_CM_NAME", typeof(string) },
                    { "EX_CM_GENDER", typeof(string) },
                    { "EX_CM_BIRTHDAYN", typeof(string) },
                    { "EX_CM_DUTY", typeof(string) },
                    { "EX_CM_TEL_VIEW", typeof(string) },
                    { "ES_NAME", typeof(string) },
                    { "ES_DATE_S", typeof(DateTime) },
                    { "ES_DATE_E", typeof(DateTime) }
                   
                }
            };
            dt.Clear();
            return dt;
        }
        #endregion 


        #region [ 2. 교육리더 - datatable ]
        /// <summary>
        /// 교육리더 매핑 
        /// </summary>
        protected internal DataTable mEduLeader_Get_DataTable()
        {            
            // Schema for fEduLeader_Select. EX_CM_TEL receives either the leader's mobile number
            // with the dashes removed or, when that is blank, the landline number, so the table
            // needs only one phone column. EL_SORT_NO is the column the select orders by,
            // ascending.
            DataTable dtReturn = new DataTable("EDU_LEADER")
            {
                Columns =
                {
                    { "GRID_CHECKED", typeof(bool) },
                    { "EL_UID", typeof(string) },
                    { "EL_REG_DATE", typeof(DateTime) },
                    { "EL_MODY_DATE", typeof(DateTime) },
                    { "EL_SETUP_SEQ", typeof(int) },
                    { "EL_CM_SEQ", typeof(string) },
                    { "EL_SORT_NO", typeof(int) },
                    { "EX_CM_NAME", typeof(string) },
                    { "EX_CM_DUTY", typeof(string) },
                    { "EX_CM_TEL", typeof(string) }
                }
            };
            dtReturn.Clear();
            return dtReturn;
        }
        #endregion


        #region [ 3. 교육과정 - datatable ]
        /// <summary>
        /// 교육과정 매핑 
        /// </summary>
        protected internal DataTable mEduCurri_Get_DataTable()
        {           
            // Schema for fEduCurri_Select. Apart from GRID_CHECKED, each column maps one-to-one to
            // an edu_curri column of the same name. EC_SETUP_SEQ ties each curriculum to its
            // setup, and EC_SORT_NO sets the descending order in which the select returns rows.
            DataTable dtReturn = new DataTable("EDU_CURRI")
            {
                Columns =
                {
                    { "GRID_CHECKED", typeof(bool) },
                    { "EC_UID", typeof(string) },
                    { "EC_REG_DATE", typeof(DateTime) },
                    { "EC_MODY_DATE", typeof(DateTime) },
                    { "EC_SETUP_SEQ", typeof(int) },
                    { "EC_NAME", typeof(string) },
                    { "EC_MEMO", typeof(string) },
                    { "EC_SORT_NO", typeof(int) },
                    { "EC_LINK_1", typeof(string) },
                    { "EC_LINK_2", typeof(string) }                   
                }
            };
            dtReturn.Clear();
            return dtReturn;
        }
        #endregion

        #region [ 4. 교육설정 - datatable ]
        /// <summary>
        /// 교육설정 매핑 
        /// </summary>
        protected internal DataTable mEduSetup_Get_DataTable()
        {

            // Schema for fEduSetup_Select. ES_LEADERS, ES_MEMBERS and ES_CURRIS hold totals stored
            // by fEduSetup_Update_Cnt rather than counts computed by the query. EX_STATUS_CODE is
            // derived from today's date against ES_DATE_S and ES_DATE_E. EX_STATUS_TEXT and
            // EX_CATE_TEXT are code lookups, and EX_LEADER_TEXT is the name of the member whose
            // sequence is in ES_LEDAER_SEQ.
            DataTable dt = new DataTable("EDU_SETUP")
            {
                Columns =
                {
                    { "GRID_CHECKED", typeof(bool) },                    
                    { "ES_REG_DATE", typeof(DateTime) },
                    { "ES_MODY_DATE", typeof(DateTime) },
                    { "ES_SEQ", typeof(int) },
                    { "ES_CATE_CODE", typeof(string) },
                    { "ES_NAME", typeof(string) },
                    { "ES_SORT_NO", typeof(int) },
                    { "ES_DATE_S", typeof(DateTime) },
                    { "ES_DATE_E", typeof(DateTime) },
                    { "ES_LEDAER_SEQ", typeof(long) },
                    { "ES_LEADERS", typeof(int) },
                    { "ES_MEMBERS", typeof(int) },
                    { "ES_CURRIS", typeof(int) },
                    { "EX_CATE_TEXT", typeof(string) },
                    { "EX_STATUS_CODE", typeof(string) },
                    { "EX_STATUS_TEXT", typeof(string) },
                    { "EX_LEADER_TEXT", typeof(string) }                 
                }
            };
            dt.Clear();
            return dt;
        }
        #endregion
       
        #region [ 4. 교육설정 - Select ]
        /// <summary>
        /// Filters only by setup sequence and category code. Every other filter is passed as null,
        /// which the full overload treats as absent because each of its checks uses
        /// IsNullOrWhiteSpace or HasValue.
        /// </summary>
        protected internal void fEduSetup_Select(System.Data.DataTable argDt, DataRow argRow
            , string arg_EduSeq
            , string arg_CateCode)
        {
            this.fEduSetup_Select(argDt, argRow
               , arg_EduSeq
               , arg_CateCode
               , null, null
               , null, null
               , null, null);
        }

        /// <summary>
        /// Fills argDt with one new row per matching setup. When argRow is given, it copies only
        /// the first match into argRow and leaves argDt untouched. Null or blank string filters and
        /// null dates add no condition, so with all of them empty the method returns every row the
        /// common table expression yields, highest sort number first.
        /// </summary>
        protected internal void fEduSetup_Select(System.Data.DataTable argDt, DataRow argRow
            , string arg_EduSeq
           , string arg_CateCode
           , string arg_CateName, string arg_EduName
           , string arg_StatusCode, string arg_StatusText
           , DateTime? arg_Date_Start, DateTime? arg_Date_End)
        {
            StringBuilder sbQuery = new StringBuilder();
            // The common table expression computes ex_status_code per row so the outer query can
            // join christ_code on it and filter by either the code or its text. A single select
            // cannot use its own computed alias in its join or where clause.
            sbQuery.Append(" with as_edusetup as (	");
            sbQuery.Append("  select	");
            sbQuery.Append("      case	");
            // The status is picked by comparing current_date with the course dates in this order.
            // After the end date gives A16003, and inside the inclusive start-to-end range gives
            // A16002. Before the start gives A16001, and the else branch, reached when a date is
            // NULL and every comparison is unknown, also gives A16001. A course that ended
            // yesterday matches the first branch; one that starts today matches the second.
            sbQuery.Append("          when (current_date > edu.es_date_e )  then 'A16003' ");
            sbQuery.Append("          when (current_date >= edu.es_date_s and current_date <= edu.es_date_e) then 'A16002' ");
            sbQuery.Append("          when (current_date < edu.es_date_s ) then 'A16001' ");
            sbQuery.Append("          else 'A16001' ");
            sbQuery.Append("      end ex_status_code ");
            sbQuery.Append("     , edu.* ");
            sbQuery.Append("     , educode.cd_text as ex_cate_text ");
            sbQuery.Append("     , cmleader.cm_name as ex_leader_text ");
            sbQuery.Append(" from edu_setup edu ");
            sbQuery.Append("     left join edu_code educode on (edu.es_cate_code = educode.cd_code) ");
            sbQuery.Append("     left join christ_member cmleader on (edu.es_ledaer_seq = cmleader.cm_seq)   ");
            sbQuery.Append(" where (1=1)  and (es_cate_code = '604')  order by edu.es_sort_no desc  ");
            sbQuery.Append(" ) ");
            sbQuery.Append(" select ccode.cd_text ex_status_text, edu.* ");
            sbQuery.Append(" from as_edusetup edu ");
            sbQuery.Append("      left join christ_code ccode on (ccode.cd_code = edu.ex_status_code) ");
            // where (1=1) lets every optional filter appended below begin with ' and ' no matter
            // which filters are present or which comes first.
            sbQuery.Append(" where (1=1) ");

            StringBuilder sbCondtion = new StringBuilder();
            List<FbParameter> listParam = new List<FbParameter>();
            // Filters on the CTE's projected columns (es_seq, es_cate_code, es_name,
            // ex_cate_text, ex_status_code) bind to the alias edu. They work because the CTE
            // passes through edu.*, the category text and the computed status column.
            if (!string.IsNullOrWhiteSpace(arg_EduSeq))
            {
                sbCondtion.Append(" and (es_seq =  @es_seq) ");
                // The sequence arrives as text and is trimmed before it is bound as a string
                // parameter, so spaces around a typed value do not stop it from matching.
                listParam.Add(new FbParameter("@es_seq", arg_EduSeq.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_CateCode))
            {
                sbCondtion.Append(" and (es_cate_code = @es_cate_code) ");
                listParam.Add(new FbParameter("@es_cate_code", arg_CateCode.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_CateName))
            {
                sbCondtion.Append(" and (edu.ex_cate_text = @cate_name1) ");
                listParam.Add(new FbParameter("@cate_name1", arg_CateName.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_CateName))
            {
                sbCondtion.Append(" and (edu.ex_cate_text = @cate_name2) ");
                listParam.Add(new FbParameter("@cate_name2", arg_CateName.Trim()));
            }

            // The name and status filters here use equality, unlike the containing searches in the
            // leader, curriculum and member selects, so part of a course name matches nothing in
            // this method.
            if (!string.IsNullOrWhiteSpace(arg_EduName))
            {
                sbCondtion.Append(" and (es_name = @es_name) ");
                listParam.Add(new FbParameter("@es_name", arg_EduName.Trim()));
            }
            
            if (!string.IsNullOrWhiteSpace(arg_StatusCode))
            {
                sbCondtion.Append(" and (ex_status_code = @status_code) ");
                listParam.Add(new FbParameter("@status_code", arg_StatusCode.Trim()));
            }

            // ccode is the christ_code alias joined in the outer query, so this filter compares
            // against the looked-up status text rather than the code.
            if (!string.IsNullOrWhiteSpace(arg_StatusText))
            {
                sbCondtion.Append(" and (ccode.cd_text = @status_text) ");
                listParam.Add(new FbParameter("@status_text", arg_StatusText.Trim()));
            }

            // With both dates, a course matches only if it lies entirely inside the range: it must
            // start on or after arg_Date_Start and end on or before arg_Date_End, so a course that
            // starts before the range is excluded even if it ends inside it. With only one date,
            // that column must equal it exactly. Dates are written as yyyy-MM-dd literals, so any
            // time of day in the arguments is dropped.
            if(arg_Date_Start.HasValue && arg_Date_End.HasValue)
            {             
                sbCondtion.Append(string.Format(" and ( edu.es_date_s >= '{0}' and edu.es_date_e <= '{1}' ) ", arg_Date_Start.Value.ToString("yyyy-MM-dd"), arg_Date_End.Value.ToString("yyyy-MM-dd")));
            }
            else if (arg_Date_Start.HasValue)
            {
                sbCondtion.Append(string.Format(" and ( edu.es_date_s = '{0}' ) ", arg_Date_Start.Value.ToString("yyyy-MM-dd")));
            }
            else if (arg_Date_End.HasValue)
            {
                sbCondtion.Append(string.Format(" and ( edu.es_date_e = '{0}' ) ", arg_Date_End.Value.ToString("yyyy-MM-dd")));
            }

            sbQuery.Append(sbCondtion.ToString());
            // Higher ES_SORT_NO comes first; fEduSetup_SortUpdate swaps these numbers between two
            // rows to move one of them up or down in this order.
            sbQuery.Append(" order by edu.es_sort_no desc ");

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = sbQuery.ToString();
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }

            try
            {
                // The select methods open the connection themselves, whereas the write methods
                // prepare it through CommUtility.fClose_mSystem_DbConnect. Either way the
                // connection must be open before BeginTransaction on the next line.
                conn.Open();
              
                // The read runs inside an explicit transaction that is committed once every row
                // has been copied. If reading fails, the catch below rolls the transaction back
                // before it logs the error.
                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;
             
                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        DataRow dr = null;
                        // Reusing argRow writes the result over a row the caller already holds, so
                        // a row that is already in a table is refreshed in place rather than added
                        // a second time.
                        if(argRow != null)
                        {
                            dr = argRow;
                        }
                        else
                        {
                            dr = argDt.NewRow();
                        }

                        // Every row filled here starts unchecked.
                        dr["GRID_CHECKED"] = false as object;
                        // Reader values are copied unchanged, so database NULLs arrive as
                        // DBNull.Value. Firebird stores unquoted aliases such as ex_cate_text in
                        // upper case, matching the upper-case names used on both sides here.
                        dr["ES_SEQ"] = reader["ES_SEQ"];
                        dr["ES_CATE_CODE"] = reader["ES_CATE_CODE"];
                        dr["ES_NAME"] = reader["ES_NAME"];
                        dr["ES_SORT_NO"] = reader["ES_SORT_NO"];
                        dr["ES_DATE_S"] = reader["ES_DATE_S"];
                        dr["ES_DATE_E"] = reader["ES_DATE_E"];
                        dr["ES_LEDAER_SEQ"] = reader["ES_LEDAER_SEQ"];
                        dr["ES_LEADERS"] = reader["ES_LEADERS"];
                        dr["ES_MEMBERS"] = reader["ES_MEMBERS"];
                        dr["ES_CURRIS"] = reader["ES_CURRIS"];
                        dr["EX_CATE_TEXT"] = reader["EX_CATE_TEXT"];
                        dr["EX_STATUS_CODE"] = reader["EX_STATUS_CODE"];
                        dr["EX_STATUS_TEXT"] = reader["EX_STATUS_TEXT"];
                        dr["EX_LEADER_TEXT"] = reader["EX_LEADER_TEXT"];
                        dr["ES_REG_DATE"] = reader["ES_REG_DATE"];
                        dr["ES_MODY_DATE"] = reader["ES_MODY_DATE"];

                        // The break comes before Rows.Add, so argRow is never added to argDt and
                        // any further matching rows are ignored.
                        if (argRow != null)
                        {
                            break;
                        }
                        argDt.Rows.Add(dr);
                    }
                    tran.Commit();

                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {                   
                    // This path rolls back and closes the connection first. It then appends the
                    // error message and the full SQL text to a fixed file on the C: drive and
                    // rethrows with the original exception kept as InnerException.
                    tran.Rollback();                   
                    if (conn.State != ConnectionState.Closed)
                    {                        
                        conn.Close();
                    }

                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: " + DateTime.Now.ToShortDateString() + "\n" + ex.Message.ToString());
                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: \n" + comm.CommandText.ToString());
                    throw new Exception(ex.Message, ex);
                }
                //=======================================
            }
            catch (Exception ex)
            {                
                // A query failure is wrapped twice, once by the inner catch and again here with
                // the fixed prefix, so the original exception sits two InnerException levels down.
                // A failure to open the connection is wrapped only once and is not logged.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // The null checks allow for paths where the command or connection has already been
                // released; Close is skipped when the catch has already closed the connection.
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
        }
        #endregion


        #region =====================
        #region [ 4. 교육설정 - Insert ]        
        /// <summary>
        /// Inserts one edu_setup row from argRow and returns the es_seq the database assigned, or
        /// -1 if the RETURNING clause yields nothing. The column names and the value expressions
        /// are built in two parallel StringBuilders and must stay in the same order, because the
        /// values list is matched by position. DataRow lookups by name ignore case, so these
        /// lower-case names reach the upper-case columns of mEduSetup_Get_DataTable.
        /// </summary>
        protected internal int fEduSetup_Insert(System.Data.DataRow argRow)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            int rtnValue = -1;


            string sTableName = " insert into edu_setup ";
            string sQueryValue = " values ";
            string sRetrun = " returning es_seq ";
            string sComma = " , ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sInsert = new StringBuilder();

            List<FbParameter> listParam = new List<FbParameter>();

            sClomn.Append(" es_seq");
            // es_seq always comes from the seq_edu_setup sequence on the server, so any ES_SEQ
            // value already in argRow is ignored.
            sInsert.Append(" next value for seq_edu_setup ");

            /* SetValue=============================*/
            sClomn.Append(sComma + "es_cate_code");
            // Text columns are bound as FbParameter values. The numeric and date columns below are
            // turned into SQL text by CommUtility helpers instead, which receive the separator as
            // an argument.
            sInsert.Append(sComma + "@es_cate_code");
            listParam.Add(new FbParameter("@es_cate_code", argRow["es_cate_code"]));

            sClomn.Append(sComma + "es_name");
            sInsert.Append(sComma + "@es_name");
            listParam.Add(new FbParameter("@es_name", argRow["es_name"]));

            sClomn.Append(sComma + "es_sort_no");
            // The helper is given sComma and its result is appended with no separator of its own,
            // so its output must start with the separator. Adding sComma here as well would put an
            // extra comma into the values list.
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["es_sort_no"], sComma));

            sClomn.Append(sComma + "es_date_s");
            sInsert.Append(CommUtility.fDataDbDateToSqlValue(argRow["es_date_s"], sComma));

            sClomn.Append(sComma + "es_date_e");
            sInsert.Append(CommUtility.fDataDbDateToSqlValue(argRow["es_date_e"], sComma));

            sClomn.Append(sComma + "es_ledaer_seq");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["es_ledaer_seq"], sComma));

            sClomn.Append(sComma + "es_leaders");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["es_leaders"], sComma));

            sClomn.Append(sComma + "es_members");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["es_members"], sComma));

            sClomn.Append(sComma + "es_curris");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["es_curris"], sComma));

            // When fDataDbNullToEmpty returns true for es_reg_date, the server clock is used
            // through current_timestamp(2), which keeps two fractional-second digits. Otherwise
            // the row's own timestamp is written. The column is listed in both branches, which
            // keeps the names and values in step.
            if (!(CommUtility.fDataDbNullToEmpty(argRow["es_reg_date"]) == true))
            {
                sClomn.Append(sComma + "es_reg_date");
                sInsert.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["es_reg_date"], sComma));
            }
            else
            {
                sClomn.Append(sComma + "es_reg_date");
                sInsert.Append(string.Format("{0} current_timestamp(2) ", sComma));
            }


            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            // Produces 'insert into edu_setup (es_seq , es_cate_code , …) values (next value for
            // seq_edu_setup , @es_cate_code , …) returning es_seq', whose returned value
            // ExecuteScalar reads below.
            comm.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", new object[] { sTableName, sClomn.ToString(), sQueryValue, sInsert.ToString(), sRetrun });
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }

            try
            {
                // BeginTransaction needs an open connection, and this CommUtility call, given the
                // connection and the server type, is the only step before it that prepares conn.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;

                try
                {
                    // ExecuteScalar yields the RETURNING value, and Convert.ToInt32 narrows it to
                    // the int result. A value outside the int range throws here, inside the inner
                    // try, so the insert is rolled back.
                    object ret = comm.ExecuteScalar();
                    if (ret != null)
                    {
                        rtnValue = Convert.ToInt32(ret);
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }

                //=======================================
               
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return rtnValue;
        }

        #endregion



        #region [ 4. 교육설정 - Update ]

        /// <summary>
        /// Rewrites each editable column of the edu_setup row whose es_seq equals argRow's ES_SEQ,
        /// taking every value from argRow, and returns 1 once the command commits.
        /// </summary>
        protected internal int fEduSetup_Update(DataRow argRow)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.[E030030]");
            }

            // ES_SEQ is the only key in the where clause, so a missing, DBNull or blank value
            // throws before any SQL is built.
            if (argRow["ES_SEQ"] == null || argRow["ES_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["ES_SEQ"].ToString()))
            {
                throw new Exception("[E:498] 수정할 데이터가 부족합니다.");
            }

            int rtnValue = -1;

            string sTableName = " update edu_setup set  ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sCondition = new StringBuilder();

            List<FbParameter> listParam = new List<FbParameter>();

            // comma starts as a single space so the first assignment has no leading separator,
            // then switches to ' , ' right after it. Every later fragment, including those
            // returned by CommUtility, is prefixed with the current value, giving ' ES_MODY_DATE =
            // current_timestamp(2) , ES_CATE_CODE = @es_cate_code , …'.
            string comma = " ";

            sCondition.Append(" where (es_seq = @es_seq) ");
            listParam.Add(new FbParameter("@es_seq", argRow["ES_SEQ"]));

            // The modification time is taken from the server clock, never from argRow.
            sClomn.Append(string.Format("{0} ES_MODY_DATE =  current_timestamp(2)", comma));
            comma = " , ";

           

            sClomn.Append(string.Format("{0} ES_CATE_CODE = @es_cate_code", comma));
            listParam.Add(new FbParameter("@es_cate_code", argRow["ES_CATE_CODE"]));
            sClomn.Append(string.Format("{0} ES_NAME = @es_name", comma));
            listParam.Add(new FbParameter("@es_name", argRow["ES_NAME"]));
            // The helper receives the value, the column name and the separator, and its result is
            // appended as a complete assignment fragment, so the fragment must carry both the
            // separator and 'ES_SORT_NO ='.
            sClomn.Append(CommUtility.fDataDbIntToSqlValue(argRow["ES_SORT_NO"], "ES_SORT_NO", comma));

            if (argRow["ES_DATE_S"] != null)
            {
                sClomn.Append(CommUtility.fDataDbDateToSqlValue(argRow["ES_DATE_S"], "ES_DATE_S", comma));
            }
            if (argRow["ES_DATE_E"] != null)
            {
                sClomn.Append(CommUtility.fDataDbDateToSqlValue(argRow["ES_DATE_E"], "ES_DATE_E", comma));
            }

            sClomn.Append(CommUtility.fDataDbIntToSqlValue(argRow["ES_LEDAER_SEQ"], "ES_LEDAER_SEQ", comma));
            sClomn.Append(CommUtility.fDataDbIntToSqlValue(argRow["ES_LEADERS"], "ES_LEADERS", comma));
            sClomn.Append(CommUtility.fDataDbIntToSqlValue(argRow["ES_MEMBERS"], "ES_MEMBERS", comma));
            sClomn.Append(CommUtility.fDataDbIntToSqlValue(argRow["ES_CURRIS"], "ES_CURRIS", comma));

            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = string.Format("{0} {1} {2} ", sTableName, sClomn.ToString(), sCondition.ToString());
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;

                try
                {
                    comm.ExecuteNonQuery();
                    tran.Commit();
                    rtnValue = 1;
                }
                catch (Exception ex)
                {
                    // On failure the command and connection are disposed and set to null here, so
                    // the null checks in finally skip them and neither is released twice.
                    tran.Rollback();

                    comm.Dispose();
                    comm = null;

                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                    conn = null;

                    throw new Exception(ex.Message, ex);

                }
                //=======================================
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return rtnValue;
        }

        #endregion



        #region [ 4. 교육설정 - 교육리더 : Update ]

        /// <summary>
        /// Points an edu_setup row at a new leader and stamps the modification time. A negative
        /// setup sequence throws, zero is accepted, and a null leader returns 0 without touching
        /// the database. Otherwise the method returns 1 after the commit.
        /// </summary>
        protected internal int fEduSetup_Update_Leader(int arg_EduSetSeq, object arg_LeaderSeq)
        {
            if (arg_EduSetSeq < 0)
            {
                throw new Exception("교유설정 값이 없습니다.[E::750]");
            }

            if(arg_LeaderSeq == null)
            {
                return 0;
            }

            int rtnValue = -1;

            string sTableName = " update edu_setup set  ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sCondition = new StringBuilder();

            string comma = " ";
            // The setup sequence is an int formatted directly into the where clause, while the
            // leader value is bound as the @leader_seq parameter added below.
            sCondition.Append(string.Format(" where (es_seq = {0}) ", arg_EduSetSeq));
            sClomn.Append(string.Format("{0} es_mody_date =  current_timestamp(2)", comma));
            comma = " , ";

            if (arg_LeaderSeq != null)
            {
                sClomn.Append(string.Format("{0} es_ledaer_seq = @leader_seq", comma));                
            }

            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = string.Format("{0} {1} {2} ", sTableName, sClomn.ToString(), sCondition.ToString());
            if (arg_LeaderSeq != null)
            {
                // The leader value is sent as its ToString text, so any boxed number the caller
                // passes reaches the command as a string parameter.
                comm.Parameters.Add("@leader_seq", arg_LeaderSeq.ToString());
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;

                try
                {
                    comm.ExecuteNonQuery();
                    tran.Commit();
                    rtnValue = 1;
                }
                catch (Exception ex)
                {
                    tran.Rollback();

                    comm.Dispose();
                    comm = null;

                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                    conn = null;

                    throw new Exception(ex.Message, ex);

                }
                //=======================================
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return rtnValue;
        }

        #endregion



        #region [ 4. 교육설정 - 교육 현황 : Update ]

        /// <summary>
        /// Stores totals for one setup: each non-null count replaces its column, and a null count
        /// leaves its column unchanged. For example, setup 12 with arg_Curri 3 and the other two
        /// null builds 'update edu_setup set es_mody_date = current_timestamp(2) , es_curris = 3
        /// where (es_seq = 12)'. When all three counts are null the method returns 0 before
        /// requesting a connection.
        /// </summary>
        protected internal int fEduSetup_Update_Cnt(int arg_EduSetSeq, int? arg_Curri, int? arg_Leaders, int? arg_Member)
        {
            if (arg_EduSetSeq < 0)
            {
                throw new Exception("교유설정 값이 없습니다.[E::750]");
            }

            if (arg_Leaders == null && arg_Curri == null && arg_Member == null)
            {
                return 0;
            }

            int rtnValue = -1;

            string sTableName = " update edu_setup set  ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sCondition = new StringBuilder();

            string comma = " ";
            sCondition.Append(string.Format(" where (es_seq = {0}) ", arg_EduSetSeq));
            sClomn.Append(string.Format("{0} es_mody_date =  current_timestamp(2)", comma));
            comma = " , ";

            // Counts are ints written into the SQL as digits, so this command has no parameters at
            // all.
            if (arg_Curri != null)
            {
                sClomn.Append(string.Format("{0} es_curris = {1}", comma, arg_Curri.ToString()));
            }
            if (arg_Leaders != null)
            {                                
                sClomn.Append(string.Format("{0} es_leaders = {1}", comma, arg_Leaders.ToString()));
            }
            if (arg_Member != null)
            {

                sClomn.Append(string.Format("{0} es_members = {1}", comma, arg_Member.ToString()));
            }

            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = string.Format("{0} {1} {2} ", sTableName, sClomn.ToString(), sCondition.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;

                try
                {
                    comm.ExecuteNonQuery();
                    tran.Commit();
                    rtnValue = 1;
                }
                catch (Exception ex)
                {
                    tran.Rollback();

                    comm.Dispose();
                    comm = null;

                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                    conn = null;

                    throw new Exception(ex.Message, ex);

                }
                //=======================================
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return rtnValue;
        }

        #endregion



        #region [ 4. 교육설정 - Delete ]
        /// <summary>
        /// Deletes a setup and its curricula, leaders and members in one ReadCommitted transaction,
        /// and returns the number of edu_setup rows removed. The parent row is deleted first; if
        /// that affects fewer than one row the method throws, the transaction rolls back and no
        /// child row is touched. For example, deleting a seq that another session already removed
        /// returns 0 rows, so that setup's curricula, leaders and members stay in place.
        /// </summary>
        protected internal int fEduSetup_Delete(long argDelSeq)
        {
            int iReturn = -1;

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand insertCommand = conn.CreateCommand();
            insertCommand.CommandType = CommandType.Text;
            insertCommand.CommandText = "delete from edu_setup where (es_seq = @seq)";
            // Each of the four commands gets the same BigInt value, so the parent delete and the
            // three child deletes all target the same setup.
            insertCommand.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            FbCommand delCurri = conn.CreateCommand();
            delCurri.CommandType = CommandType.Text;
            delCurri.CommandText = "delete from edu_curri where (ec_setup_seq = @seq)";
            delCurri.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;


            FbCommand delLeader = conn.CreateCommand();
            delLeader.CommandType = CommandType.Text;
            delLeader.CommandText = "delete from edu_leader where (el_setup_seq = @seq)";
            delLeader.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;


            FbCommand delMember = conn.CreateCommand();
            delMember.CommandType = CommandType.Text;
            delMember.CommandText = "delete from edu_member where (em_setup_seq = @seq)";
            delMember.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                insertCommand.Transaction = tran;
                delCurri.Transaction = tran;
                delLeader.Transaction = tran;
                delMember.Transaction = tran;

                try
                {
                    // ExecuteNonQuery returns the affected-row count as an int. It is boxed and
                    // parsed back through TryParse, which leaves iReturn at 0 if parsing fails and
                    // so also triggers the throw below.
                    object ret = insertCommand.ExecuteNonQuery();
                    if (ret != null)
                    {
                        int.TryParse(ret.ToString(), out iReturn);
                    }

                    if (iReturn < 1)
                    {
                        throw new Exception("이미 삭제된 교육입니다.");
                    }

                    // The child tables are cleared only after the parent delete succeeds, and all
                    // three run before the single Commit, so a failure in any of them also
                    // restores the parent row.
                    delCurri.ExecuteNonQuery();
                    delLeader.ExecuteNonQuery();
                    delMember.ExecuteNonQuery();
                    tran.Commit();
                }
                catch (Exception ex)
                {                  
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
                //=======================================
            }
            catch (Exception ex)
            {
                throw new Exception("성도 삭제에 실패하였습니다. 다시 시도 하여 주세요" + "\n\n" + ex.Message, ex);
            }
            finally
            {
                insertCommand.Dispose();
                insertCommand = null;

                delCurri.Dispose();
                delCurri = null;

                delLeader.Dispose();
                delLeader = null;

                delMember.Dispose();
                delMember = null;

                conn.Close();
                conn.Dispose();
                conn = null;
            }

            return iReturn;
        }
        #endregion



        #region [ 4. 교육설정 - 순서변경 : Sort Update ]
        /// <summary>
        /// Swaps the ES_SORT_NO values of two setup rows, first in the database and then in the
        /// DataRows. For example, if argDtUp holds 5 and argDtDown holds 3, commUp writes 3 to
        /// argDtUp's ES_SEQ and commDown writes 5 to argDtDown's, and after the commit the rows
        /// show 3 and 5. The method returns the second update's affected count, which is 1 when
        /// both rows are found.
        /// </summary>
        protected internal int fEduSetup_SortUpdate(DataRow argDtUp, DataRow argDtDown)
        {
            if (argDtUp == null || argDtDown == null)
            {
                throw new Exception("순서를 변경할수 없습니다.");
            }
            int iResult = 0;
            // The casts unbox the column values, so both rows must hold a non-null int; DBNull
            // throws InvalidCastException before any SQL is prepared.
            int iTemp = (int)argDtUp["ES_SORT_NO"];
            int iTemp2 = (int)argDtDown["ES_SORT_NO"];

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand commUp = conn.CreateCommand();
            commUp.CommandType = System.Data.CommandType.Text;

            FirebirdSql.Data.FirebirdClient.FbCommand commDown = conn.CreateCommand();
            commDown.CommandType = System.Data.CommandType.Text;

            commUp.CommandText = " update edu_setup set es_sort_no = @es_sort_no where (es_seq = @es_seq) ";
            commUp.Parameters.Add("@es_sort_no", iTemp2);
            commUp.Parameters.Add("@es_seq", argDtUp["ES_SEQ"]);

            commDown.CommandText = " update edu_setup set es_sort_no = @es_sort_no where (es_seq = @es_seq) ";
            commDown.Parameters.Add("@es_sort_no", iTemp);
            commDown.Parameters.Add("@es_seq", argDtDown["ES_SEQ"]);

            try
            {
               
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                commUp.Transaction = tran;
                commDown.Transaction = tran;
                #region =====
                try
                {
                    iResult = commUp.ExecuteNonQuery();
                    // A zero count means the target row no longer exists. Throwing here rolls back
                    // the first update too, so the two rows never end up sharing a sort number.
                    if (iResult == 0)
                    {
                        throw new Exception("Update1에 실패하였습니다.");
                    }

                    iResult = commDown.ExecuteNonQuery();
                    if (iResult == 0)
                    {
                        throw new Exception("Update2에 실패하였습니다.");
                    }

                    tran.Commit();

                    // The DataRows change only after the commit succeeds, so a failed swap leaves
                    // both rows and their order in the grid as they were.
                    argDtUp["ES_SORT_NO"] = iTemp2;
                    argDtDown["ES_SORT_NO"] = iTemp;
                }
                catch (Exception ex)
                {
                  
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
                //=======================================
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("순서변경에 실패하였습니다. 다시 시도하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                if (commUp != null)
                {
                    commUp.Dispose();
                    commUp = null;
                }

                if (commDown != null)
                {
                    commDown.Dispose();
                    commDown = null;
                }

                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }

            }

            return iResult;
        }
        #endregion
        #endregion

        #region [ 5. 교육리더 - Select  ]
        /// <summary>
        /// Looks up leaders by uid and/or setup sequence only; setup name, member sequence and
        /// leader name are passed as null.
        /// </summary>
        protected internal void fEduLeader_Select(System.Data.DataTable argDt, DataRow argRow
            , string arg_LeaderUID, string arg_EduSeq)
        {
            this.fEduLeader_Select(argDt, argRow
                , arg_LeaderUID, arg_EduSeq
                , null, null, null);

        }

        /// <summary>
        /// Fills argDt with the matching leaders in ascending EL_SORT_NO order, or copies the first
        /// match into argRow. The setup-name and leader-name filters use Firebird's containing, a
        /// case-insensitive substring test, while the uid, setup and member-sequence filters need
        /// exact matches.
        /// </summary>
        protected internal void fEduLeader_Select(System.Data.DataTable argDt, DataRow argRow
            , string arg_LeaderUID
            , string arg_EduSeq
            , string arg_EduName, string arg_LeaderSeq, string arg_LeaderName)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Append(" select a.* ");
            // a.* brings every edu_leader column that the loop copies by name. The left joins keep
            // a leader row even when its member or duty code has no match, in which case those ex_
            // values are NULL.
            sbQuery.Append("        , cm.cm_name as ex_cm_name ");
            sbQuery.Append("        , cca.cd_text as ex_cm_duty ");
            // The three mobile-number parts are joined with dashes and then every dash is removed,
            // leaving digits only. Under SQL concatenation rules a NULL part makes the whole value
            // NULL.
            sbQuery.Append("        , replace(cm.cm_hp_no_f || '-' || cm.cm_hp_no_m ||'-' || cm.cm_hp_no_l, '-', '') ex_cm_hp ");
            sbQuery.Append("        , cm.cm_tel_no as ex_cm_tel ");
            sbQuery.Append(" from edu_leader a ");
            sbQuery.Append("      left join edu_setup es on (a.el_setup_seq = es.es_seq) ");
            sbQuery.Append("      left join christ_member cm on (cm.cm_seq=a.el_cm_seq) ");
            sbQuery.Append("      left join christ_code cca on (cm.cm_duty = cca.cd_code) ");
            sbQuery.Append(" where (1=1) ");

            StringBuilder sbCondtion = new StringBuilder();
            List<FbParameter> listParam = new List<FbParameter>();

            if (!string.IsNullOrWhiteSpace(arg_LeaderUID))
            {
                sbCondtion.Append(" and (a.el_uid =  @el_uid) ");
                listParam.Add(new FbParameter("@el_uid", arg_LeaderUID.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_EduSeq))
            {
                sbCondtion.Append(" and (a.el_setup_seq = @el_setup_seq) ");
                listParam.Add(new FbParameter("@el_setup_seq", arg_EduSeq.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_EduName))
            {
                sbCondtion.Append(" and (es.es_name containing @es_name) ");
                listParam.Add(new FbParameter("@es_name", arg_EduName.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_LeaderSeq))
            {
                sbCondtion.Append(" and (a.el_cm_seq = @el_cm_seq) ");
                listParam.Add(new FbParameter("@el_cm_seq", arg_LeaderSeq.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_LeaderName))
            {
                sbCondtion.Append(" and (cm.cm_name containing @cm_name) ");
                listParam.Add(new FbParameter("@cm_name", arg_LeaderName.Trim()));
            }

            sbQuery.Append(sbCondtion.ToString());

            // This order is ascending, unlike the descending ES_SORT_NO and EC_SORT_NO orders used
            // by the setup and curriculum selects.
            sbQuery.Append(" order by a.el_sort_no asc ");

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = sbQuery.ToString();
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }

            try
            {
                // Opening inside the try means a connection failure goes straight to the outer
                // catch, skipping the rollback and log in the inner catch.
                conn.Open();

                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;
                #region =====
                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        DataRow dr = null;
                        if (argRow != null)
                        {
                            dr = argRow;
                        }
                        else
                        {
                            dr = argDt.NewRow();
                        }
                        dr["GRID_CHECKED"] = false as object;

                        dr["EL_UID"] = reader["EL_UID"];                        
                        dr["EL_REG_DATE"] = reader["EL_REG_DATE"];
                        dr["EL_MODY_DATE"] = reader["EL_MODY_DATE"];
                        dr["EL_SETUP_SEQ"] = reader["EL_SETUP_SEQ"];
                        dr["EL_CM_SEQ"] = reader["EL_CM_SEQ"];
                        dr["EL_SORT_NO"] = reader["EL_SORT_NO"];                       
                        dr["EX_CM_NAME"] = reader["EX_CM_NAME"];
                        dr["EX_CM_DUTY"] = reader["EX_CM_DUTY"];

                        // A NULL or blank mobile number reads as an empty string through ToString,
                        // so the landline from ex_cm_tel is used. Otherwise the dash-free mobile
                        // number is stored, and EX_CM_TEL holds whichever number exists.
                        if(string.IsNullOrWhiteSpace(reader["EX_CM_HP"].ToString()))
                        {
                            dr["EX_CM_TEL"] = reader["EX_CM_TEL"];
                        }
                        else
                        {
                            dr["EX_CM_TEL"] = reader["EX_CM_HP"];
                        }

                        if (argRow != null)
                        {
                            break;
                        }
                        argDt.Rows.Add(dr);
                    }
                    tran.Commit();

                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {
                  
                    tran.Rollback();
                  
                    if (conn.State != ConnectionState.Closed)
                    {                      
                        conn.Close();
                    }
                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: " + DateTime.Now.ToShortDateString() + "\n" + ex.Message.ToString());
                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: \n" + comm.CommandText.ToString());
                    throw new Exception(ex.Message, ex);
                }

                //=======================================
                #endregion
            }
            catch (Exception ex)
            {
                
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
        }
        #endregion

        #region [ 5. 교육리더 - Insert  ]        
        protected internal string fEduLeader_Insert(System.Data.DataRow argRow)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            string retValue = "";            

            string sTableName = " insert into edu_leader ";
            string sQueryValue = " values ";
            string sRetrun = " returning el_uid ";
            string sComma = " , ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sInsert = new StringBuilder();

            sClomn.Append(" el_uid");
            // @uuid is only a placeholder here; its value is set after gen_uuid() has run inside
            // the transaction.
            sInsert.Append(" @uuid ");

            if (!(CommUtility.fDataDbNullToEmpty(argRow["el_reg_date"]) == true))
            {
                sClomn.Append(sComma + "el_reg_date");
                sInsert.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["el_reg_date"], sComma));
            }
            else
            {
                sClomn.Append(sComma + "el_reg_date");
                sInsert.Append(string.Format("{0} current_timestamp(2) ", sComma));
            }

            List<FbParameter> listParam = new List<FbParameter>();

            sClomn.Append(sComma + "el_setup_seq");
            sInsert.Append(sComma + "@el_setup_seq");
            // el_setup_seq is bound as a parameter, while el_cm_seq and el_sort_no are rendered by
            // CommUtility. In both cases the column list and the values list grow in the same
            // order.
            listParam.Add(new FbParameter("@el_setup_seq", argRow["el_setup_seq"]));

            sClomn.Append(sComma + "el_cm_seq");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["el_cm_seq"], sComma));

            sClomn.Append(sComma + "el_sort_no");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["el_sort_no"], sComma));
         

            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", new object[] { sTableName, sClomn.ToString(), sQueryValue, sInsert.ToString(), sRetrun });
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }
            #region [ uuid parameter 설정 ]
            // The parameter is declared as Char with no value and is filled from commUuid's result
            // just before the insert runs.
            comm.Parameters.Add("@uuid", FbDbType.Char);


            FirebirdSql.Data.FirebirdClient.FbCommand commUuid = conn.CreateCommand();
            commUuid.CommandType = System.Data.CommandType.Text;
            // rdb$database is Firebird's one-row system table, so this select returns exactly one
            // generated value.
            commUuid.CommandText = "select gen_uuid() from rdb$database";
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                commUuid.Transaction = tran;
                // Both commands join the same transaction, so if the insert fails the rollback
                // leaves no new edu_leader row.
                comm.Transaction = tran;

                try
                {
                    // commUuid must run first because the insert's @uuid value comes from its
                    // result, which is bound through its ToString text.
                    object retUuid = commUuid.ExecuteScalar();
                    if (retUuid != null)
                    {
                        comm.Parameters["@uuid"].Value = retUuid.ToString();
                    }

                    object ret = comm.ExecuteScalar();
                    if (ret != null)
                    {
                        // A null RETURNING result leaves retValue empty, and that empty string is
                        // what the caller receives.
                        retValue = ret.ToString();
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }

                //=======================================
               
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
               
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return retValue;
        }

        #endregion

        #region [ 5. 교육리더 - Delete ]
        /// <summary>
        /// Deletes each listed leader uid with its own command, all inside one ReadCommitted
        /// transaction, so either every listed row is removed or, on any error, none are. An empty
        /// list builds no commands and commits an empty transaction, and a uid that matches no row
        /// causes no error.
        /// </summary>
        protected internal int fEduLeader_Delete(List<string> argDelUid)
        {
            int iReturn = -1;

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            List<FbCommand> listComm = new List<FbCommand>();

            // The commands are created before the connection is prepared, one per uid, each with
            // its own Char parameter named @uid.
            foreach (string uid in argDelUid)
            {
                FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
                comm.CommandType = CommandType.Text;
                comm.CommandText = "delete from edu_leader where (el_uid = @uid)";
                comm.Parameters.Add("@uid", FbDbType.Char).Value = uid;
                listComm.Add(comm);
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                
                foreach (FbCommand comm in listComm)
                {
                    comm.Transaction = tran;
                }
                
                try
                {
                    foreach (FbCommand comm in listComm)
                    {
                        comm.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();

                    throw new Exception(ex.Message, ex);


                }
                //=======================================
            }
            catch (Exception ex)
            {
                throw new Exception("성도 삭제에 실패하였습니다. 다시 시도 하여 주세요" + "\n\n" + ex.Message, ex);
            }
            finally
            {

                // Each command is disposed in finally, whether or not the transaction committed.
                foreach (FbCommand comm in listComm)
                {
                    comm.Dispose();
                }

                conn.Close();
                conn.Dispose();
                conn = null;
            }

            return iReturn;
        }
        #endregion


        #region [ 6. 교육 과정 Select ]
        /// <summary>
        /// Fills argDt with curricula in descending EC_SORT_NO order, or copies the first match
        /// into argRow. Uid and setup sequence need exact matches, while the setup name and
        /// curriculum name use containing substring tests.
        /// </summary>
        protected internal void fEduCurri_Select(System.Data.DataTable argDt, DataRow argRow
            , string arg_UID
            , string arg_EduSEQ
            , string arg_EduName
            , string arg_Name)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Append("select a.* ");
            sbQuery.Append("from edu_curri a ");
            // The left join to edu_setup only supports the es_name filter; just the edu_curri
            // columns are selected and copied.
            sbQuery.Append(" left join edu_setup es on (a.ec_setup_seq = es.es_seq) ");
            sbQuery.Append(" where (1=1) ");

            StringBuilder sbCondtion = new StringBuilder();
            List<FbParameter> listParam = new List<FbParameter>();

            if (!string.IsNullOrWhiteSpace(arg_UID))
            {
                sbCondtion.Append(" and (a.ec_uid =  @ec_uid) ");
                listParam.Add(new FbParameter("@ec_uid", arg_UID.Trim()));
            }
            if (!string.IsNullOrWhiteSpace(arg_EduSEQ))
            {
                sbCondtion.Append(" and (a.ec_setup_seq = @ec_setup_seq) ");
                listParam.Add(new FbParameter("@ec_setup_seq", arg_EduSEQ.Trim()));
            }
            if (!string.IsNullOrWhiteSpace(arg_EduName))
            {
                sbCondtion.Append(" and (es.es_name containing @es_name) ");
                listParam.Add(new FbParameter("@es_name", arg_EduName.Trim()));
            }
            if (!string.IsNullOrWhiteSpace(arg_Name))
            {
                sbCondtion.Append(" and (a.ec_name containing @ec_name) ");
                listParam.Add(new FbParameter("@ec_name", arg_Name.Trim()));
            }

            sbQuery.Append(sbCondtion.ToString());

            sbQuery.Append(" order by a.ec_sort_no desc ");

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = sbQuery.ToString();
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }

            try
            {
                conn.Open();

                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;
                #region =====
                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        DataRow dr = null;
                        if (argRow != null)
                        {
                            dr = argRow;
                        }
                        else
                        {
                            dr = argDt.NewRow();
                        }
                        dr["GRID_CHECKED"] = false as object;
                       
                        dr["EC_UID"] = reader["EC_UID"];                      
                        dr["EC_REG_DATE"] = reader["EC_REG_DATE"];
                        dr["EC_MODY_DATE"] = reader["EC_MODY_DATE"];
                        dr["EC_SETUP_SEQ"] = reader["EC_SETUP_SEQ"];
                        dr["EC_NAME"] = reader["EC_NAME"];
                        dr["EC_MEMO"] = reader["EC_MEMO"];
                        dr["EC_SORT_NO"] = reader["EC_SORT_NO"];
                        dr["EC_LINK_1"] = reader["EC_LINK_1"];
                        dr["EC_LINK_2"] = reader["EC_LINK_2"];
                        if (argRow != null)
                        {
                            break;
                        }
                        argDt.Rows.Add(dr);
                    }
                    tran.Commit();

                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {

                    tran.Rollback();

                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: " + DateTime.Now.ToShortDateString() + "\n" + ex.Message.ToString());
                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: \n" + comm.CommandText.ToString());
                    throw new Exception(ex.Message, ex);
                }

                //=======================================
                #endregion
               
            }
            catch (Exception ex)
            {
               
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {                       
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
        }
        #endregion
        #region [ 6. 교육 과정 Insert ]        
        /// <summary>
        /// Uses the same uuid-first sequence as fEduLeader_Insert: a gen_uuid() value becomes
        /// ec_uid, and the setup sequence, name, memo and both links are bound as parameters. The
        /// sort number goes through CommUtility, and the returned ec_uid text is the result.
        /// </summary>
        protected internal string fEduCurri_Insert(System.Data.DataRow argRow)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            string retValue = "";

           

            string sTableName = " insert into edu_curri ";
            string sQueryValue = " values ";
            string sRetrun = " returning ec_uid ";
            string sComma = " , ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sInsert = new StringBuilder();

            sClomn.Append(" ec_uid");
            sInsert.Append(" @uuid ");

            if (!(CommUtility.fDataDbNullToEmpty(argRow["ec_reg_date"]) == true))
            {
                sClomn.Append(sComma + "ec_reg_date");
                sInsert.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["ec_reg_date"], sComma));
            }
            else
            {
                sClomn.Append(sComma + "ec_reg_date");
                sInsert.Append(string.Format("{0} current_timestamp(2) ", sComma));
            }

            List<FbParameter> listParam = new List<FbParameter>();

            sClomn.Append(sComma + "ec_setup_seq");
            sInsert.Append(sComma + "@ec_setup_seq");
            listParam.Add(new FbParameter("@ec_setup_seq", argRow["ec_setup_seq"]));

            sClomn.Append(sComma + "ec_name");
            sInsert.Append(sComma + "@ec_name");
            listParam.Add(new FbParameter("@ec_name", argRow["ec_name"]));

            sClomn.Append(sComma + "ec_memo");
            sInsert.Append(sComma + "@ec_memo");
            listParam.Add(new FbParameter("@ec_memo", argRow["ec_memo"]));

            sClomn.Append(sComma + "ec_sort_no");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["ec_sort_no"], sComma));

            sClomn.Append(sComma + "ec_link_1");
            sInsert.Append(sComma + "@ec_link_1");
            listParam.Add(new FbParameter("@ec_link_1", argRow["ec_link_1"]));

            sClomn.Append(sComma + "ec_link_2");
            sInsert.Append(sComma + "@ec_link_2");
            listParam.Add(new FbParameter("@ec_link_2", argRow["ec_link_2"]));

            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", new object[] { sTableName, sClomn.ToString(), sQueryValue, sInsert.ToString(), sRetrun });
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }
            #region [ uuid parameter 설정 ]
            comm.Parameters.Add("@uuid", FbDbType.Char);


            FirebirdSql.Data.FirebirdClient.FbCommand commUuid = conn.CreateCommand();
            commUuid.CommandType = System.Data.CommandType.Text;
            commUuid.CommandText = "select gen_uuid() from rdb$database";
            #endregion


            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                commUuid.Transaction = tran;
                comm.Transaction = tran;

                try
                {
                    object retUuid = commUuid.ExecuteScalar();
                    if (retUuid != null)
                    {
                        comm.Parameters["@uuid"].Value = retUuid.ToString();
                    }

                    object ret = comm.ExecuteScalar();
                    if (ret != null)
                    {
                        retValue = ret.ToString();
                    }


                    tran.Commit();

                }
                catch (Exception ex)
                {
                    tran.Rollback();                                       
                    throw new Exception(ex.Message, ex);
                }
                //=======================================
               
            }
            catch (Exception ex)
            {               
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {                        
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return retValue;
        }

        #endregion
        #region [ 6. 교육 과정 Update  ]

        /// <summary>
        /// Updates only the curriculum fields whose arguments are non-null, tested with HasValue
        /// for the ints, and always refreshes EC_MODY_DATE. Each change is mirrored into argRow so
        /// the caller's row matches the database. An empty string is not null, so passing "" writes
        /// an empty value rather than leaving the column alone. The method returns 1 after the
        /// commit.
        /// </summary>
        protected internal int fEduCurri_Update(DataRow argRow, int? arg_EsSeq, string arg_Name
            , string arg_Memo, int? arg_SortNo, string arg_link1, string arg_link2)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.[E030030]");
            }

            if (argRow["EC_UID"] == null || argRow["EC_UID"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["EC_UID"].ToString()))
            {
                throw new Exception("[E:498] 수정할 데이터가 부족합니다.");
            }
            // BeginEdit makes the row changes below provisional: CancelEdit undoes them if the
            // database update fails, and AcceptChanges keeps them if it succeeds.
            argRow.BeginEdit();

            int rtnValue = -1;

            string sTableName = " update edu_curri set  ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sCondition = new StringBuilder();

            string comma = " ";

            // The where clause refers to @ec_uid, whose parameter is added when the command is
            // created, ahead of the optional parameters.
            sCondition.Append(" where (ec_uid = @ec_uid) ");
            List<FbParameter> listParam = new List<FbParameter>();

            sClomn.Append(string.Format("{0} EC_MODY_DATE =  current_timestamp(2)", comma));
            comma = " , ";

            // The row gets the client's clock while the database stores current_timestamp(2) from
            // the server, so the two times can differ slightly.
            argRow["EC_MODY_DATE"] = DateTime.Now;


            if (arg_EsSeq.HasValue)
            {
                // The setup sequence and the sort number are rendered into the SQL text by
                // CommUtility rather than bound as parameters, while the text fields below are
                // bound.
                sClomn.Append(CommUtility.fDataDbIntToSqlValue((int?)arg_EsSeq, comma, "EC_SETUP_SEQ"));
                argRow["EC_SETUP_SEQ"] = arg_EsSeq;
            }

            if (arg_Name != null)
            {
                sClomn.Append(string.Format("{0} EC_NAME = @ec_name", comma));
                listParam.Add(new FbParameter("@ec_name", arg_Name));
                argRow["EC_NAME"] = arg_Name;
            }

            if (arg_Memo != null)
            {
                sClomn.Append(string.Format("{0} EC_MEMO = @ec_memo", comma));
                listParam.Add(new FbParameter("@ec_memo", arg_Memo));
                argRow["EC_MEMO"] = arg_Memo;
            }

            if (arg_SortNo.HasValue)
            {
                sClomn.Append(CommUtility.fDataDbIntToSqlValue((int?)arg_SortNo, comma, "EC_SORT_NO"));
                argRow["EC_SORT_NO"] = (int?)arg_SortNo;
            }

            if (arg_link1 != null)
            {
                sClomn.Append(string.Format("{0} EC_LINK_1 = @ec_link_1", comma));
                listParam.Add(new FbParameter("@ec_link_1", arg_link1));
                argRow["EC_LINK_1"] = arg_link1;
            }

            if (arg_link2 != null)
            {
                sClomn.Append(string.Format("{0} EC_LINK_2 = @ec_link_2", comma));
                listParam.Add(new FbParameter("@ec_link_2", arg_link2));
                argRow["EC_LINK_2"] = arg_link2;
            }

            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = string.Format("{0} {1} {2} ", sTableName, sClomn.ToString(), sCondition.ToString());
            // The EC_UID check at the top guarantees this key is non-blank; it is the only
            // condition of the update.
            comm.Parameters.Add("@ec_uid", FbDbType.Char).Value = argRow["EC_UID"].ToString();
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;

                try
                {
                    comm.ExecuteNonQuery();
                    tran.Commit();
                    rtnValue = 1;

                    // AcceptChanges marks the row Unchanged, so the table's change tracking will
                    // not treat these edits as pending changes later.
                    argRow.AcceptChanges();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    // CancelEdit drops the values proposed since BeginEdit, returning the row to
                    // what it showed before this call.
                    argRow.CancelEdit();

                    comm.Dispose();
                    comm = null;

                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                    conn = null;

                    throw new Exception(ex.Message, ex);

                }
                //=======================================
            }
            catch (Exception ex)
            {
                
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return rtnValue;
        }
        #endregion
        #region [ 6. 교육 과정 Delete ]
        /// <summary>
        /// Removes the listed curricula by uid in one ReadCommitted transaction, one command per
        /// uid, so a failure on any of them rolls back every deletion in the batch.
        /// </summary>
        protected internal int fEduCurri_Delete(List<string> argDelUid)
        {
            int iReturn = -1;

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            List<FbCommand> listComm = new List<FbCommand>();

            foreach (string uid in argDelUid)
            {
                FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
                comm.CommandType = CommandType.Text;
                comm.CommandText = "delete from edu_curri where (ec_uid = @uid)";
                comm.Parameters.Add("@uid", FbDbType.Char).Value = uid;
                listComm.Add(comm);
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);

                foreach (FbCommand comm in listComm)
                {
                    comm.Transaction = tran;
                }

                try
                {
                    foreach (FbCommand comm in listComm)
                    {
                        comm.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {                    
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
                
            }
            catch (Exception ex)
            {
                throw new Exception("성도 삭제에 실패하였습니다. 다시 시도 하여 주세요" + "\n\n" + ex.Message, ex);
            }
            finally
            {

                foreach (FbCommand comm in listComm)
                {
                    comm.Dispose();
                }

                conn.Close();
                conn.Dispose();
                conn = null;
            }

            return iReturn;
        }
        #endregion


        #region [ 7. 교육생 - Select  ]
        /// <summary>
        /// Looks up enrollments by uid, setup sequence and status code; setup name, member
        /// sequence, member name and status name are passed as null.
        /// </summary>
        protected internal void fEduMember_Select(System.Data.DataTable argDt, DataRow argRow
            , string arg_memberUID, string arg_EduSeq, string arg_StautsCode)
           
        {
            this.fEduMember_Select(argDt, argRow
                  , arg_memberUID, arg_EduSeq
                  , null, null, null
                  , arg_StautsCode, null);

        }

        /// <summary>
        /// Fills argDt with enrollments joined to their member record, code lookups and parent
        /// setup, ordered by member code with the highest first, or copies the first match into
        /// argRow. Uid, setup, member sequence and status code need exact matches, the setup and
        /// member names use containing, and the status name must equal the looked-up text.
        /// </summary>
        protected internal void fEduMember_Select(System.Data.DataTable argDt, DataRow argRow
            , string arg_memberUID, string arg_EduSeq
            , string arg_EduName
            , string arg_CmSeq, string arg_CmName, string arg_StautsCode, string arg_StatusName)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Append(" select em.* ");
            sbQuery.Append("       , ccz.cd_text as ex_em_status");
            sbQuery.Append("        , cm.cm_code as ex_cm_code ");
            sbQuery.Append("        , cm.cm_name as ex_cm_name ");           
            sbQuery.Append("        , case cm.cm_birthdayn ");
            sbQuery.Append("               when null then null ");
            // The birth-date text is cut into parts of 4, 2 and 2 characters joined with dashes,
            // so an eight-character yyyymmdd value becomes yyyy-mm-dd.
            sbQuery.Append("               else substring(cm.cm_birthdayn from 1 for 4 ) || '-' || substring(cm.cm_birthdayn from 5 for 2 ) || '-' || substring(cm.cm_birthdayn from 7 for 2 ) ");
            sbQuery.Append("          end as ex_cm_birthdayn ");
            sbQuery.Append("        , ccb.cd_text as ex_cm_gender ");
            sbQuery.Append("        , cca.cd_text as ex_cm_duty ");

            sbQuery.Append("        , cm.cm_tel_no as ex_cm_tel ");
            // ex_cm_hp is the dashed mobile number, or NULL when the joined parts hold nothing but
            // the two added dashes. ex_cm_tel_view uses the same test but falls back to cm_tel_no.
            // For example, three empty parts give '--', which replace turns into '', so the
            // landline is shown.
            sbQuery.Append("        , case replace(cm.cm_hp_no_f || '-' || cm.cm_hp_no_m ||'-' || cm.cm_hp_no_l, '-', '') ");
            sbQuery.Append("              when '' then null ");
            sbQuery.Append("              else cm.cm_hp_no_f || '-' || cm.cm_hp_no_m ||'-' || cm.cm_hp_no_l ");
            sbQuery.Append("          end ex_cm_hp ");

            sbQuery.Append("        , case replace(cm.cm_hp_no_f || '-' || cm.cm_hp_no_m ||'-' || cm.cm_hp_no_l, '-', '') ");
            sbQuery.Append("               when '' then cm.cm_tel_no  ");
            sbQuery.Append("               else cm.cm_hp_no_f || '-' || cm.cm_hp_no_m ||'-' || cm.cm_hp_no_l ");
            sbQuery.Append("           end ex_cm_tel_view  ");

            sbQuery.Append("        , es.es_name, es.es_date_s, es.es_date_e ");
            sbQuery.Append(" from edu_member em ");
            sbQuery.Append("      left join christ_member cm on (cm.cm_seq=em.em_cm_seq) ");
            sbQuery.Append("      left join christ_code ccz on (ccz.cd_code = em.em_status) ");

            sbQuery.Append("      left join christ_code cca on (cm.cm_duty = cca.cd_code) ");
            sbQuery.Append("      left join christ_code ccb on (cm.cm_gender_code = ccb.cd_code) ");

            // Joining edu_setup supplies the course name and dates copied into ES_NAME, ES_DATE_S
            // and ES_DATE_E, and lets arg_EduName filter on the setup name.
            sbQuery.Append("      left join edu_setup es on (es.es_seq =  em.em_setup_seq) ");
            sbQuery.Append(" where (1=1) ");

            StringBuilder sbCondtion = new StringBuilder();
            List<FbParameter> listParam = new List<FbParameter>();

            if (!string.IsNullOrWhiteSpace(arg_memberUID))
            {
                sbCondtion.Append(" and (em.em_uid =  @em_uid) ");
                listParam.Add(new FbParameter("@em_uid", arg_memberUID.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_EduSeq))
            {
                sbCondtion.Append(" and (em.em_setup_seq = @em_setup_seq) ");
                listParam.Add(new FbParameter("@em_setup_seq", arg_EduSeq.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_EduName))
            {
                sbCondtion.Append(" and (es.es_name containing @es_name) ");
                listParam.Add(new FbParameter("@es_name", arg_EduName.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_CmSeq))
            {
                sbCondtion.Append(" and (em.em_cm_seq = @em_cm_seq) ");
                listParam.Add(new FbParameter("@em_cm_seq", arg_CmSeq.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_CmName))
            {
                sbCondtion.Append(" and (cm.cm_name containing @cm_name) ");
                listParam.Add(new FbParameter("@cm_name", arg_CmName.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_StautsCode))
            {
                sbCondtion.Append(" and (em.em_status = @em_status) ");
                listParam.Add(new FbParameter("@em_status", arg_StautsCode.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(arg_StatusName))
            {
                sbCondtion.Append(" and (ccz.cd_text = @status_name) ");
                listParam.Add(new FbParameter("@status_name", arg_StatusName.Trim()));
            }

            sbQuery.Append(sbCondtion.ToString());

            // Rows are ordered by the member's code, highest first, rather than by enrollment
            // time.
            sbQuery.Append(" order by cm.cm_code desc ");

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = sbQuery.ToString();
            foreach (FbParameter param in listParam)
            {
                comm.Parameters.Add(param);
            }

            try
            {
                conn.Open();

                FbTransaction tran = conn.BeginTransaction();
                comm.Transaction = tran;
                #region =====
                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        DataRow dr = null;
                        if (argRow != null)
                        {
                            dr = argRow;
                        }
                        else
                        {
                            dr = argDt.NewRow();
                        }

                        dr["GRID_CHECKED"] = false as object;

                        dr["EM_UID"] = reader["EM_UID"];
                     
                        dr["EM_REG_DATE"] = reader["EM_REG_DATE"];
                        dr["EM_MODY_DATE"] = reader["EM_MODY_DATE"];
                        dr["EM_SETUP_SEQ"] = reader["EM_SETUP_SEQ"];
                        dr["EM_CM_SEQ"] = reader["EM_CM_SEQ"];

                        dr["EX_EM_STATUS"] = reader["EX_EM_STATUS"];
                        dr["EX_CM_CODE"] = reader["EX_CM_CODE"];
                        dr["EX_CM_NAME"] = reader["EX_CM_NAME"];
                        dr["EX_CM_GENDER"] = reader["EX_CM_GENDER"];
                        dr["EX_CM_BIRTHDAYN"] = reader["EX_CM_BIRTHDAYN"];
                        dr["EX_CM_DUTY"] = reader["EX_CM_DUTY"];
                        dr["EX_CM_TEL_VIEW"] = reader["EX_CM_TEL_VIEW"];

                        dr["ES_NAME"] = reader["ES_NAME"];
                        dr["ES_DATE_S"] = reader["ES_DATE_S"];
                        dr["ES_DATE_E"] = reader["ES_DATE_E"];
                       
                        if (argRow != null)
                        {
                            break;
                        }
                        argDt.Rows.Add(dr);
                    }
                    tran.Commit();

                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {

                    tran.Rollback();

                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: " + DateTime.Now.ToShortDateString() + "\n" + ex.Message.ToString());
                    File.AppendAllText(@"c:\ucms-error.txt", "\n \n Command Error:: \n" + comm.CommandText.ToString());
                    throw new Exception(ex.Message, ex);
                }

                //=======================================
                #endregion
                
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {                      
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
        }
        #endregion
        #region [ 7. 교육생 - Insert ]        
        protected internal string fEduMember_Insert(System.Data.DataRow argRow)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            string retValue = "";

            string sTableName = " insert into edu_member ";
            string sQueryValue = " values ";
            string sRetrun = " returning em_uid ";
            string sComma = " , ";

            StringBuilder sClomn = new StringBuilder();
            StringBuilder sInsert = new StringBuilder();

            sClomn.Append(" em_uid");
            sInsert.Append(" @uuid ");

            if (!(CommUtility.fDataDbNullToEmpty(argRow["em_reg_date"]) == true))
            {
                sClomn.Append(sComma + "em_reg_date");
                sInsert.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["em_reg_date"], sComma));
            }
            else
            {
                sClomn.Append(sComma + "em_reg_date");
                sInsert.Append(string.Format("{0} current_timestamp(2) ", sComma));
            }

            sClomn.Append(sComma + "em_setup_seq");
            // Both sequence columns go through fDataDbIntToSqlValue, which receives the separator
            // and so must return it together with the value.
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["em_setup_seq"], sComma));

            sClomn.Append(sComma + "em_cm_seq");
            sInsert.Append(CommUtility.fDataDbIntToSqlValue(argRow["em_cm_seq"], sComma));

            sClomn.Append(sComma + "em_status");
            sInsert.Append(sComma + "@em_status");


            /* Execute =============================*/
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = System.Data.CommandType.Text;
            comm.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", new object[] { sTableName, sClomn.ToString(), sQueryValue, sInsert.ToString(), sRetrun });
            // The @em_status placeholder was appended to the values list above, and its parameter
            // is added here directly on the command; the two names must stay identical.
            comm.Parameters.Add(new FbParameter("@em_status", argRow["em_status"]));
            #region [ uuid parameter 설정 ]
            comm.Parameters.Add("@uuid", FbDbType.Char);


            FirebirdSql.Data.FirebirdClient.FbCommand commUuid = conn.CreateCommand();
            commUuid.CommandType = System.Data.CommandType.Text;
            commUuid.CommandText = "select gen_uuid() from rdb$database";
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                commUuid.Transaction = tran;
                comm.Transaction = tran;

                try
                {
                    object retUuid = commUuid.ExecuteScalar();
                    if (retUuid != null)
                    {
                        comm.Parameters["@uuid"].Value = retUuid.ToString();
                    }

                    object ret = comm.ExecuteScalar();
                    if (ret != null)
                    {
                        retValue = ret.ToString();
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }

                //=======================================

            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {

                if (comm != null)
                {
                    comm.Dispose();
                    comm = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return retValue;
        }

        #endregion
        #region [ 7. 교육생 - Delete ]
        /// <summary>
        /// Deletes the listed enrollments by uid in one ReadCommitted transaction, one command per
        /// uid, so a failure on any uid rolls back all of them.
        /// </summary>
        protected internal int fEduMember_Delete(List<string> argDelUid)
        {
            int iReturn = -1;

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            List<FbCommand> listComm = new List<FbCommand>();

            foreach (string uid in argDelUid)
            {
                FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
                comm.CommandType = CommandType.Text;
                comm.CommandText = "delete from edu_member where (em_uid = @uid)";
                comm.Parameters.Add("@uid", FbDbType.Char).Value = uid;
                listComm.Add(comm);
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);

                foreach (FbCommand comm in listComm)
                {
                    comm.Transaction = tran;
                }

                try
                {
                    foreach (FbCommand comm in listComm)
                    {
                        comm.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();

                    throw new Exception(ex.Message, ex);


                }
                //=======================================
            }
            catch (Exception ex)
            {
                throw new Exception("성도 삭제에 실패하였습니다. 다시 시도 하여 주세요" + "\n\n" + ex.Message, ex);
            }
            finally
            {

                foreach (FbCommand comm in listComm)
                {
                    comm.Dispose();
                }

                conn.Close();
                conn.Dispose();
                conn = null;
            }

            return iReturn;
        }
        #endregion
        #region [ 7. 교육생 - 교육상태 변경 : Update  ]

        /// <summary>
        /// Sets em_status for several enrollments in one update statement and stamps em_mody_date
        /// from the server clock. A null or empty uid list, or a blank status, throws before any
        /// connection is requested.
        /// </summary>
        protected internal int fEduMember_EduStatus_Update(List<string> argUid, string argState)
        {
            int iReturn = -1;
            if (argUid == null || argUid.Count < 1)
            {
                throw new Exception("적용할 대상이 없습니다.");
            }
            if (string.IsNullOrWhiteSpace(argState))
            {
                throw new Exception("적용할 교육상태가 없습니다.");
            }

            StringBuilder sbWhere = new StringBuilder();
            int uidIndex = 0;
            // Builds one placeholder per uid for the IN list; three uids give '@uid0, @uid1,
            // @uid2'. The binding loop below must number from zero in the same order, so argUid[0]
            // goes to @uid0 and so on.
            foreach (string uid in argUid)
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(", ");
                }
                sbWhere.Append("@uid" + uidIndex);
                uidIndex++;
            }

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand comm = conn.CreateCommand();
            comm.CommandType = CommandType.Text;
            comm.CommandText = "update edu_member set em_mody_date = current_timestamp(2), em_status = @status where (em_uid in (" + sbWhere.ToString() + "))";
            // The status is bound as Char, the same type used for each uid parameter.
            comm.Parameters.Add("@status", FbDbType.Char).Value = argState;
            for (int i = 0; i < argUid.Count; i++)
            {
                comm.Parameters.Add("@uid" + i, FbDbType.Char).Value = argUid[i];
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                comm.Transaction = tran;

                try
                {
                    // The affected-row count is not read, so a uid that matches no enrollment is
                    // passed over without error.
                    comm.ExecuteNonQuery();                 
                    tran.Commit();
                }
                catch (Exception ex)
                {
                  
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
               
            }
            catch (Exception ex)
            {
                throw new Exception("교육상태 변경에 실패하였습니다. 다시 시도 하여 주세요" + "\n\n" + ex.Message, ex);
            }
            finally
            {
                // finally disposes the single command and closes and disposes the connection on
                // both the success and the failure path.
                comm.Dispose();
                conn.Close();
                conn.Dispose();
                conn = null;
            }

            return iReturn;
        }

        #endregion

    }
}
