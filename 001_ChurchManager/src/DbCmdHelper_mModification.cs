/*
 * Reads and writes the organization chart tables ORGANIZATION_MASTER and ORGANIZATION_POSITION in
 * a Firebird database, as part of DbCmdHelper. Each method that touches the database follows the
 * same order: build the SQL text, get a connection from dbConDataHelper.fGetSqlConnion, call
 * CommUtility.fClose_mSystem_DbConnect, begin a transaction, execute, then commit or roll back,
 * and finally dispose the command and connection. The update methods build their SET clause only
 * from arguments that are non-null, so a caller passes null to leave a column as it is. A failure
 * is caught twice: the inner catch rolls back and rethrows, and the outer catch adds a user-facing
 * Korean message. No state is kept between calls, because each call opens and releases its own
 * connection.
 */
using ChurchManager.Library;
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region 조직도 SQL Command Function

        /// <summary>
        /// 선택된 조직도 정보 수정하기
        /// </summary>
        /// <param name="partNo">조직도 SEQ</param>
        /// <param name="partCode">조직도 코드</param>
        /// <param name="parentNo">부모키</param>
        /// <param name="treeDepth">계층차수</param>
        /// <param name="orderNo">정렬순서</param>
        /// <returns>수행한결과(1:성공)</returns>
        protected internal int fOrganizationMapModify(DataRow argRow, int partNo, string partCode, int? parentNo, int? treeDepth, int? orderNo
            , string partName, string partLinkName, bool? partUsed, bool? partDeleted
            , int? manageType, int? positionGroup, string argOM_COMMENT)
        {
            // Replaced by the affected-row count. It is returned only after a successful commit,
            // because every failure path throws.
            int retValue = -1;
            string sqlStrQuery = @" UPDATE ORGANIZATION_MASTER SET ";
            System.Text.StringBuilder mySqlUpdate = new System.Text.StringBuilder();
            System.Text.StringBuilder mySqlWhere = new System.Text.StringBuilder();
            // Separator for the next SET fragment. It is a space before the first assignment and a
            // comma after that, so the clause never starts with a comma or has two in a row.
            string preHeader = " ";
            // partNo is an int formatted straight into the text; for example, partNo 12 gives "
            // WHERE OM_SEQ = 12".
            mySqlWhere.Append(string.Format(" WHERE OM_SEQ = {0}", partNo));


            // 조직도 코드명 
            if (partCode != null)
            {
                // Text values are trimmed and each single quote is doubled so the literal stays
                // valid SQL; for example, " Men's " becomes 'Men''s'.
                mySqlUpdate.Append(string.Format("{0}OM_CODE = '{1}'", preHeader, partCode.Trim().Replace("'", "''")));
                preHeader = ", ";
            }

            // 조직도 부모키
            if (parentNo != null)
            {
                // A nullable int that has a value prints as its plain number and is written
                // unquoted.
                mySqlUpdate.Append(string.Format("{0}OM_PARENT_NO = {1}", preHeader, parentNo.ToString()));
                preHeader = ", ";
            }

            // 조직도 레벨(계층)
            if (treeDepth != null)
            {
                mySqlUpdate.Append(string.Format("{0}OM_TREE_DEPTH = {1}", preHeader, treeDepth.ToString()));
                preHeader = ", ";
            }

            // 정렬 순서
            if (orderNo != null)
            {
                mySqlUpdate.Append(string.Format("{0}OM_SORT_NO = {1}", preHeader, orderNo.ToString()));
                preHeader = ", ";
            }

            // 조직 부서명
            if (partName != null)
            {
                mySqlUpdate.Append(string.Format("{0}OM_DEPART_NAME = '{1}'", preHeader, partName.Trim().Replace("'", "''")));
                preHeader = ", ";
            }

            // 조직 부서 LINK 명
            if (partLinkName != null)
            {
                mySqlUpdate.Append(string.Format("{0}OM_LINK_NAME = '{1}'", preHeader, partLinkName.Trim().Replace("'", "''")));
                preHeader = ", ";
            }

            // 수정일자
            DateTime dtCurTime = DateTime.Now;
            // The modification time is written on every call, so the SET clause is never empty,
            // even when every optional argument is null. The local clock is written as a quoted
            // yyyy-MM-dd HH:mm:ss text literal.
            mySqlUpdate.Append(string.Format("{0}OM_MODY_DATETIME = '{1}'", preHeader, dtCurTime.ToString("yyyy-MM-dd HH:mm:ss")));
            // From here on preHeader is always ", ". The later branches that reset it, and the
            // OM_DUTY_CD_FK branch that does not, all produce the same separator.
            preHeader = ", ";

            // 사용여부
            if (partUsed != null)
            {
                // Booleans are stored as the integers 1 and 0.
                if (partUsed.Value == true)
                {
                    mySqlUpdate.Append(string.Format("{0}OM_IS_USED_DEPART = 1", preHeader));
                }
                else
                {
                    mySqlUpdate.Append(string.Format("{0}OM_IS_USED_DEPART = 0", preHeader));
                }
                preHeader = ", ";
            }


            // 삭제유무
            if (partDeleted != null)
            {
                if (partDeleted == true)
                {
                    mySqlUpdate.Append(string.Format("{0}OM_IS_DELETED_DEPART = 1", preHeader));
                }
                else
                {
                    mySqlUpdate.Append(string.Format("{0}OM_IS_DELETED_DEPART = 0", preHeader));
                }
                preHeader = ", ";

                // OM_DELETED_DATETIME is written whenever partDeleted has a value, including
                // false. It reuses dtCurTime, so it matches OM_MODY_DATETIME exactly.
                mySqlUpdate.Append(string.Format("{0}OM_DELETED_DATETIME = '{1}'", preHeader, dtCurTime.ToString("yyyy-MM-dd HH:mm:ss")));
            }

            // 관리 유형
            if (manageType != null)
            {
                // manageType and positionGroup are written unquoted into the OM_GROUP_CD_FK and
                // OM_DUTY_CD_FK columns.
                mySqlUpdate.Append(string.Format("{0}OM_GROUP_CD_FK = {1}", preHeader, manageType.ToString()));
                preHeader = ", ";
            }

            // 직무구분
            if (positionGroup != null)
            {
                mySqlUpdate.Append(string.Format("{0}OM_DUTY_CD_FK = {1}", preHeader, positionGroup.ToString()));
            }

            // 부서명/직책명/직급명 주석내용
            if (argOM_COMMENT != null)
            {
                mySqlUpdate.Append(string.Format("{0}OM_COMMENT = '{1}'", preHeader, argOM_COMMENT.Trim().Replace("'", "''")));
                preHeader = ", ";
            }


            // The "as" cast gives null if the helper returns a different connection type, and
            // CreateCommand then throws. This method therefore requires a Firebird connection.
            FbConnection sqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCom = sqlCon.CreateCommand();
            sqlCom.CommandType = CommandType.Text;
            // If only partCode "A1" is given for partNo 12, the text reads " UPDATE
            // ORGANIZATION_MASTER SET   OM_CODE = 'A1', OM_MODY_DATETIME = '…'  WHERE OM_SEQ = 12
            // ".
            sqlCom.CommandText = string.Format("{0} {1} {2} ", sqlStrQuery, mySqlUpdate.ToString(), mySqlWhere.ToString());

            try
            {
                // Runs on the connection before the transaction starts. BeginTransaction needs the
                // connection to be open at this point.
                CommUtility.fClose_mSystem_DbConnect(sqlCon, dbConDataHelper.databaseServerType);

                FbTransaction sqlTran = sqlCon.BeginTransaction();
                sqlCom.Transaction = sqlTran;

                try
                {
                    // Affected-row count: 1 when OM_SEQ matches one row, and 0 with no exception
                    // when nothing matches.
                    retValue = sqlCom.ExecuteNonQuery();
                    sqlTran.Commit();
                }
                catch (Exception ex1)
                {
                    // Rolls back before rethrowing so a failed UPDATE leaves nothing pending. The
                    // new exception keeps the original as its InnerException.
                    sqlTran.Rollback();
                    throw new Exception(ex1.Message, ex1);
                }

            }
            catch (Exception ex2)
            {
                // Every failure, including SQL errors rethrown by the inner block, reaches the
                // caller with this database-settings message in front.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex2.Message, ex2);
            }
            finally
            {
                // The command is disposed before the connection. The connection is closed only if
                // it is not already closed.
                if (sqlCom != null) { sqlCom.Dispose(); sqlCom = null; }

                if (sqlCon != null && sqlCon.State != System.Data.ConnectionState.Closed) { sqlCon.Close(); }
                if (sqlCon != null) { sqlCon.Dispose(); sqlCon = null; }
            }
            return retValue;
        }


        /// <summary>
        /// 선택된 조직도 정보를 SEQ로 삭제한다.
        /// </summary>
        /// <param name="argDelSeq">삭제할 조직도 SEQ</param>
        /// <param name="argIsPDelete">물리 삭제 여부</param>
        /// <returns>수행한결과(1:성공)</returns>
        protected internal int fOrganizationMapDelete(string argDelSeq, bool argIsPDelete)
        {
            // argDelSeq is already a string. A null, empty or whitespace-only value is rejected
            // before any connection is taken.
            if (argDelSeq == null || string.IsNullOrWhiteSpace(argDelSeq.ToString().Trim()))
            {
                throw new Exception("삭제할 코드 데이터 정보가 부족합니다.");
            }

            int retValue = -1;
            FbConnection sqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand sqlCom = sqlCon.CreateCommand();
            sqlCom.CommandType = CommandType.Text;
            // true removes the row. false keeps it and sets OM_IS_DELETED_DEPART to 1; unlike
            // fOrganizationMapModify, this does not set OM_DELETED_DATETIME.
            if (argIsPDelete == true)
            {
                sqlCom.CommandText = "DELETE FROM ORGANIZATION_MASTER WHERE (OM_SEQ = @OM_SEQ)";
            }
            else
            {
                sqlCom.CommandText = "UPDATE ORGANIZATION_MASTER SET OM_IS_DELETED_DEPART = 1 where (OM_SEQ = @OM_SEQ)";
            }
            // The key is bound as a trimmed string parameter rather than formatted into the SQL
            // text.
            sqlCom.Parameters.AddWithValue("@OM_SEQ", argDelSeq.ToString().Trim());


            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlCon.BeginTransaction();
                sqlCom.Transaction = sqlTran;

                try
                {
                    // Returns 0 when no row has that OM_SEQ.
                    retValue = sqlCom.ExecuteNonQuery();
                    sqlTran.Commit();
                }
                catch (Exception ex1)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex1.Message, ex1);
                }

            }
            catch (Exception ex3)
            {
                // Any failure, including a rollback rethrown from the inner block, surfaces with
                // this retry message in front.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n\n" + ex3.Message, ex3);
            }
            finally
            {
                sqlCom.Dispose();
                sqlCom = null;

                sqlCon.Close();
                sqlCon.Dispose();
                sqlCon = null;
            }

            return retValue;
        }


        /// <summary>
        /// 선택된 조직도 정보 순서 수정하기
        /// </summary>
        /// <param name="argOMSeq">조직도 SEQ 리스트</param>
        /// <param name="argOMSortNo">조직도 정렬SORT 리스트</param>
        /// <returns>수행한결과</returns>
        protected internal int fOrganizationMap_SORTNO_UPDATE(ArrayList argOMSeq, ArrayList argOMSortNo)
        {
            // Holds the row count of the last executed UPDATE. It stays 0 when argOMSeq is empty,
            // in which case an empty transaction is committed.
            int retValue = 0;

            if (argOMSeq == null || argOMSortNo == null)
            {
                throw new Exception("정렬순서 변경이 실패하였습니다. 재정렬할 인수가 부족합니다.[ERROR:4501]");
            }

            // The two lists are paired by index: argOMSortNo[i] is the new OM_SORT_NO for the row
            // whose OM_SEQ is argOMSeq[i]. argOMSortNo needs at least argOMSeq.Count entries, and
            // extra entries are ignored. Every pair is checked before any command is built.
            for (int i = 0; i < argOMSeq.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(argOMSeq[i].ToString()) || string.IsNullOrWhiteSpace(argOMSortNo[i].ToString()))
                {
                    throw new Exception("정렬순서 변경이 실패하였습니다. 재정렬할 인수가 부족합니다.[ERROR:4501]");
                }
            }

            FbConnection sqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCom;

            // The timestamp is taken once, so every row in the batch gets the same
            // OM_MODY_DATETIME.
            string currDateStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ArrayList sqlTmpList = new ArrayList();

            // Builds one parameterized command per pair, all on the same connection, and each also
            // sets OM_MOD_ADM_SEQ to 0. For example, seqs [10, 11] with sort numbers [2, 1]
            // produce two UPDATEs that swap the two rows' order.
            for (int i = 0; i < argOMSeq.Count; i++)
            {
                sqlCom = sqlCon.CreateCommand();
                sqlCom.CommandText = string.Format(@" update ORGANIZATION_MASTER set OM_SORT_NO = @OM_SORT_NO, OM_MODY_DATETIME = '{0}',  OM_MOD_ADM_SEQ = 0 where (OM_SEQ = @OM_SEQ)",
                    currDateStr);
                sqlCom.Parameters.AddWithValue("@OM_SORT_NO", argOMSortNo[i].ToString().Trim());
                sqlCom.Parameters.AddWithValue("@OM_SEQ", argOMSeq[i].ToString().Trim());
                sqlTmpList.Add(sqlCom);
            }


            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlCon.BeginTransaction();
                // All commands join one transaction, so the reorder is applied all or nothing.
                for (int i = 0; i < sqlTmpList.Count; i++)
                {
                    ((FbCommand)sqlTmpList[i]).Transaction = sqlTran;
                }

                try
                {
                    for (int i = 0; i < sqlTmpList.Count; i++)
                    {
                        retValue = ((FbCommand)sqlTmpList[i]).ExecuteNonQuery();
                        // An UPDATE that matches no row aborts the whole batch. The throw reaches
                        // the rollback, so no sort number from earlier commands is kept.
                        if (retValue == 0)
                        {
                            throw new Exception("Update2에 실패하였습니다.");
                        }
                    }
                    sqlTran.Commit();
                }
                catch (Exception ex1)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex1.Message, ex1);
                }


            }
            catch (Exception ex3)
            {
                throw new Exception("순서변경에 실패하였습니다. 다시 시도하여 주세요\n" + ex3.Message, ex3);
            }
            finally
            {
                // Disposes every command that was built, whether or not it ran.
                for (int i = 0; i < sqlTmpList.Count; i++)
                {
                    ((FbCommand)sqlTmpList[i]).Dispose();
                    sqlTmpList[i] = null;
                }

                sqlCon.Close();
                sqlCon.Dispose();
                sqlCon = null;
            }

            // On success this is the count of the last command only, not the total across the
            // batch.
            return retValue;
        }


        protected internal bool fOrganization_Construct_Updateing(DataSet argDsProcess, int argOrgYear)
        {
            return false;
        }

        #endregion

        #region 조직도 직책관리, 직급관리, 직분관리 정보

        /// <summary>
        /// 조직도 직책,직급,직분 리스트를 가져온다.
        /// </summary>
        /// <param name="argDsUcms">ORGANIZATION_POSITION 테이블을 담은 데이터셋</param>
        protected internal void fOrg_PositionData_Select(DsUCMS argDsUcms)
        {
            // Loads every position whose OMP_DELETED is 0 into the dataset's ORGANIZATION_POSITION
            // table, with no key filter and no owner filter.
            fOrg_PositionData_Select(argDsUcms.Tables["ORGANIZATION_POSITION"], null, null);
        }

        /// <summary>
        /// 조직도 직책,직급,직분 리스트를 가져온다.
        /// </summary>
        protected internal void fOrg_PositionData_Select(DataTable argDt, DataRow argRow)
        {
            // Refreshes argRow from the database by its OMP_SEQ. When argDt is non-null, the
            // fetched row is also appended to it.
            fOrg_PositionData_Select(argDt, argRow, null);
        }


        /// <summary>
        /// 조직도 직책,직급,직분 리스트를 가져온다.
        /// </summary>
        protected internal void fOrg_PositionData_Select(DataTable argDt, DataRow argRow, ArrayList argOrgSeq)
        {
            System.Text.StringBuilder mySqlQuery = new System.Text.StringBuilder();
            mySqlQuery.Append(@" SELECT OMP_SEQ, OMP_CM_FK, OMP_CODE, OMP_TEXT, OMP_VALUE, OMP_SORT_NO, OMP_USED, OMP_DELETED, OMP_REG_DATETIME, OMP_MODY_DATETIME, OMP_PARENT_CD_SEQ, OMP_TREE_DEPTH, OMP_TREE_DEPTH_SORT_NO, OMP_REG_CM_SEQ, OMP_REG_ADM_SEQ, OMP_MOD_CM_SEQ, OM_MOD_ADM_SEQ ");
            mySqlQuery.Append(@" FROM ORGANIZATION_POSITION ");

            // If argRow's OMP_SEQ is blank, the method returns without querying and argDt is left
            // untouched. Rows with OMP_DELETED other than 0 are excluded in both branches.
            if (argRow != null)
            {
                if (string.IsNullOrWhiteSpace(argRow["OMP_SEQ"].ToString())) { return; }
                mySqlQuery.Append(@" WHERE OMP_DELETED = 0 AND OMP_SEQ = @OMP_SEQ");
            }
            else
            {
                mySqlQuery.Append(@" WHERE OMP_DELETED = 0 ");
            }

            string colWDAND = " AND ";
            string colWDChild = "";

            if (argOrgSeq != null)
            {
                colWDChild = "";
                // A null or empty list adds no owner filter. Otherwise each entry adds one OR term
                // with its own numbered parameter; two entries give " AND (  OMP_CM_FK =
                // @OMP_CM_FK0  OR  OMP_CM_FK = @OMP_CM_FK1  ) ". The parameters added below must
                // use the same indexes.
                if (argOrgSeq.Count > 0)
                {
                    mySqlQuery.Append(colWDAND + " ( ");
                    for (int i = 0; i < argOrgSeq.Count; i++)
                    {
                        mySqlQuery.Append(string.Format("{0} OMP_CM_FK = @OMP_CM_FK{1} ", colWDChild, i));
                        colWDChild = " OR ";
                    }
                    mySqlQuery.Append(" ) ");
                }
            }

            // Sorted by owner, then sort number, then key, so argDt receives the rows grouped by
            // OMP_CM_FK in display order.
            mySqlQuery.Append(" ORDER BY OMP_CM_FK ASC, OMP_SORT_NO ASC, OMP_SEQ ASC  ");


            FbConnection sqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCom = sqlCon.CreateCommand();
            sqlCom.CommandType = CommandType.Text;
            sqlCom.CommandText = mySqlQuery.ToString();

            if (argRow != null)
            {
                sqlCom.Parameters.AddWithValue("@OMP_SEQ", argRow["OMP_SEQ"].ToString().Trim());
            }

            if (argOrgSeq != null)
            {
                for (int i = 0; i < argOrgSeq.Count; i++)
                {
                    sqlCom.Parameters.AddWithValue("@OMP_CM_FK" + i.ToString(), argOrgSeq[i].ToString().Trim());
                }
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlCon.BeginTransaction();
                sqlCom.Transaction = sqlTran;

                try
                {
                    // Even this read-only SELECT runs inside a transaction, which is committed
                    // after reading.
                    FbDataReader rd = sqlCom.ExecuteReader();

                    while (rd.Read())
                    {
                        // argDt and argRow are filled independently. Each result row is appended
                        // to argDt as a new DataRow and also copied over argRow, so if several
                        // rows return, argRow ends up holding the last one. argDt must contain
                        // every column named here, or the indexer throws.
                        if (argDt != null)
                        {
                            DataRow argUpRow = argDt.NewRow();

                            argUpRow["OMP_SEQ"] = rd["OMP_SEQ"];
                            argUpRow["OMP_CM_FK"] = rd["OMP_CM_FK"];
                            argUpRow["OMP_CODE"] = rd["OMP_CODE"];
                            argUpRow["OMP_TEXT"] = rd["OMP_TEXT"];
                            argUpRow["OMP_VALUE"] = rd["OMP_VALUE"];
                            argUpRow["OMP_SORT_NO"] = rd["OMP_SORT_NO"];
                            argUpRow["OMP_USED"] = rd["OMP_USED"];
                            argUpRow["OMP_DELETED"] = rd["OMP_DELETED"];
                            argUpRow["OMP_REG_DATETIME"] = rd["OMP_REG_DATETIME"];
                            argUpRow["OMP_MODY_DATETIME"] = rd["OMP_MODY_DATETIME"];
                            argUpRow["OMP_PARENT_CD_SEQ"] = rd["OMP_PARENT_CD_SEQ"];
                            argUpRow["OMP_TREE_DEPTH"] = rd["OMP_TREE_DEPTH"];
                            argUpRow["OMP_TREE_DEPTH_SORT_NO"] = rd["OMP_TREE_DEPTH_SORT_NO"];
                            argUpRow["OMP_REG_CM_SEQ"] = rd["OMP_REG_CM_SEQ"];
                            argUpRow["OMP_REG_ADM_SEQ"] = rd["OMP_REG_ADM_SEQ"];
                            argUpRow["OMP_MOD_CM_SEQ"] = rd["OMP_MOD_CM_SEQ"];
                            argUpRow["OM_MOD_ADM_SEQ"] = rd["OM_MOD_ADM_SEQ"];

                            argDt.Rows.Add(argUpRow);
                        }

                        if (argRow != null)
                        {
                            argRow["OMP_SEQ"] = rd["OMP_SEQ"];
                            argRow["OMP_CM_FK"] = rd["OMP_CM_FK"];
                            argRow["OMP_CODE"] = rd["OMP_CODE"];
                            argRow["OMP_TEXT"] = rd["OMP_TEXT"];
                            argRow["OMP_VALUE"] = rd["OMP_VALUE"];
                            argRow["OMP_SORT_NO"] = rd["OMP_SORT_NO"];
                            argRow["OMP_USED"] = rd["OMP_USED"];
                            argRow["OMP_DELETED"] = rd["OMP_DELETED"];
                            argRow["OMP_REG_DATETIME"] = rd["OMP_REG_DATETIME"];
                            argRow["OMP_MODY_DATETIME"] = rd["OMP_MODY_DATETIME"];
                            argRow["OMP_PARENT_CD_SEQ"] = rd["OMP_PARENT_CD_SEQ"];
                            argRow["OMP_TREE_DEPTH"] = rd["OMP_TREE_DEPTH"];
                            argRow["OMP_TREE_DEPTH_SORT_NO"] = rd["OMP_TREE_DEPTH_SORT_NO"];
                            argRow["OMP_REG_CM_SEQ"] = rd["OMP_REG_CM_SEQ"];
                            argRow["OMP_REG_ADM_SEQ"] = rd["OMP_REG_ADM_SEQ"];
                            argRow["OMP_MOD_CM_SEQ"] = rd["OMP_MOD_CM_SEQ"];
                            argRow["OM_MOD_ADM_SEQ"] = rd["OM_MOD_ADM_SEQ"];

                        }

                    }
                    sqlTran.Commit();
                    if (rd.IsClosed == false) { rd.Close(); rd.Dispose(); rd = null; }
                }
                catch (Exception ex2)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex2.Message, ex2);
                }

            }
            catch (Exception ex3)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex3.Message, ex3);
            }
            finally
            {
                if (sqlCom != null) { sqlCom.Dispose(); sqlCom = null; }

                if (sqlCon != null && sqlCon.State != System.Data.ConnectionState.Closed) { sqlCon.Close(); }
                if (sqlCon != null) { sqlCon.Dispose(); sqlCon = null; }

            }
        }

        /// <summary>
        /// 조직도 직책,직급,직분 정보를 등록한다.
        /// </summary>
        /// <param name="argRow">등록할 Row 데이터</param>
        /// <param name="argPosDefineSeq">[ GUBUN_POSITION_DEFINITION]의 직책,직급,직분관리 정의 Seq </param>
        /// <returns>등록된 정보의 SEQ를 리턴한다.</returns>
        protected internal int fOrg_PositionData_Insert(DataRow argRow, int argPosDefineSeq)
        {
            // argRow supplies optional values. Apart from the key, the owner and the code, a
            // column goes into the INSERT only when its value is not null or empty; otherwise it
            // is left out of the statement.
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            int retValue = -1;
            string sqlStrInsert = @" INSERT INTO ORGANIZATION_POSITION ";
            string sqlStrValues = @" VALUES ";
            string sqlStrFirstOut = @" RETURNING OMP_SEQ ";
            string preHeader = " ";

            // The column list and value list grow in lockstep. Each column added must add exactly
            // one value, or the positions stop matching.
            System.Text.StringBuilder stbSqlColumns = new System.Text.StringBuilder();
            System.Text.StringBuilder stbSqlValues = new System.Text.StringBuilder();

            stbSqlColumns.Append(" OMP_SEQ");
            // The key comes from the Firebird sequence SEQ_ORG_POSITION and is read back through
            // RETURNING.
            stbSqlValues.Append(" NEXT VALUE FOR SEQ_ORG_POSITION");
            preHeader = ", ";

            stbSqlColumns.Append(preHeader + "OMP_CM_FK");
            stbSqlValues.Append(string.Format("{0} {1}", preHeader, argPosDefineSeq.ToString()));



            stbSqlColumns.Append(preHeader + "OMP_CODE");
            // When OMP_CODE is empty, a code is built in SQL. GEN_ID with increment 0 reads the
            // sequence's current value without advancing it, and 'OD0' is put in front; a current
            // value of 57 gives 'OD057'.
            if (CommUtility.fDataDbNullToEmpty(argRow["OMP_CODE"]))
            {
                stbSqlValues.Append(string.Format("{0}CAST( 'OD0' || GEN_ID(SEQ_ORG_POSITION,0) AS VARCHAR(16))", preHeader)); // 코드 순번제번호
            }
            else
            {
                stbSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["OMP_CODE"], preHeader));
            }



            // preHeader is ", " from here on, so each optional pair starts with a comma. It is
            // passed to the CommUtility helpers rather than appended here.
            if (!CommUtility.fDataDbNullToEmpty(argRow["OMP_TEXT"]))
            {
                stbSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["OMP_TEXT"], preHeader));
                stbSqlColumns.Append(preHeader + "OMP_TEXT");
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["OMP_VALUE"]))
            {
                stbSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["OMP_VALUE"], preHeader));
                stbSqlColumns.Append(preHeader + "OMP_VALUE");
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["OMP_SORT_NO"]))
            {
                stbSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["OMP_SORT_NO"], preHeader));
                stbSqlColumns.Append(preHeader + "OMP_SORT_NO");
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["OMP_USED"]))
            {
                stbSqlValues.Append(CommUtility.fDataDbBoolToSqlValue(argRow["OMP_USED"], preHeader));
                stbSqlColumns.Append(preHeader + "OMP_USED");
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["OMP_DELETED"]))
            {
                stbSqlValues.Append(CommUtility.fDataDbBoolToSqlValue(argRow["OMP_DELETED"], preHeader));
                stbSqlColumns.Append(preHeader + "OMP_DELETED");
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["OMP_REG_DATETIME"]))
            {
                stbSqlValues.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["OMP_REG_DATETIME"], preHeader));
                stbSqlColumns.Append(preHeader + "OMP_REG_DATETIME");
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["OMP_MODY_DATETIME"]))
            {
                stbSqlValues.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["OMP_MODY_DATETIME"], preHeader));
                stbSqlColumns.Append(preHeader + "OMP_MODY_DATETIME");
            }

            FbConnection sqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCom = sqlCon.CreateCommand();
            sqlCom.CommandType = CommandType.Text;
            // With only a code and a text present, this gives " INSERT INTO ORGANIZATION_POSITION
            // ( OMP_SEQ, OMP_CM_FK, OMP_CODE, OMP_TEXT)  VALUES  (…)  RETURNING OMP_SEQ ".
            sqlCom.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", sqlStrInsert, stbSqlColumns.ToString(), sqlStrValues, stbSqlValues.ToString(), sqlStrFirstOut);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlCon.BeginTransaction();
                sqlCom.Transaction = sqlTran;

                try
                {
                    // RETURNING makes the INSERT give back the new OMP_SEQ as a scalar. The
                    // unboxing cast needs that value to arrive as an Int32, and a null result
                    // leaves -1.
                    object obj = sqlCom.ExecuteScalar();
                    if (obj != null)
                    {
                        retValue = (int)obj;
                    }

                    sqlTran.Commit();
                }
                catch (Exception ex1)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex1.Message, ex1);
                }

            }
            catch (Exception ex2)
            {
                // Any failure surfaces with the database-settings message in front, and the
                // original exception is kept as its InnerException.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex2.Message, ex2);
            }
            finally
            {
                if (sqlCom != null) { sqlCom.Dispose(); sqlCom = null; }

                if (sqlCon != null && sqlCon.State != System.Data.ConnectionState.Closed) { sqlCon.Close(); }
                if (sqlCon != null) { sqlCon.Dispose(); sqlCon = null; }

            }

            return retValue;
        }

        /// <summary>
        /// 조직도 직책,직급,직분 정보 수정하기
        /// </summary>
        /// <param name="argRow">적용할  DataRow</param>
        /// <param name="_Seq">수정할 SEQ</param>
        /// <param name="_PDFK">직책,직급,직분관리 정의 SEQ</param>
        /// <param name="_Code">조직도 코드</param>
        /// <param name="_Text">조직도 텍스트</param>
        /// <param name="_Value">조직도 값</param>
        /// <param name="_SortNo">순서번호</param>
        /// <param name="_Used">사용 유무</param>
        /// <returns>수행한결과(1:성공, -1:오류)</returns>
        protected internal int fOrg_PositionData_Update(DataRow argRow, int _Seq, int? _PDFK, string _Code, string _Text, string _Value, int? _SortNo, bool? _Used)
        {
            // argRow mirrors each change written in SQL. BeginEdit holds those changes as proposed
            // values until the outcome is known.
            if (argRow == null) { throw new Exception("입력값이 잘못되었습니다."); }

            int retValue = -1;

            string sqlStrQuery = @" UPDATE ORGANIZATION_POSITION SET ";
            System.Text.StringBuilder mySqlUpdate = new System.Text.StringBuilder();
            System.Text.StringBuilder mySqlWhere = new System.Text.StringBuilder();
            string preHeader = " ";
            // _Seq is an int formatted directly into the WHERE text.
            mySqlWhere.Append(string.Format(" WHERE OMP_SEQ = {0}", _Seq));
            argRow.BeginEdit();

            // Each non-null argument adds one SET fragment through CommUtility, which receives the
            // separator and the column name. The same value is also written into argRow, so the
            // in-memory row matches the database after EndEdit.
            if (_PDFK != null)
            {
                mySqlUpdate.Append(CommUtility.fDataDbIntToSqlValue(_PDFK.Value, preHeader, "OMP_CM_FK"));
                preHeader = ", ";
                argRow["OMP_CM_FK"] = _PDFK.Value;
            }

            if (_Code != null)
            {
                mySqlUpdate.Append(CommUtility.fDataDbStrToSqlValue(_Code, preHeader, "OMP_CODE"));
                preHeader = ", ";
                argRow["OMP_CODE"] = _Code;
            }

            if (_Text != null)
            {
                mySqlUpdate.Append(CommUtility.fDataDbStrToSqlValue(_Text, preHeader, "OMP_TEXT"));
                preHeader = ", ";
                argRow["OMP_TEXT"] = _Text;
            }

            if (_Value != null)
            {
                mySqlUpdate.Append(CommUtility.fDataDbStrToSqlValue(_Value, preHeader, "OMP_VALUE"));
                preHeader = ", ";
                argRow["OMP_VALUE"] = _Value;
            }

            // 정렬 순서
            if (_SortNo != null)
            {
                mySqlUpdate.Append(CommUtility.fDataDbIntToSqlValue(_SortNo.Value, preHeader, "OMP_SORT_NO"));
                preHeader = ", ";
                argRow["OMP_SORT_NO"] = _SortNo.Value;
            }

            // 사용여부
            if (_Used != null)
            {
                mySqlUpdate.Append(CommUtility.fDataDbBoolToSqlValue(_Used.Value, preHeader, "OMP_USED"));
                preHeader = ", ";
                argRow["OMP_USED"] = _Used.Value;
            }

            FbConnection sqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCom = sqlCon.CreateCommand();
            sqlCom.CommandType = CommandType.Text;
            sqlCom.CommandText = string.Format("{0} {1} {2} ", sqlStrQuery, mySqlUpdate.ToString(), mySqlWhere.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlCon.BeginTransaction();
                sqlCom.Transaction = sqlTran;

                try
                {
                    // The affected-row count is ignored, so the method returns 1 after any
                    // successful commit, even when no row matched _Seq.
                    sqlCom.ExecuteNonQuery();
                    sqlTran.Commit();
                    retValue = 1;
                    // Accepts the proposed values in argRow only after the commit has succeeded.
                    argRow.EndEdit();
                }
                catch (Exception ex1)
                {
                    sqlTran.Rollback();
                    // On rollback, CancelEdit returns argRow to the values it had before this
                    // call.
                    argRow.CancelEdit();
                    throw new Exception(ex1.Message, ex1);
                }



            }
            catch (Exception ex2)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex2.Message, ex2);
            }
            finally
            {
                if (sqlCom != null) { sqlCom.Dispose(); sqlCom = null; }

                if (sqlCon != null && sqlCon.State != System.Data.ConnectionState.Closed) { sqlCon.Close(); }
                if (sqlCon != null) { sqlCon.Dispose(); sqlCon = null; }

            }

            return retValue;
        }

        /// <summary>
        /// 선택된 조직도 직책,직급,직분 정보 삭제
        /// </summary>
        /// <param name="argCodeSEQ">SEQ</param>
        /// <param name="argIsPDelete">물리 삭제 여부</param>
        /// <returns>수행한결과(1:성공)</returns>
        protected internal int fOrg_PositionData_Delete(int argCodeSEQ, bool argIsPDelete)
        {
            // Nothing is validated beforehand; argCodeSEQ is formatted as an int straight into the
            // SQL.
            int retValue = -1;
            FbConnection sqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand sqlCom = sqlCon.CreateCommand();
            sqlCom.CommandType = CommandType.Text;
            // true removes the row. false sets OMP_DELETED to 1, and fOrg_PositionData_Select then
            // leaves that row out.
            if (argIsPDelete == true)
            {
                sqlCom.CommandText = string.Format("delete from ORGANIZATION_POSITION where (OMP_SEQ = {0})", argCodeSEQ.ToString());
            }
            else
            {
                sqlCom.CommandText = string.Format("update ORGANIZATION_POSITION set OMP_DELETED = 1 where (OMP_SEQ = {0})", argCodeSEQ.ToString());
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlCon.BeginTransaction();
                sqlCom.Transaction = sqlTran;

                try
                {
                    // Returns 0 when no row has that OMP_SEQ.
                    retValue = sqlCom.ExecuteNonQuery();
                    sqlTran.Commit();
                }
                catch (Exception ex1)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex1.Message, ex1);
                }

            }
            catch (Exception ex3)
            {
                // Every failure reaches the caller with this retry message in front.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex3.Message, ex3);
            }
            finally
            {
                sqlCom.Dispose();
                sqlCom = null;

                sqlCon.Close();
                sqlCon.Dispose();
                sqlCon = null;
            }

            return retValue;
        }

        #endregion

    }
}
