/*
 * Runs Firebird reads and writes for the customer account, the address lookup and a welcome-demo
 * flag, and builds in-memory code lists for combo boxes. Each database method follows the same
 * pattern. It takes a connection from dbConDataHelper and builds its command. It passes the
 * connection to CommUtility.fClose_mSystem_DbConnect, runs everything inside one transaction that
 * is committed on success or rolled back on error, then disposes the command and closes the
 * connection in finally. Every error leaves wrapped in a new Exception that carries the original
 * as its inner exception. The combo helpers read the CHRIST_CODE table of a dataset and usually
 * copy the matching rows before adding a placeholder row or parent-to-child path texts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region SQL 공통 교구정보 .


        /// <summary>
        /// 교적번호 마스터를 수정한다.  
        /// </summary>
        /// <param name="argTable"></param>
        /// <param name="argSequance"></param>
        protected internal void mCustomer_SeqModify_(string argTable, string argSequance)
        {
            // Both arguments must be non-blank; otherwise the method throws before a connection is
            // taken.
            if (String.IsNullOrWhiteSpace( argTable) || String.IsNullOrWhiteSpace(argSequance))
            {
                throw new Exception("가져올 정보가 부족합니다.");
            }


            // Whatever dbConDataHelper returns here is closed and disposed in the finally block at
            // the end of this method, so it is not usable after the call.
            FbConnection fbcon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            var fbcom = fbcon.CreateCommand();
            fbcom.CommandType = CommandType.Text;


            try
            {
                //데이타베이스가 오픈 되지 않았다면 ...최대한 오픈을 시도함 ..
                CommUtility.fClose_mSystem_DbConnect(fbcon, dbConDataHelper.databaseServerType);

                // The read of the next number and the sequence restart share one transaction, so a
                // failing ALTER leaves nothing committed.
                FbTransaction fbtransaction = fbcon.BeginTransaction();
                fbcom.Transaction = fbtransaction;


                try
                {

                    //시컨스만 다음번호를 취한다 .
                    fbcom.CommandText = "select case when ( gen_id( SEQ_CHRIST_MEMBER, 0) > (select max(CM_SEQ) from christ_member)  ) then 0 else (select max(CM_SEQ) +1 from christ_member) end from RDB$DATABASE;";

                    // gen_id(SEQ_CHRIST_MEMBER, 0) reads the current sequence value without
                    // advancing it. The query yields 0 when the sequence is already above the
                    // largest CM_SEQ in christ_member, and max(CM_SEQ)+1 otherwise. Example: with
                    // the sequence at 40 and a largest CM_SEQ of 42 it yields 43; with the
                    // sequence at 50 it yields 0.
                    var myid = fbcom.ExecuteScalar();
                    String argid = "0";

                    // For an empty christ_member, max(CM_SEQ) is null, so the comparison is
                    // unknown and the ELSE branch gives null + 1 = null. The scalar is then DBNull
                    // and argid stays "0".
                    if (myid != null && myid != DBNull.Value && !String.IsNullOrWhiteSpace(myid.ToString()))
                    {
                        argid = myid.ToString();
                    }


                    // "0" means the sequence is left alone; any other value restarts it at that
                    // number, e.g. RESTART WITH 43 in the example above.
                    if (argid!="0")
                    {
                        fbcom.CommandText = "ALTER SEQUENCE SEQ_CHRIST_MEMBER RESTART WITH " + argid.ToString() + " ";
                        fbcom.ExecuteNonQuery();
                    }

                    


                    fbtransaction.Commit();

                }
                catch (Exception ex)
                {

                    fbtransaction.Rollback();
                    
                    // The inner exception keeps the original error. The outer catch wraps it once
                    // more with the database-settings text in front.
                    throw new Exception(ex.Message, ex);
                }



            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);

            }
            finally
            {
                // This block runs on success and on every rethrow, so the command is disposed and
                // the connection closed in both cases.
                if ((object)fbcom != null)
                {
                    fbcom.Dispose();
                    fbcom = null;
                }



                if ((object)fbcon != null)
                {
                    if (fbcon.State != ConnectionState.Closed)
                    {
                        fbcon.Close();
                    }
                    fbcon.Dispose();
                    fbcon = null;
                }
            }
        }
        #endregion


        #region 각종 정보 


        /// <summary>
        /// 교구비밀번호
        /// </summary>
        /// <param name="argC_PASSWD"></param>
        /// <returns></returns>
        protected internal Boolean mCustomer_Master_PWD_Update(string argC_PASSWD)
        {
            // A blank password is refused before any database work. A non-blank one is trimmed, so
            // "  abc " is stored as "abc".
            if (string.IsNullOrWhiteSpace(argC_PASSWD))
            {
                throw new Exception("수정 데이터가 없습니다.");
            }

            Boolean argB = false;

            FbConnection fbcon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            var fbcom = fbcon.CreateCommand();
            fbcom.CommandType = CommandType.Text;

            fbcom.CommandText = " UPDATE CUSTOMER_MEMBER SET C_PASSWD = @C_PASSWD WHERE SEQ=0  ";
            // Only the row with SEQ=0 is changed, and the password goes in as a parameter rather
            // than as SQL text.
            fbcom.Parameters.Add("@C_PASSWD", FbDbType.VarChar).Value = argC_PASSWD.Trim();



            try
            {
                //데이타베이스가 오픈 되지 않았다면 ...최대한 오픈을 시도함 ..
                CommUtility.fClose_mSystem_DbConnect(fbcon, dbConDataHelper.databaseServerType);

                FbTransaction fbtransaction = fbcon.BeginTransaction();
                fbcom.Transaction = fbtransaction;
                try
                {
                    // Zero affected rows, meaning there is no SEQ=0 row, counts as failure. The
                    // throw leads to rollback and then the wrapped rethrow, so this method returns
                    // true or throws and never returns false.
                    if (fbcom.ExecuteNonQuery() < 1)
                    {
                        throw new Exception("수정되지 않았습니다. " + "\n" + " 잠시후에 다시 시도하여 주세요");
                    }

                    fbtransaction.Commit();
                    argB = true;
                }
                catch (Exception ex)
                {

                    fbtransaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }



            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);

            }
            finally
            {
                if ((object)fbcom != null)
                {
                    fbcom.Dispose();
                    fbcom = null;
                }

                if ((object)fbcon != null)
                {
                    if (fbcon.State != ConnectionState.Closed)
                    {
                        fbcon.Close();
                    }
                    fbcon.Dispose();
                    fbcon = null;
                }
            }

            return argB;
        }


        /// <summary>
        /// 로그인 정보 지워버리기
        /// </summary>
        /// <returns></returns>
        protected internal Boolean mCustomer_LoginInfo_Delete()
        {
            Boolean argB = false;

            FbConnection fbcon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            var fbcom = fbcon.CreateCommand();
            fbcom.CommandType = CommandType.Text;

            // The first statement clears the two cd_add_bob columns of the LITEM8AUTH row in
            // code_define.
            fbcom.CommandText = " update code_define set cd_add_bob1=null, cd_add_bob2=null where cd_code='LITEM8AUTH'  ";

            var fbcom1 = fbcon.CreateCommand();
            fbcom1.CommandType = CommandType.Text;

            // The second statement resets the SEQ=0 customer_member row. Text fields become empty
            // strings, times and several add-on fields become null, and fixed values are set, such
            // as c_level=99, c_sms_cnt=0 and c_can_used=1.
            fbcom1.CommandText = @" update customer_member set
                                       c_name='', c_manager='', c_duty='', c_tel_no='', c_address='', c_login_time=null, c_logout_time=null, c_level=99,
                                       c_email_id='', c_passwd='', c_web_passwd='', c_sms_cnt=0, c_sms_tel_no=null, c_is_regsted=0, c_can_used=1,
                                       c_addon_var1='', c_addon_var2='', c_addon_var3='', c_addon_var4='', c_addon_var5='',
                                       c_addon_int1=null, c_addon_int2=null, c_addon_int3=null, c_addon_bol1=0, c_addon_bol2=null, c_addon_bol3=null,
                                       c_number = '', c_ceo = '', c_biztype = '', c_bizclass = '', c_opendate = null,
                                       c_email = '', c_homepage = '', c_m_tel = '', c_m_email ='', c_m_duty ='', c_image_bm = null
                                    where seq=0  ";


            try
            {
                //데이타베이스가 오픈 되지 않았다면 ...최대한 오픈을 시도함 ..
                CommUtility.fClose_mSystem_DbConnect(fbcon, dbConDataHelper.databaseServerType);

                // Both commands share one transaction, so the two updates are either committed
                // together or rolled back together.
                FbTransaction fbtransaction = fbcon.BeginTransaction();
                fbcom.Transaction = fbtransaction;
                fbcom1.Transaction = fbtransaction;
                try
                {
                    // The test is < 0, not < 1, so a statement that matches no row still counts as
                    // success and the commit goes ahead. Example: with no LITEM8AUTH row, 0 rows
                    // are affected and no exception is thrown.
                    if (fbcom.ExecuteNonQuery() < 0)
                    {
                        throw new Exception("E1 " + "수정되지 않았습니다. " + "\n" + " 잠시후에 다시 시도하여 주세요");
                    }

                    // This runs only after the first update passed. The E1 and E2 prefixes in the
                    // messages tell which statement failed.
                    if (fbcom1.ExecuteNonQuery() < 0)
                    {
                        throw new Exception("E2 " + "수정되지 않았습니다. " + "\n" + " 잠시후에 다시 시도하여 주세요");
                    }




                    fbtransaction.Commit();
                    // Reached only after the commit, so as with the password update the method
                    // returns true or throws.
                    argB = true;
                }
                catch (Exception ex)
                {

                    fbtransaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }



            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);

            }
            finally
            {
                if ((object)fbcom != null)
                {
                    fbcom.Dispose();
                    fbcom = null;
                }

                if ((object)fbcon != null)
                {
                    if (fbcon.State != ConnectionState.Closed)
                    {
                        fbcon.Close();
                    }
                    fbcon.Dispose();
                    fbcon = null;
                }
            }

            return argB;
        }




        protected internal Boolean walcome_demo_is_fast()
        {


            // argB is the value returned. ish records whether the WALCOME_DEMO row was found,
            // which decides the write at the end of the method.
            Boolean argB = true;
            Boolean ish = true;

            FbConnection fbcon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            var fbcom = fbcon.CreateCommand();
            fbcom.CommandType = CommandType.Text;

            fbcom.CommandText = " select * from code_define where cd_code = 'WALCOME_DEMO' ";


            try
            {
                //데이타베이스가 오픈 되지 않았다면 ...최대한 오픈을 시도함 ..
                CommUtility.fClose_mSystem_DbConnect(fbcon, dbConDataHelper.databaseServerType);

                FbTransaction fbtransaction = fbcon.BeginTransaction();
                fbcom.Transaction = fbtransaction;
                try
                {
                    FbDataReader fbReader = fbcom.ExecuteReader();

                    // Only the first matching row is read. When it exists, the result is true only
                    // if CD_ADD_BOL1 reads as the text "1"; any other value, null included, gives
                    // false.
                    if (fbReader.Read())
                    {

                        if (fbReader["CD_ADD_BOL1"].ToString() == "1") { argB = true; }
                        else { argB = false; }
                        ish = true;

                    }
                    else
                    {
                        // With no row, the result defaults to true and ish=false asks for the row
                        // to be created after this connection is released.
                        argB = true;
                        ish = false;
                    }

                    fbtransaction.Commit();
                }
                catch (Exception ex)
                {

                    fbtransaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }



            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);

            }
            finally
            {
                if ((object)fbcom != null)
                {
                    fbcom.Dispose();
                    fbcom = null;
                }

                if ((object)fbcon != null)
                {
                    if (fbcon.State != ConnectionState.Closed)
                    {
                        fbcon.Close();
                    }
                    fbcon.Dispose();
                    fbcon = null;
                }
            }


            // The insert runs after the finally block has closed this method's connection, through
            // a call that takes a new connection from dbConDataHelper. Example: the first call
            // finds no row, returns true and stores true; later calls read that stored value
            // instead.
            if (!ish)
            {
                walcome_demo_is_fast_update(true);
            }


            return argB;
        }


        protected internal Boolean walcome_demo_is_fast_update(Boolean arg_is_walcome)
        {


            Boolean argB = true;

            FbConnection fbcon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            var fbcom = fbcon.CreateCommand();
            fbcom.CommandType = CommandType.Text;

            // Firebird's UPDATE OR INSERT ... MATCHING (cd_code) updates the WALCOME_DEMO row when
            // one exists and inserts it otherwise. cd_text is reset to '' on every call.
            fbcom.CommandText = @" update or insert into code_define (cd_code, cd_text, cd_add_bol1 ) values ('WALCOME_DEMO', '', @cd_add_bol1) matching (cd_code) ";

            // The flag is passed as a typed Boolean parameter.
            fbcom.Parameters.Add(new FbParameter("@cd_add_bol1", FbDbType.Boolean)).Value = arg_is_walcome;





            try
            {
                //데이타베이스가 오픈 되지 않았다면 ...최대한 오픈을 시도함 ..
                CommUtility.fClose_mSystem_DbConnect(fbcon, dbConDataHelper.databaseServerType);

                FbTransaction fbtransaction = fbcon.BeginTransaction();
                fbcom.Transaction = fbtransaction;
                try
                {
                    // The affected-row count is not checked, so the method returns true whenever
                    // nothing throws.
                    fbcom.ExecuteNonQuery();


                    fbtransaction.Commit();
                }
                catch (Exception ex)
                {

                    fbtransaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }



            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);

            }
            finally
            {
                if ((object)fbcom != null)
                {
                    fbcom.Dispose();
                    fbcom = null;
                }

                if ((object)fbcon != null)
                {
                    if (fbcon.State != ConnectionState.Closed)
                    {
                        fbcon.Close();
                    }
                    fbcon.Dispose();
                    fbcon = null;
                }
            }


            return argB;
        }


        /// <summary>
        /// 주소에 대한 지역을 가져온다.
        /// </summary>
        /// <param name="argpAddress"></param>
        /// <param name="argASearchAddress"></param>
        protected internal void fChrist_AddressZip_Pop_Select(DsAddressZipCode argpAddress, ArrayList argASearchAddress)
        {
            StringBuilder sqlText = new StringBuilder();
            // searchParams holds the values bound as @ADDR0, @ADDR1, … in the same order as the
            // clauses written into the SQL text.
            List<String> searchParams = new List<String>();



            sqlText.Append(" SELECT ZIPCODE, SIDO, GUGUN, DONG, RI, ADDRESS  ");
            sqlText.Append(" FROM ZIPCODE_KOR ");




            // WP is the joiner put before the next clause (empty for the first, " OR "
            // afterwards). WM collects the clauses, and WH is the WHERE keyword used at most once.
            String WP = "";
            String WM = "";

            String WH = " WHERE ";


            // A null or empty list adds no WHERE clause, so every ZIPCODE_KOR row is returned.
            if (argASearchAddress != null && argASearchAddress.Count > 0)
            {
                WP = "";
                WM = "";
                //통합검색
                for (int i = 0; i < argASearchAddress.Count; i++)
                {
                    // Blank entries are skipped, and the parameter number comes from
                    // searchParams.Count rather than i so the names stay consecutive. Example:
                    // {"Main", " ", "Park"} gives "ADDRESS CONTAINING @ADDR0 OR ADDRESS CONTAINING
                    // @ADDR1", with "Main" and "Park" bound.
                    if (!string.IsNullOrWhiteSpace(argASearchAddress[i].ToString()))
                    {
                        // CONTAINING is Firebird's case-insensitive substring test, so a row
                        // matches when its ADDRESS contains any one of the terms.
                        WM += String.Format("{0}  ADDRESS CONTAINING @ADDR{1} ", WP, searchParams.Count);
                        // Each term is trimmed and has its single quotes removed before it is
                        // bound.
                        searchParams.Add(argASearchAddress[i].ToString().Trim().Replace("'", ""));
                        WP = " OR ";
                    }
                }
                //공백제외해서 추가를 한다.
                if (!string.IsNullOrWhiteSpace(WM))
                {
                    // The OR chain is wrapped in parentheses. If every entry was blank, WM stays
                    // empty and no WHERE is written.
                    sqlText.Append(String.Format("{0} ( {1} )", WH, WM));
                    WH = "";
                }

            }





            // Results come highest ZIPCODE first.
            sqlText.Append(" ORDER BY  ZIPCODE DESC ");





            FbConnection fbcon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            var fbcom = fbcon.CreateCommand();
            fbcom.CommandType = CommandType.Text;
            fbcom.CommandText = sqlText.ToString();

            // Parameters are added only after the SQL text is final: one per collected term, using
            // the names written above.
            for (int i = 0; i < searchParams.Count; i++)
            {
                fbcom.Parameters.Add("@ADDR" + i.ToString(), FbDbType.VarChar).Value = searchParams[i];
            }





            try
            {
                //데이타베이스가 오픈 되지 않았다면 ...최대한 오픈을 시도함 ..
                CommUtility.fClose_mSystem_DbConnect(fbcon, dbConDataHelper.databaseServerType);

                FbTransaction fbtransaction = fbcon.BeginTransaction();
                fbcom.Transaction = fbtransaction;
                try
                {
                    FbDataReader fbReader = fbcom.ExecuteReader();


                    // Each row read is appended to argpAddress's ZIPCODE_KOR table; rows already
                    // in that table are not removed.
                    while (fbReader.Read())
                    {

                        DataRow drNew = argpAddress.Tables["ZIPCODE_KOR"].NewRow();
                        drNew["ZIPCODE"] = fbReader["ZIPCODE"];
                        drNew["SIDO"] = fbReader["SIDO"];
                        drNew["GUGUN"] = fbReader["GUGUN"];
                        drNew["DONG"] = fbReader["DONG"];
                        drNew["RI"] = fbReader["RI"];
                        drNew["ADDRESS"] = (object)fbReader["ADDRESS"];
                        String grid_f = "";
                        String grid_l = "";
                        // The GRID_ZIP columns are set only when ZIPCODE is non-blank; otherwise
                        // they keep the new row's defaults.
                        if (!String.IsNullOrWhiteSpace(fbReader["ZIPCODE"].ToString()))
                        {
                            String argzip = fbReader["ZIPCODE"].ToString();
                            // The first six characters are split three and three. "123456" gives
                            // "123", "456" and "123-456", and "1234567" gives the same. A shorter
                            // code such as "12345" leaves both parts empty, so GRID_ZIP becomes
                            // "-".
                            if (argzip.Length >= 6)
                            {
                                grid_f = argzip.Substring(0, 3);
                                grid_l = argzip.Substring(3, 3);
                            }

                            drNew["GRID_ZIP_F"] = grid_f;
                            drNew["GRID_ZIP_L"] = grid_l;
                            drNew["GRID_ZIP"] = grid_f + "-" + grid_l;
                        }

                        argpAddress.Tables["ZIPCODE_KOR"].Rows.Add(drNew);
                    }


                    fbtransaction.Commit();
                    if (fbReader.IsClosed == false)
                    {
                        fbReader.Close();
                        fbReader.Dispose();
                        fbReader = null;
                    }
                }
                catch (Exception ex)
                {

                    fbtransaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }



            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);

            }
            finally
            {
                if ((object)fbcom != null)
                {
                    fbcom.Dispose();
                    fbcom = null;
                }

                if ((object)fbcon != null)
                {
                    if (fbcon.State != ConnectionState.Closed)
                    {
                        fbcon.Close();
                    }
                    fbcon.Dispose();
                    fbcon = null;
                }
            }
        }


        public DataView fInitComboCodeNewTable(DsUCMS argdsUcms, int argDefineCode, Boolean argSelectValue, String argSelectTextValue = null)
        {
            // Passing an empty filter selects the default depth-2 filter in the overload below.
            return fInitComboCodeNewTable(argdsUcms, argDefineCode, argSelectValue, argSelectTextValue, "");
        }

        public DataView fInitComboCodeNewTable(DsUCMS argdsUcms, int argDefineCode, Boolean argSelectValue, String argSelectTextValue, String argFilter)

        {
            String argFilter2 = "";

            // A blank filter keeps only depth-2 rows. A given filter is trimmed and appended
            // straight after "CD_CDD_FK={n} ", so it must begin with its own AND. Example: code 5
            // with "" gives "CD_CDD_FK=5  AND CD_TREE_DEPTH = 2"; code 5 with "AND CD_USED = 1"
            // gives "CD_CDD_FK=5 AND CD_USED = 1".
            if (string.IsNullOrWhiteSpace(argFilter))
            {
                argFilter2 = " AND CD_TREE_DEPTH = 2";
            }
            else
            {
                argFilter2 = argFilter.Trim();
            }

             DataView dv = new DataView(argdsUcms.Tables["CHRIST_CODE"], string.Format("CD_CDD_FK={0} ", argDefineCode) + argFilter2, "CD_SORT_NO ASC", DataViewRowState.CurrentRows);

            // ToTable copies the filtered rows in CD_SORT_NO order. The placeholder added below
            // goes into this copy, and the CHRIST_CODE table of argdsUcms is not changed.
            DataTable newdt = dv.ToTable();



            // The placeholder has CD_SEQ -9 and an empty code and value. Its text is
            // argSelectTextValue, or the default prompt when that is null; an empty string is kept
            // as given. It is inserted at index 0, so it is listed first even though its
            // CD_SORT_NO is 0.
            if (argSelectValue)
            {
                DataRow row = newdt.NewRow();
                row["CD_SEQ"] = -9;
                row["CD_CODE"] = "";
                row["CD_CDD_FK"] = argDefineCode;
                if (argSelectTextValue == null)
                {
                    row["CD_TEXT"] = "선택하세요";
                }
                else
                {
                    row["CD_TEXT"] = argSelectTextValue;
                }

                row["CD_VALUE"] = "";
                row["CD_SORT_NO"] = 0;
                row["CD_USED"] = true;
                row["CD_DELETED"] = false;
                row["CD_REG_TIMESTAMP"] = DateTime.Now;
                row["CD_MODY_TIMESTAMP"] = DateTime.Now;
                newdt.Rows.InsertAt(row, 0);
            }


            // The view returned has no sort of its own, so it shows the copy's row order with the
            // placeholder on top.
            return newdt.DefaultView;
        }



        public DsUCMS.MINI_CHRIST_CODEDataTable fInitComboCodeNewMiniTable(DsUCMS argdsUcms, int argDefineCode)
        {
            // This two-argument form adds no leading row and removes parent rows.
            return fInitComboCodeNewMiniTable(argdsUcms, argDefineCode, false, null, true);
        }
        public DsUCMS.MINI_CHRIST_CODEDataTable fInitComboCodeNewMiniTable(DsUCMS argdsUcms, int argDefineCode, Boolean argIsFastTitle, String argFastTitle)
        {
            // This form has an optional leading row and always removes parent rows.
            return fInitComboCodeNewMiniTable(argdsUcms, argDefineCode, argIsFastTitle, argFastTitle, true);
        }
        public DsUCMS.MINI_CHRIST_CODEDataTable fInitComboCodeNewMiniTable(DsUCMS argdsUcms, int argDefineCode, Boolean argIsFastTitle, String argFastTitle, Boolean argCutParentSub)
        {

            //사실 dr filter 만으로도 같은 효과를 낼 수 있지만 원본 데이티타를 i/u/d 하면 디비에 바로 반영되는 문제점이 있어서 새로운 테이블을 생성해주어 가공한다.

            DataView dv = new DataView(argdsUcms.Tables["CHRIST_CODE"], string.Format("CD_CDD_FK={0}" , argDefineCode), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);

            DataTable newdt = dv.ToTable();



            // dt is a new, separate table. It receives the optional leading row first, then one
            // row for each copied code whose parents are found.
            DsUCMS.MINI_CHRIST_CODEDataTable dt = new DsUCMS.MINI_CHRIST_CODEDataTable();
            DataRow dr;

            if (argIsFastTitle)
            {
                //첫행일 경우 빈 TEXT를 추가해준다.
                String fastText = "전체";
                // The leading row's text is the fixed default unless argFastTitle is non-blank
                // after trimming and removing single quotes; for example " 'Any' " becomes "Any".
                if (argFastTitle != null && !String.IsNullOrWhiteSpace(argFastTitle.Trim().Replace("'", "")))
                {
                    fastText = argFastTitle.Trim().Replace("'", "");
                }

                // The leading row has depth 1, null CD_SEQ and code fields, and its text in both
                // CD_TEXT and EXT_CD_F_TEXT. Because its CD_SEQ is null it never matches a child
                // in the removal step at the end, so it always stays.
                dr = dt.NewRow();
                dr["CD_SEQ"] = System.DBNull.Value;
                dr["CD_CODE"] = System.DBNull.Value;
                dr["CD_CDD_FK"] = System.DBNull.Value;
                dr["CD_TEXT"] = fastText;
                dr["CD_VALUE"] = "";
                dr["CD_SORT_NO"] = 0;
                dr["CD_PARENT_CD_SEQ"] = System.DBNull.Value; ;
                dr["CD_TREE_DEPTH"] = 1;
                dr["CD_USING_YEAR"] = System.DBNull.Value;
                dr["EXT_CD_F_TEXT"] = fastText;
                dr["EXT_CD_P_1TEXT"] = System.DBNull.Value;
                dr["EXT_CD_P_2TEXT"] = System.DBNull.Value;
                dr["EXT_CD_P_3TEXT"] = System.DBNull.Value;
                dr["EXT_CD_P_1CODE"] = System.DBNull.Value;
                dr["EXT_CD_P_2CODE"] = System.DBNull.Value;
                dr["EXT_CD_P_3CODE"] = System.DBNull.Value;
                dr["EXT_CD_P_1SEQ"] = System.DBNull.Value;
                dr["EXT_CD_P_2SEQ"] = System.DBNull.Value;
                dr["EXT_CD_P_3SEQ"] = System.DBNull.Value;

                dt.Rows.Add(dr);


            }



            foreach (System.Data.DataRowView row in newdt.DefaultView)
            {
                //기본설정
                Int32 argTree = 1;

                // A blank depth counts as 1, while a non-numeric depth makes Int32.Parse throw.
                if (!String.IsNullOrWhiteSpace(row["CD_TREE_DEPTH"].ToString()))
                {
                    argTree = Int32.Parse(row["CD_TREE_DEPTH"].ToString());
                }


                dr = dt.NewRow();
                dr["CD_SEQ"] = row["CD_SEQ"];
                dr["CD_CODE"] = row["CD_CODE"];
                dr["CD_CDD_FK"] = row["CD_CDD_FK"];
                dr["CD_TEXT"] = row["CD_TEXT"];
                dr["CD_VALUE"] = row["CD_VALUE"];
                dr["CD_SORT_NO"] = row["CD_SORT_NO"];
                dr["CD_PARENT_CD_SEQ"] = row["CD_PARENT_CD_SEQ"];
                dr["CD_TREE_DEPTH"] = row["CD_TREE_DEPTH"];
                dr["CD_USING_YEAR"] = row["CD_USING_YEAR"];




                // A depth-1 row is its own path, so its full text and its first-level text, code
                // and seq all come from the row itself.
                if (argTree == 1)
                {
                    dr["EXT_CD_F_TEXT"] = row["CD_TEXT"];
                    dr["EXT_CD_P_1TEXT"] = row["CD_TEXT"];
                    dr["EXT_CD_P_2TEXT"] = System.DBNull.Value;
                    dr["EXT_CD_P_3TEXT"] = System.DBNull.Value;
                    dr["EXT_CD_P_1CODE"] = row["CD_CODE"];
                    dr["EXT_CD_P_2CODE"] = System.DBNull.Value;
                    dr["EXT_CD_P_3CODE"] = System.DBNull.Value;
                    dr["EXT_CD_P_1SEQ"] = row["CD_SEQ"];
                    dr["EXT_CD_P_2SEQ"] = System.DBNull.Value;
                    dr["EXT_CD_P_3SEQ"] = System.DBNull.Value;
                }
                else if (argTree == 2)
                {

                    //부모 찾기 1 뎁스
                    DataView dvParent = new DataView(newdt, string.Format("CD_SEQ = '{0}'", row["CD_PARENT_CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);
                    // The parent is looked up by CD_PARENT_CD_SEQ only among the rows copied for
                    // this CD_CDD_FK group.
                    if (dvParent == null)
                    {
                        // A row whose parent is not in the same CD_CDD_FK group is skipped; the
                        // rows after it are still copied.
                        continue;
                    }

                    if (dvParent.Count == 0)
                    {
                        continue;
                    }

                    // A depth-2 path is "parent>child". Example: parent "A" and row "B" give
                    // "A>B", with level 1 filled from A and level 2 from B.
                    dr["EXT_CD_F_TEXT"] = dvParent[0]["CD_TEXT"].ToString() + ">" + row["CD_TEXT"].ToString();
                    dr["EXT_CD_P_1TEXT"] = dvParent[0]["CD_TEXT"];
                    dr["EXT_CD_P_2TEXT"] = row["CD_TEXT"];
                    dr["EXT_CD_P_3TEXT"] = System.DBNull.Value;
                    dr["EXT_CD_P_1CODE"] = dvParent[0]["CD_CODE"];
                    dr["EXT_CD_P_2CODE"] = row["CD_CODE"];
                    dr["EXT_CD_P_3CODE"] = System.DBNull.Value;
                    dr["EXT_CD_P_1SEQ"] = dvParent[0]["CD_SEQ"];
                    dr["EXT_CD_P_2SEQ"] = row["CD_SEQ"];
                    dr["EXT_CD_P_3SEQ"] = System.DBNull.Value;

                }
                else if (argTree == 3)
                {
                    //부모 찾기 2 뎁스
                    DataView dvParent2 = new DataView(newdt, string.Format("CD_SEQ = '{0}'", row["CD_PARENT_CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);

                    if (dvParent2 == null)
                    {
                        // Likewise a depth-3 row whose parent is missing from the same CD_CDD_FK
                        // group is skipped.
                        continue;
                    }

                    if (dvParent2.Count == 0)
                    {
                        continue;
                    }



                    //부모 찾기 1 뎁스
                    DataView dvParent = new DataView(newdt, string.Format("CD_SEQ = '{0}'", dvParent2[0]["CD_PARENT_CD_SEQ"].ToString()), "", DataViewRowState.CurrentRows);
                    // The grandparent is found from the parent's own CD_PARENT_CD_SEQ, again only
                    // inside the copied group, and a missing one skips the row.
                    if (dvParent == null)
                    {
                        continue;
                    }

                    if (dvParent.Count == 0)
                    {
                        continue;
                    }




                    // A depth-3 path joins grandparent, parent and row, giving "A>B>C", with
                    // levels 1, 2 and 3 filled from those rows in that order.
                    dr["EXT_CD_F_TEXT"] = dvParent[0]["CD_TEXT"].ToString() + ">" + dvParent2[0]["CD_TEXT"].ToString() + ">" + row["CD_TEXT"].ToString();
                    dr["EXT_CD_P_1TEXT"] = dvParent[0]["CD_TEXT"];
                    dr["EXT_CD_P_2TEXT"] = dvParent2[0]["CD_TEXT"];
                    dr["EXT_CD_P_3TEXT"] = row["CD_TEXT"];
                    dr["EXT_CD_P_1CODE"] = dvParent[0]["CD_CODE"];
                    dr["EXT_CD_P_2CODE"] = dvParent2[0]["CD_CODE"];
                    dr["EXT_CD_P_3CODE"] = row["CD_CODE"];
                    dr["EXT_CD_P_1SEQ"] = dvParent[0]["CD_SEQ"];
                    dr["EXT_CD_P_2SEQ"] = dvParent2[0]["CD_SEQ"];
                    dr["EXT_CD_P_3SEQ"] = row["CD_SEQ"];
                }
                else
                {
                    // A row of any depth above 3 is skipped; the rows after it are still copied.
                    continue;
                }

                // Rows are added in CD_SORT_NO order after the leading row; a child can therefore
                // come before or after its parent, depending on sort numbers.
                dt.Rows.Add(dr);







            }



            //통합 완료 후나면 상위, 중위의 요홍번호 들을 제외==> 상세 부터 조회하기 위함... 현재는 단순 일치여서 이렇게 처리함..

            if (argCutParentSub)
            {
                // Depth-1 rows are checked first, then depth-2 rows. A row is removed as soon as
                // any row in dt names its CD_SEQ as CD_PARENT_CD_SEQ, so only childless rows of
                // those depths stay. Example: A(1)←B(2)←C(3) plus D(1) with no children leaves C
                // and D. Depth-3 rows are never removed.
                for (int i = 1; i < 3; i++)
                {
                    DataView dvMaster = new DataView(dt, "CD_TREE_DEPTH=" + i.ToString(), "CD_TREE_DEPTH ASC", DataViewRowState.CurrentRows);
                    foreach (DataRowView rows in dvMaster)
                    {
                        // The scan skips rows whose parent value is null, DBNull or blank, and
                        // stops at the first child found for the current row.
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            if (dt.Rows[j]["CD_PARENT_CD_SEQ"] != null)
                            {
                                if (dt.Rows[j]["CD_PARENT_CD_SEQ"] != System.DBNull.Value)
                                {
                                    if (!String.IsNullOrWhiteSpace(dt.Rows[j]["CD_PARENT_CD_SEQ"].ToString().Trim()))
                                    {
                                        if (rows["CD_SEQ"].ToString() == dt.Rows[j]["CD_PARENT_CD_SEQ"].ToString())
                                        {
                                            dt.Rows.Remove(rows.Row);
                                            break;
                                        }
                                    }
                                }

                            }

                        }

                    }
                }
            }



            // Removed parents are gone from dt, so their texts remain only inside their children's
            // EXT path columns.
            return dt;
        }


        public void fInit_ComboCode(ref ComboBox argComboBox, int argDefineCode, String argTextPath, String argValuePath, String argFastIndexText, Boolean argIsGetFastZeroText)
        {
            // A null combo box is ignored and nothing is bound.
            if ((object)argComboBox == null)
                return;
            DataView dv;

            if (argIsGetFastZeroText)
            {
                // Only rows with CD_USED = 1 from the shared App.dsUcmsSys CHRIST_CODE table of
                // the given group are taken, sorted by CD_SORT_NO.
                dv = new DataView(App.dsUcmsSys.Tables["CHRIST_CODE"], String.Format("CD_CDD_FK = {0} AND CD_USED = 1", argDefineCode), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            }
            else
            {
                dv = new DataView(App.dsUcmsSys.Tables["CHRIST_CODE"], String.Format("CD_CDD_FK = {0} AND CD_USED = 1", argDefineCode), "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
            }

            // The first entry's text is written into a copy of the rows, so the shared CHRIST_CODE
            // row keeps its own text. If there are no matching rows, dv[0] throws.
            if (argFastIndexText != null)
            {
                dv = dv.ToTable().DefaultView;
                dv[0].Row["CD_TEXT"] = argFastIndexText;
            }

            // Each path is set only when it is given; a null path leaves that one unchanged.
            if (argTextPath != null)
            {
                argComboBox.DisplayMemberPath = argTextPath;
            }

            if (argValuePath != null)
            {
                argComboBox.SelectedValuePath = argValuePath;
            }

            // Without argFastIndexText the combo box is bound to a view over the shared table
            // itself, so later changes to that table show in the list.
            argComboBox.ItemsSource = dv;

        }


        #endregion





    }
}
