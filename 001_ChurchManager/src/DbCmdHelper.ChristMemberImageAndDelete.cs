/*
 * Stores and reads church member photo data in CHRIST_MEMBER, and checks and carries out member
 * deletion against a Firebird database. Each method gets a fresh connection from dbConDataHelper,
 * builds its commands, calls CommUtility.fClose_mSystem_DbConnect, opens a transaction, runs its
 * statements and commits. On failure it rolls back and rethrows wrapped in a new Exception with a
 * method-specific message prefix, and it closes and disposes the connection in finally. No state
 * is shared between the methods. fChristMember_IsInserted_Data counts a member's linked rows for
 * the caller to inspect, and fChristMemberDelete removes the member in one transaction.
 */
namespace ChurchManager
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using FirebirdSql.Data.FirebirdClient;
    using System.Text;

    public partial class DbCmdHelper
    {
        #region ▣ 성도사진 수정 Method
        /// <summary>
        /// 성도 사진 수정
        /// </summary>
        /// <returns></returns>
        protected internal Int32 fChristMemberUpdate_Image(DataRow argRow)
        {
            // A null row is rejected before any connection is created, so no database work starts.
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.[E030030]");
            }
            // CM_SEQ is the only key in the WHERE clause. It must be present, not DBNull and not
            // blank text, or the update could not target a row.
            if (argRow["CM_SEQ"] == null || argRow["CM_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CM_SEQ"].ToString()))
            {
                throw new Exception("수정할 데이터가 부족합니다. [E030040]");
            }

            Int32 rValue = -1;
            // Only CM_SEQ becomes a bound parameter. The four photo columns are turned into SET
            // fragments by CommUtility.fDataDbStrToSqlValue.
            String tqry_update = @" UPDATE CHRIST_MEMBER SET  ";
            StringBuilder stmbW = new StringBuilder();
            StringBuilder stmbW_Where = new StringBuilder();

            // gubun is the separator handed to each fragment builder, and it starts as a blank so
            // the first column gets no leading comma.
            String gubun = @" ";

            stmbW_Where.Append(@" WHERE (CM_SEQ = @CM_SEQ) ");

            // 성도사진 원본 파일명
            stmbW.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_ID_NAME"], @"CM_PHOTO_ID_NAME", gubun));
            // From the second column on, the separator is a comma, so the fragments join as "A , B
            // , C , D" after SET.
            gubun = @" , ";


            // 성도사진 원본 파일명 경로
            stmbW.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_ID_PATH"], @"CM_PHOTO_ID_PATH", gubun));

            // 성도사진 Thumbnail 파일명
            stmbW.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_SUB_NAME"], @"CM_PHOTO_SUB_NAME", gubun));

            // 성도사진 Thumbnail 파일명 경로
            stmbW.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_SUB_PATH"], @"CM_PHOTO_SUB_PATH", gubun));


            FbConnection tMyOleDbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = tMyOleDbCon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // Example: the text becomes " UPDATE CHRIST_MEMBER SET " followed by the four column
            // fragments, then " WHERE (CM_SEQ = @CM_SEQ) ".
            cmd.CommandText = string.Format(@"{0} {1} {2} ", tqry_update, stmbW.ToString(), stmbW_Where.ToString());
            // AddWithValue takes the row value as it is, so the parameter type follows whatever
            // type the DataRow column holds.
            cmd.Parameters.AddWithValue(@"@CM_SEQ", argRow["CM_SEQ"]);

            try
            {
                // The helper is called before BeginTransaction, and the connection has to be open
                // at that point for BeginTransaction to succeed.
                CommUtility.fClose_mSystem_DbConnect(tMyOleDbCon, dbConDataHelper.databaseServerType);
                FbTransaction trans = tMyOleDbCon.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    // rValue becomes 1 once the commit succeeds; the ExecuteNonQuery row count is
                    // not used, so an update that matches no row still returns 1.
                    rValue = 1;
                }
                catch (Exception Ex)
                {
                    // The inner handler rolls back, then disposes and nulls the command and
                    // connection so that finally skips them. It rethrows with the same message.
                    trans.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    tMyOleDbCon.Close();
                    tMyOleDbCon.Dispose();
                    tMyOleDbCon = null;
                    throw new Exception(Ex.Message, Ex);
                }
            }
            catch (Exception Ex)
            {
                // Every failure from either the setup or the statement ends here, so the caller
                // always sees this prefix with the original exception kept as InnerException.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + Ex.Message, Ex);
            }
            finally
            {
                // The null checks are needed because the inner catch may already have disposed and
                // cleared both objects.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (tMyOleDbCon != null)
                {
                    if (tMyOleDbCon.State != ConnectionState.Closed) tMyOleDbCon.Close();
                    tMyOleDbCon.Dispose();
                    tMyOleDbCon = null;
                }
            }
            // Failures throw instead of returning, so in practice the caller gets 1 or an
            // exception.
            return rValue;
        }

        /// <summary>
        /// 성도 사진 수정
        /// </summary>
        /// <returns></returns>
        protected internal Int32 fChristMemberUpdate_Image(Int64 argCmSeq, byte[] argImageSource)
        {
            // Sequences below 1 are rejected before connecting; for example, 0 or -5 throws the
            // E030040 message.
            if (argCmSeq < 1)
            {
                throw new Exception("수정할 데이터가 부족합니다. [E030040]");
            }

            Int32 rValue = -1;
            FbConnection tMyOleDbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = tMyOleDbCon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // The image bytes go in as a typed Binary parameter, not as SQL text.
            cmd.CommandText = @" UPDATE CHRIST_MEMBER SET CM_ADD_BINARY = @CM_ADD_BINARY WHERE (CM_SEQ = @CM_SEQ) ";

            cmd.Parameters.Add(@"CM_SEQ", FbDbType.BigInt);
            cmd.Parameters.Add(@"CM_ADD_BINARY", FbDbType.Binary);

            // 성도 시퀀스
            cmd.Parameters[@"@CM_SEQ"].Value = argCmSeq;

            // A null or zero-length array stores DBNull, which clears the stored image; for
            // example, new byte[0] clears it rather than saving an empty blob.
            if (argImageSource == null || argImageSource.Length == 0)
            {
                cmd.Parameters[@"@CM_ADD_BINARY"].Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters[@"@CM_ADD_BINARY"].Value = argImageSource;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(tMyOleDbCon, dbConDataHelper.databaseServerType);
                FbTransaction trans = tMyOleDbCon.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    // As with the row-based overload, the result is 1 after commit regardless of
                    // how many rows matched the sequence.
                    rValue = 1;
                }
                catch (Exception Ex)
                {
                    trans.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    tMyOleDbCon.Close();
                    tMyOleDbCon.Dispose();
                    tMyOleDbCon = null;
                    // Cleanup here mirrors the row-based overload: nulling the references keeps
                    // finally from disposing twice.
                    throw new Exception(Ex.Message, Ex);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + Ex.Message, Ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (tMyOleDbCon != null)
                {
                    if (tMyOleDbCon.State != ConnectionState.Closed) tMyOleDbCon.Close();
                    tMyOleDbCon.Dispose();
                    tMyOleDbCon = null;
                }
            }
            return rValue;
        }

        /// <summary>
        /// 성도 사진 조회
        /// </summary>
        /// <param name="argCmSeq"></param>
        /// <returns></returns>
        protected internal byte[] fChristMemberSelect_Image(Int64 argCmSeq)
        {
            // The same lower bound as the update overload applies, and the same E030040 message is
            // reused for this read.
            if (argCmSeq < 1)
            {
                throw new Exception("수정할 데이터가 부족합니다. [E030040]");
            }

            FbConnection tMyOleDbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = tMyOleDbCon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // ExecuteScalar returns the first column of the first row, or null when no member has
            // the sequence.
            cmd.CommandText = @" SELECT CM_ADD_BINARY FROM CHRIST_MEMBER WHERE (CM_SEQ = @CM_SEQ) ";

            cmd.Parameters.Add(@"CM_SEQ", FbDbType.BigInt);

            // 성도 시퀀스
            cmd.Parameters[@"@CM_SEQ"].Value = argCmSeq;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(tMyOleDbCon, dbConDataHelper.databaseServerType);
                FbTransaction trans = tMyOleDbCon.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    Object obj01 = cmd.ExecuteScalar();
                    // The commit runs before the result is inspected, so the read transaction is
                    // ended in both the found and the missing case.
                    trans.Commit();

                    // A missing member (null) and a member without an image (DBNull) both yield
                    // null, so the caller cannot tell them apart.
                    if (obj01 == null || obj01 == DBNull.Value) return null;

                    // The cast expects the column value to be a byte array. The finally block
                    // still runs after this return, so the connection is closed before the caller
                    // gets the bytes.
                    return (Byte[])obj01;
                }
                catch (Exception Ex)
                {
                    trans.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    tMyOleDbCon.Close();
                    tMyOleDbCon.Dispose();
                    tMyOleDbCon = null;
                    throw new Exception(Ex.Message, Ex);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + Ex.Message, Ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (tMyOleDbCon != null)
                {
                    if (tMyOleDbCon.State != ConnectionState.Closed) tMyOleDbCon.Close();
                    tMyOleDbCon.Dispose();
                    tMyOleDbCon = null;
                }
            }
        }
        #endregion
        #region ▣ 성도 삭제 Method
        /// <summary>
        /// 성도 삭제여부 확인
        /// </summary>
        /// <returns></returns>
        protected internal List<Object> fChristMember_IsInserted_Data(Int64 argDelSeq)
        {
            // Six flags, one per linked table slot; index 0 is the member itself, 1 finance, 2
            // worship, 4 attendance, 5 organization. A flag is true only when its count is above
            // zero.
            List<Boolean> rListBln = new List<Boolean>();
            rListBln.Add(false);
            rListBln.Add(false);
            rListBln.Add(false);
            rListBln.Add(false);
            rListBln.Add(false);
            // 추가할 경우 List 사이즈를 조정 할것!
            rListBln.Add(false);

            // Counts start at -1. A slot keeps -1 when its scalar comes back null, while TryParse
            // turns a non-numeric value into 0.
            List<Int64> rListInt64 = new List<Int64>();
            rListInt64.Add(-1);
            rListInt64.Add(-1);
            rListInt64.Add(-1);
            rListInt64.Add(-1);
            rListInt64.Add(-1);
            // 추가할 경우 List 사이즈를 조정 할것!
            rListInt64.Add(-1);

            // The result is a two-item list: item 0 is the flag list and item 1 the count list,
            // and callers must cast by position.
            List<Object> rReturn = new List<object>();
            rReturn.Add(rListBln);
            rReturn.Add(rListInt64);

            FbConnection tMyOleDbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();

            // 성도 시퀀스 유무
            FbCommand cmd01 = tMyOleDbCon.CreateCommand();
            cmd01.CommandType = CommandType.Text;
            // count(*) always returns one row, so this yields 0 when no member has the sequence.
            cmd01.CommandText = @"select first 1 count(*) from christ_member where (cm_seq = @seq)";
            cmd01.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            FbCommand cmd02 = tMyOleDbCon.CreateCommand();
            cmd02.CommandType = CommandType.Text;
            cmd02.CommandText = @"select count(*) from finance_import where (fi_debtor_cm_seq = @seq)";
            cmd02.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            FbCommand cmd03 = tMyOleDbCon.CreateCommand();
            cmd03.CommandType = CommandType.Text;
            cmd03.CommandText = @"select count(*) from  localworship where (lw_cm = @seq)";
            cmd03.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            FbCommand cmd04 = tMyOleDbCon.CreateCommand();
            cmd04.CommandType = CommandType.Text;
            cmd04.CommandText = @"select count(*) from christ_attend_history where (cah_cm_seq = @seq)";
            cmd04.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            FbCommand cmd05 = tMyOleDbCon.CreateCommand();
            cmd05.CommandType = CommandType.Text;
            cmd05.CommandText = @"select count(*) from org_member where (om_cm_seq = @seq)";
            cmd05.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            // 추가할 경우 등록된 cmd의 proc를 추가할 것!

            try
            {
                CommUtility.fClose_mSystem_DbConnect(tMyOleDbCon, dbConDataHelper.databaseServerType);
                // All five counts are read on one connection inside one ReadCommitted transaction,
                // and it is committed only after every query ran.
                FbTransaction trans = tMyOleDbCon.BeginTransaction(IsolationLevel.ReadCommitted);
                cmd01.Transaction = trans;
                cmd02.Transaction = trans;
                cmd03.Transaction = trans;
                cmd04.Transaction = trans;
                cmd05.Transaction = trans;
                // 추가할 경우 등록된 cmd와 trans에 cmd.Transaction = trans를 추가할 것!

                try
                {
                    Object obj01 = cmd01.ExecuteScalar();
                    Int64 rTmpInt64 = -1;
                    if (obj01 != null)
                    {
                        // Example: three finance rows give obj02 as 3, so rListInt64[1] becomes 3
                        // and rListBln[1] becomes true; zero rows give 0 and false.
                        Int64.TryParse(obj01.ToString(), out rTmpInt64);
                    }

                    rListInt64[0] = rTmpInt64;
                    if (rListInt64[0] > 0) rListBln[0] = true;


                    Object obj02 = cmd02.ExecuteScalar();
                    Int64 rTmpInt64_2 = -1;
                    if (obj02 != null)
                    {
                        Int64.TryParse(obj02.ToString(), out rTmpInt64_2);
                    }

                    rListInt64[1] = rTmpInt64_2;
                    if (rListInt64[1] > 0) rListBln[1] = true;


                    Object obj03 = cmd03.ExecuteScalar();
                    Int64 rTmpInt64_3 = -1;
                    if (obj03 != null)
                    {
                        Int64.TryParse(obj03.ToString(), out rTmpInt64_3);
                    }

                    rListInt64[2] = rTmpInt64_3;
                    if (rListInt64[2] > 0) rListBln[2] = true;



                    Object obj04 = cmd04.ExecuteScalar();
                    Int64 rTmpInt64_4 = -1;
                    if (obj04 != null)
                    {
                        Int64.TryParse(obj04.ToString(), out rTmpInt64_4);
                    }

                    rListInt64[4] = rTmpInt64_4;
                    if (rListInt64[4] > 0) rListBln[4] = true;


                    Object obj05 = cmd05.ExecuteScalar();
                    Int64 rTmpInt64_5 = -1;
                    if (obj05 != null)
                    {
                        Int64.TryParse(obj05.ToString(), out rTmpInt64_5);
                    }

                    rListInt64[5] = rTmpInt64_5;
                    if (rListInt64[5] > 0) rListBln[5] = true;

                    // 추가할 경우 trans.Commit()하기전에  추가 Query 실행 후 결과 물을 반환받을 것!
                    trans.Commit();

                    // The same list instances created at the top are returned, filled in place by
                    // index.
                    return rReturn;
                }
                catch (Exception Ex)
                {
                    trans.Rollback();
                    // The rollback ends the read transaction before the error is rethrown, and the
                    // outer catch adds the search-failure prefix.
                    throw new Exception(Ex.Message, Ex);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception("검색에 실패하였습니다. 다시 시도 하여 주세요\n\n" + Ex.Message, Ex);
            }
            finally
            {
                // All five commands and the connection are disposed here on both the success and
                // the failure path.
                cmd01.Dispose();
                cmd01 = null;
                cmd02.Dispose();
                cmd02 = null;
                cmd03.Dispose();
                cmd03 = null;
                cmd04.Dispose();
                cmd04 = null;
                cmd05.Dispose();
                cmd05 = null;
                // 추가할 경우 Dispose()추가할 것!

                if (tMyOleDbCon.State != ConnectionState.Closed) tMyOleDbCon.Close();
                tMyOleDbCon.Dispose();
                tMyOleDbCon = null;
            }
        }

        /// <summary>
        /// 성도 삭제
        /// </summary>
        /// <returns></returns>
        protected internal Int32 fChristMemberDelete(Int64 argDelSeq)
        {
            // rValue ends up holding the number of member rows the delete removed.
            Int32 rValue = -1;
            FbConnection tMyOleDbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();

            // 성도 삭제
            FbCommand cmd01 = tMyOleDbCon.CreateCommand();
            cmd01.CommandType = CommandType.Text;
            cmd01.CommandText = @"delete from christ_member where (cm_seq = @seq)";
            cmd01.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            // 성도 시퀀스 유무
            FbCommand cmd05 = tMyOleDbCon.CreateCommand();
            cmd05.CommandType = CommandType.Text;
            // This lookup runs first inside the transaction to confirm the member still exists
            // before anything is changed.
            cmd05.CommandText = @"select cm_seq from christ_member where (cm_seq = @seq)";
            cmd05.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            FbCommand cmd02 = tMyOleDbCon.CreateCommand();
            cmd02.CommandType = CommandType.Text;
            // Finance rows stay, but their debtor link is cleared and the debtor name text is
            // built from the member's name, a space, the member's sequence as text and any earlier
            // debtor name, so a finance row keeps a readable debtor after the link is gone.
            cmd02.CommandText = @" update FINANCE_IMPORT SET fi_debtor_cm_seq = null, fi_debtor_n_name = (select first 1 cm_name from christ_member where  cm_seq = @seq) || ' ' || @seq_t || case when ( fi_debtor_n_name is not null) then (' ' || fi_debtor_n_name) else '' end where (fi_debtor_cm_seq = @seq)";
            cmd02.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;
            // The sequence is also bound as VarChar text so it can be concatenated into the name.
            // Example: member name A, sequence 42 and an earlier debtor name X give "A 42 X"; with
            // no earlier name the result is "A 42". By SQL rules, a NULL cm_name makes the whole
            // result NULL.
            cmd02.Parameters.Add("@seq_t", FbDbType.VarChar).Value = argDelSeq.ToString();

            FbCommand cmd03 = tMyOleDbCon.CreateCommand();
            cmd03.CommandType = CommandType.Text;
            cmd03.CommandText = @"delete from localworship where (lw_cm = @seq)";
            cmd03.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            FbCommand cmd04 = tMyOleDbCon.CreateCommand();
            cmd04.CommandType = CommandType.Text;
            cmd04.CommandText = @"delete from  christ_attend_history where (cah_cm_seq = @seq)";
            cmd04.Parameters.Add("@seq", FbDbType.BigInt).Value = argDelSeq;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(tMyOleDbCon, dbConDataHelper.databaseServerType);
                // One ReadCommitted transaction covers the existence check, the finance update and
                // all three deletes, so they commit or roll back together.
                FbTransaction trans = tMyOleDbCon.BeginTransaction(IsolationLevel.ReadCommitted);
                cmd05.Transaction = trans;
                cmd01.Transaction = trans;
                cmd02.Transaction = trans;
                cmd03.Transaction = trans;
                cmd04.Transaction = trans;


                try
                {
                    // A null scalar means no row, so tRturnInt64 stays -1 and the already-deleted
                    // error is raised.
                    Object rObj01 = cmd05.ExecuteScalar();
                    Int64 tRturnInt64 = -1;

                    if (rObj01 != null)
                    {
                        Int64.TryParse(rObj01.ToString(), out tRturnInt64);
                    }

                    if (tRturnInt64 < 1)
                    {
                        // This throw lands in the inner catch, which rolls back. The outer catch
                        // then adds the delete-failure prefix to the message.
                        throw new Exception("이미 삭제된 성도입니다.");
                    }


                    // The delete count is the return value; zero rows is treated as an error,
                    // which rolls back the whole transaction. The finance step runs first because
                    // it reads the member's name.
                    cmd02.ExecuteNonQuery();
                    rValue = cmd01.ExecuteNonQuery();

                    if (rValue < 1)
                    {
                        throw new Exception("삭제할 성도가 없습니다.");
                    }

                    // Worship and attendance steps run only after the member delete
                    // succeeded; any failure here rolls back the member delete too.
                    cmd03.ExecuteNonQuery();
                    cmd04.ExecuteNonQuery();
                    // The commit happens only after the member, worship and attendance statements
                    // and the finance update all succeeded.
                    trans.Commit();
                    // Example: deleting an existing member with sequence 42 returns 1, the number
                    // of CHRIST_MEMBER rows removed.
                    return rValue;
                }
                catch (Exception Ex)
                {
                    trans.Rollback();
                    throw new Exception(Ex.Message, Ex);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception("성도 삭제에 실패하였습니다. 다시 시도 하여 주세요\n\n" + Ex.Message, Ex);
            }
            finally
            {
                cmd01.Dispose();
                cmd01 = null;
                cmd03.Dispose();
                cmd03 = null;
                cmd04.Dispose();
                cmd04 = null;
                // The connection is closed and disposed whether the delete committed or was rolled
                // back.
                tMyOleDbCon.Close();
                tMyOleDbCon.Dispose();
                tMyOleDbCon = null;
            }
        }
        #endregion
    }
}
