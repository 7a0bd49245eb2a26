/*
 * Runs start-up checks for the main window against the local database and a remote authorisation
 * service. The index routine first drops two old index names on CHRIST_CODE when they are found.
 * It then checks each listed index on CHRIST_CODE, CHRIST_MEMBER, FINANCE_IMPORT and
 * FINANCE_EXPENSE by name, creating any that is missing and confirming it exists afterwards. The
 * CODE_DEFINE routines read a row by key (BGDAYMONTH, FCPOINT, LITEM8AUTH), insert a default row
 * when none is found, and call CommUtility.f_App_Terminate_Exit when the row still cannot be read;
 * the values they read go into static App fields. The certification routines bring
 * App.ThisVersion, App.customerCanUsed and App.ThisVersionUid into line with the local auth record
 * and with a WCF service, and failures inside the service call are reported through a Hashtable.
 */
using ChurchManager.Library;
using ChurchManager.ViewWindow.WinLite.notice;
using ChurchWebServiceOldLibary;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.NavBar;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.XtraPrinting;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// MainFrameWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainFrameWindow : ThemedWindow
    {
        #region < private Method_UCMS_표준 system Check >

        /// <summary>
        /// Makes sure every index listed below exists. Each block finds an index by its exact name
        /// only: mSystemDb_IndexInfo returning null means absent, and only then is
        /// mSystemDb_IndexCreate called. An index that exists under a different name is not seen,
        /// so a new one is created. The first index that still cannot be found after creation
        /// throws, which stops the method, so none of the blocks after it run and the caller
        /// receives the exception.
        /// </summary>
        private void mSystem_DB_Table_Check_Update()
        {

            ChurchManager.Library.DsCmdHelper_Db_INIT _pub_DbCmdHelper = new DsCmdHelper_Db_INIT();
            // The helper is built from App.dbCmdHelper.DbConDataHelper, so the index lookups and
            // changes use the same connection data as the rest of the application.
            DbCmdHelper_DB_INIT cmd_Helper_Init_DB = new DbCmdHelper_DB_INIT(App.dbCmdHelper.DbConDataHelper);
            // Both old names are looked up before either is deleted. A non-null result means the
            // index was found.
            string _Index_Name_CHRIST_CODE_IDX1 = cmd_Helper_Init_DB.mSystemDb_IndexInfo("CHRIST_CODE_IDX1");
            string _Index_Name_CHRIST_CODE_IDX2 = cmd_Helper_Init_DB.mSystemDb_IndexInfo("CHRIST_CODE_IDX2");

            // Deletion is attempted only when the lookup returned a name, so a database without
            // these indexes skips both deletes.
            if (_Index_Name_CHRIST_CODE_IDX1 != null)
            {
                cmd_Helper_Init_DB.mSystemDb_IndexDelete("CHRIST_CODE_IDX1");
            }

            if (_Index_Name_CHRIST_CODE_IDX2 != null)
            {
                cmd_Helper_Init_DB.mSystemDb_IndexDelete("CHRIST_CODE_IDX2");
            }

            /* 교적코드 */

            #region < CHRIST_CODE > 

            #region < CD_SEQ >
            string CODE_IDX_NAME = "CHRIST_CODE_IDX_CD_SEQ";
            // CODE_IDX_NAME, CODE_TABLE and CODE_COLUMN are reused by every block that follows.
            // Each block sets all three before its check, so copying a block without resetting one
            // of them would apply the previous block's value.
            string CODE_TABLE = "CHRIST_CODE";
            string CODE_COLUMN = "CD_SEQ";
            // Only a missing index goes on to creation. An existing index with this name is left
            // unchanged, even if its table or columns differ from the ones given here.
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                // Re-reading the index after creation confirms the create took effect. A second
                // null ends the whole method with an exception whose text includes the index name.
                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }


            #endregion
            #region < CD_CODE,CD_CDD_FK >
            CODE_IDX_NAME = "CHRIST_CODE_IDX_CD_CODE";
            CODE_TABLE = "CHRIST_CODE";
            // A multi-column index is requested by passing the columns as one comma-separated
            // string. The columns are given to mSystemDb_IndexCreate in the order they appear in
            // this string.
            CODE_COLUMN = "CD_CODE,CD_CDD_FK";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }


            #endregion
            #region < CD_TEXT >
            CODE_IDX_NAME = "CHRIST_CODE_IDX_CD_TEXT";
            CODE_TABLE = "CHRIST_CODE";
            CODE_COLUMN = "CD_TEXT";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < CD_PARENT_CD_SEQ >
            CODE_IDX_NAME = "CHRIST_CODE_IDX_CD_PARENT_SEQ";
            CODE_TABLE = "CHRIST_CODE";
            CODE_COLUMN = "CD_PARENT_CD_SEQ";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }

            #endregion
            #region <CD_D1,CD_D2,CD_D3 >
            CODE_IDX_NAME = "CHRIST_CODE_IDX_CD_D123";
            CODE_TABLE = "CHRIST_CODE";
            // Three columns are passed in one string, so this one name covers a single
            // three-column index, not three separate indexes.
            CODE_COLUMN = "CD_D1,CD_D2,CD_D3";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }

            #endregion
            #endregion

            #region < CHRIST_MEMBER > 

            #region < CM_SEQ >
            // CHRIST_MEMBER blocks follow the same pattern. A throw in an earlier CHRIST_CODE
            // block means none of these are reached.
            CODE_IDX_NAME = "CHRIST_MEMBER_IDX_SEQ";
            CODE_TABLE = "CHRIST_MEMBER";
            CODE_COLUMN = "CM_SEQ";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }


            #endregion
            #region < CM_CODE >
            CODE_IDX_NAME = "CHRIST_MEMBER_IDX_CODE";
            CODE_TABLE = "CHRIST_MEMBER";
            CODE_COLUMN = "CM_CODE";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }


            #endregion
            #region < CM_NAME,CM_NAME_FAST,CM_NAME_LAST >
            CODE_IDX_NAME = "CHRIST_MEMBER_IDX_NAME";
            CODE_TABLE = "CHRIST_MEMBER";
            // Lookups use the exact name CHRIST_MEMBER_IDX_NAME. An index on these columns under
            // any other name is not recognised here.
            CODE_COLUMN = "CM_NAME,CM_NAME_FAST,CM_NAME_LAST";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < CM_TEL_NO,CM_HP_NO_F,CM_HP_NO_M,CM_HP_NO_L >
            CODE_IDX_NAME = "CHRIST_MEMBER_IDX_TEL";
            CODE_TABLE = "CHRIST_MEMBER";
            // Four phone-related columns form one index under CHRIST_MEMBER_IDX_TEL.
            CODE_COLUMN = "CM_TEL_NO,CM_HP_NO_F,CM_HP_NO_M,CM_HP_NO_L";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region  < CM_EMAIL_ID,CM_EMAIL_DOMAIN >
            CODE_IDX_NAME = "CHRIST_MEMBER_IDX_EMAIL";
            CODE_TABLE = "CHRIST_MEMBER";
            CODE_COLUMN = "CM_EMAIL_ID,CM_EMAIL_DOMAIN";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < CM_BIRTHDAYN >
            // The spelling of the index name is used as it stands. Lookups and creation both use
            // this exact string, so changing it here alone would create a second index next to any
            // existing one.
            CODE_IDX_NAME = "CHRIST_MEMBER_IDX_BITHDAY";
            CODE_TABLE = "CHRIST_MEMBER";
            CODE_COLUMN = "CM_BIRTHDAYN";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion

            #endregion

            #region < FINANCE_IMPORT >
            #region < FI_SEQ >
            // FINANCE_IMPORT blocks repeat the same check, create and confirm sequence.
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_SEQ";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_SEQ";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }


            #endregion
            #region < FI_IN_DATE >
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_IN_DATE";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_IN_DATE";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }


            #endregion
            #region < FI_AMOUNT >
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_AMOUNT";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_AMOUNT";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FI_ACCOUNT >
            // ACCOUNT1 covers FI_ACCOUNT alone. The sub-account columns get their own two-column
            // index under ACCOUNT23 below.
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_ACCOUNT1";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_ACCOUNT";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FI_ACCOUNT_SUB,FI_ACCOUNT_DSUB >
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_ACCOUNT23";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_ACCOUNT_SUB,FI_ACCOUNT_DSUB";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FI_DEBTOR_CM_SEQ >
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_DEBTOR_SEQ";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_DEBTOR_CM_SEQ";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FI_WORSHIP_SEQ >
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_WORSHIP_SEQ";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_WORSHIP_SEQ";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FI_DEBTOR_N_NAME >
            // The index name does not contain the column name. Existence is judged only by
            // CODE_IDX_NAME, so the check finds this index by that name whatever column it covers.
            CODE_IDX_NAME = "FINANCE_IMPORT_IDX_ADD_VAR1";
            CODE_TABLE = "FINANCE_IMPORT";
            CODE_COLUMN = "FI_DEBTOR_N_NAME";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion

            #endregion

            #region < FINANCE_EXPENSE >

            #region < FO_SEQ >
            // FINANCE_EXPENSE blocks use the same sequence, and this is the last table processed.
            CODE_IDX_NAME = "FINANCE_EXPENSE_IDX_SEQ";
            CODE_TABLE = "FINANCE_EXPENSE";
            CODE_COLUMN = "FO_SEQ";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }

            #endregion
            #region < FO_OUT_DATE >
            CODE_IDX_NAME = "FINANCE_EXPENSE_IDX_OUT_DATE";
            CODE_TABLE = "FINANCE_EXPENSE";
            CODE_COLUMN = "FO_OUT_DATE";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FO_AMOUNT >
            CODE_IDX_NAME = "FINANCE_EXPENSE_IDX_AMOUNT";
            CODE_TABLE = "FINANCE_EXPENSE";
            CODE_COLUMN = "FO_AMOUNT";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FO_ACCOUNT >
            CODE_IDX_NAME = "FINANCE_EXPENSE_IDX_ACCOUNT1";
            CODE_TABLE = "FINANCE_EXPENSE";
            CODE_COLUMN = "FO_ACCOUNT";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion
            #region < FO_ACCOUNT_SUB, FO_ACCOUNT_DSUB >
            // This name pairs with FINANCE_EXPENSE_IDX_ACCOUNT1 above, as the FINANCE_IMPORT
            // account indexes do, but here the second index is called ACCOUNT2.
            CODE_IDX_NAME = "FINANCE_EXPENSE_IDX_ACCOUNT2";
            CODE_TABLE = "FINANCE_EXPENSE";
            CODE_COLUMN = "FO_ACCOUNT_SUB, FO_ACCOUNT_DSUB";
            if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
            {
                //인덱스 정보가 없으면.
                cmd_Helper_Init_DB.mSystemDb_IndexCreate(CODE_IDX_NAME, CODE_TABLE, CODE_COLUMN);

                if (cmd_Helper_Init_DB.mSystemDb_IndexInfo(CODE_IDX_NAME) == null)
                {
                    throw new Exception(CODE_IDX_NAME + " 인덱스가 생성되지 않았습니다. 관리자에 문의하여 주세요.");
                }
            }
            #endregion

            #endregion

        }

        /* 교적코드 */
        private void mSystem_DB_SysteCode_Check_Update()
        {
            // Both tables are emptied before loading, so rows from an earlier load do not mix with
            // the new rows.
            App.dsUcmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            App.dsUcmsSys.Tables["CHRIST_CODE"].Clear();
            // The boolean arguments are passed as they stand. This select and the data fill work
            // on the shared App.dsUcmsSys tables.
            App.dbCmdHelper.mChristCodeDefine_Select(App.dsUcmsSys.Tables["CHRIST_CODE_DEFINE"], false, false, true);
            App.dbCmdHelper.mChristCodeData_Fill(App.dsUcmsSys, false);

            // The tables are cleared again after the first load, so the contents left behind come
            // only from mChristCode_Fill. The first pair of calls matters only for what those
            // helper calls do themselves.
            App.dsUcmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            App.dsUcmsSys.Tables["CHRIST_CODE"].Clear();
            App.dbCmdHelper.mChristCode_Fill(App.dsUcmsSys);

        }
        /* 예산회계일 */
        private void mSystem_DB_Budget_CHeck_Update()
        {
            // A new, empty table is made on each call, so nothing carries over between calls.
            DsUCMS.CODE_DEFINEDataTable arg_CodeDefine_tabl = new DsUCMS.CODE_DEFINEDataTable();
            DateTime bindate;
            DateTime tempDate;
            //응용프로그램 예산기준날짜 데이터가 있는지 확인후 없으면 생성해준다.
            arg_CodeDefine_tabl.Clear();
            // Looks up the CODE_DEFINE row with key BGDAYMONTH. Its CD_DATE gives the month and
            // day on which the budget year starts.
            App.dbCmdHelper.mCodeDefine_Select(arg_CodeDefine_tabl, null, "BGDAYMONTH");
            if (arg_CodeDefine_tabl == null || arg_CodeDefine_tabl.Rows.Count < 1)
            {
                // The default's year has no effect, because only Month and Day of the stored date
                // are used below. The default therefore makes the budget year start on 1 January.
                tempDate = new DateTime(2000, 1, 1);
                App.dbCmdHelper.mCodeDefine_Insert("BGDAYMONTH", "회계기준일", null, "예산 회계기준일에서 사용", tempDate, null, true);
                arg_CodeDefine_tabl.Clear();
                // The key is read back after the insert rather than assuming the insert worked.
                // The check below then covers both "still missing" and "insert failed silently".
                App.dbCmdHelper.mCodeDefine_Select(arg_CodeDefine_tabl, null, "BGDAYMONTH");
            }
            if (arg_CodeDefine_tabl == null || arg_CodeDefine_tabl.Rows.Count < 1)
            {
                // If the row is still missing, the user is shown an error and
                // CommUtility.f_App_Terminate_Exit is called. The return stops the method before
                // the row is read, because Rows[0] would not exist.
                MessageBox.Show("필수 데이터를 생성할수 없습니다.[예산기준일]" + "\n" + "고객센터에 문의하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Error);
                CommUtility.f_App_Terminate_Exit();
                return;
            }

            // The value is turned into text and parsed back with DateTime.Parse, which uses the
            // current culture. Text that cannot be parsed throws a FormatException out of this
            // method.
            bindate = DateTime.Parse(arg_CodeDefine_tabl.Rows[0]["CD_DATE"].ToString());

            // Takes the year from App.appDateTimeNowInit and the month and day from the stored
            // date. For example, a stored 2000-03-01 with a current date of 2024-01-15 gives a
            // start of 2024-03-01. A stored 29 February makes this constructor throw
            // ArgumentOutOfRangeException in years that are not leap years.
            App._BudgetDefineDateStart = new DateTime(App.appDateTimeNowInit.Year, bindate.Month, bindate.Day);
            // The end is the day before the same date one year later. Continuing the example,
            // 2024-03-01 plus 12 months is 2025-03-01, minus one day gives 2025-02-28.
            App._BudgetDefineDateEnd = App._BudgetDefineDateStart.AddMonths(12).AddDays(-1);

            App._BudgetDefineDiffYear = 0;
            // When the period crosses into the next calendar year and the current date falls
            // before its start, both ends are moved back one year and DiffYear is set to -1. In
            // the example above, a current date of 2024-01-15 gives 2023-03-01 to
            // 2024-02-28. With the default 1 January, both ends fall in the same year (Jan 1 to
            // Dec 31), so nothing moves and DiffYear stays 0.
            if (App._BudgetDefineDateStart.Year < App._BudgetDefineDateEnd.Year && App.appDateTimeNowInit.Date < App._BudgetDefineDateStart)
            {
                App._BudgetDefineDateStart = App._BudgetDefineDateStart.AddYears(-1);
                App._BudgetDefineDateEnd = App._BudgetDefineDateEnd.AddYears(-1);

                App._BudgetDefineDiffYear = -1;
            }

            //올해 재정장부가 없으면 생성해준다.
            new Library.SimpleBook.DbCmdHelper_SimpleBook_YearInit(App.dbConnectDataHelper).f_SimpleBook_init_Year_Check(App.appDateTimeNowInit.Year);
        }

        //화폐단위 Point update system
        private void mSystem_DB_CurrencyPoint_CHeck_Update()
        {
            // The same read, insert-if-missing, read-again sequence is used for the FCPOINT key.
            DsUCMS.CODE_DEFINEDataTable arg_CodeDefine_tabl = new DsUCMS.CODE_DEFINEDataTable();

            //화폐단위 소수점 데이터가 있는지 확인후 없으면 생성해준다.
            arg_CodeDefine_tabl.Clear();
            App.dbCmdHelper.mCodeDefine_Select(arg_CodeDefine_tabl, null, "FCPOINT");

            if (arg_CodeDefine_tabl == null || arg_CodeDefine_tabl.Rows.Count < 1)
            {
                // The default row is inserted with "0" as its second argument. A new database
                // therefore starts with that text.
                App.dbCmdHelper.mCodeDefine_Insert("FCPOINT", "0", null, "화폐단위 소수점에서 사용", null, null, true);
                arg_CodeDefine_tabl.Clear();
                App.dbCmdHelper.mCodeDefine_Select(arg_CodeDefine_tabl, null, "FCPOINT");
            }

            if (arg_CodeDefine_tabl == null || arg_CodeDefine_tabl.Rows.Count < 1)
            {
                // When the row still cannot be read, the user is shown an error, the exit helper
                // is called, and the method returns without setting App._CurrencyPoint.
                MessageBox.Show("필수 데이터를 생성할수 없습니다.[화폐단위 소수점]" + "\n" + "고객센터에 문의하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Error);
                CommUtility.f_App_Terminate_Exit();
                return;
            }

            // CD_TEXT is stored as a string with no parsing or range check here. Whatever text the
            // row holds becomes App._CurrencyPoint.
            App._CurrencyPoint = arg_CodeDefine_tabl.Rows[0]["CD_TEXT"].ToString();

        }

        /* 버전 / 라이센스 */

        //여부체크 DB함수
        private String[] mSystem_DB_LiteM8Certi_CHeck_Update_Select()
        {
            // A two-element array starts with both entries null. On the termination path below, it
            // is returned in that state.
            String[] mItem = new String[2];
            DsUCMS.CODE_DEFINEDataTable arg_CodeDefine_tabl = new DsUCMS.CODE_DEFINEDataTable();

            //사용자 인증정보 데이터가 있는지 확인후 없으면 생성해준다.
            arg_CodeDefine_tabl.Clear();
            // Uses the same read, insert-if-missing, read-again sequence as the other CODE_DEFINE
            // keys, with the key LITEM8AUTH.
            App.dbCmdHelper.mCodeDefine_Select(arg_CodeDefine_tabl, null, "LITEM8AUTH");

            if (arg_CodeDefine_tabl == null || arg_CodeDefine_tabl.Rows.Count < 1)
            {
                App.dbCmdHelper.mCodeDefine_Insert("LITEM8AUTH", "0", null, "Lite M8 Auth 인증정보", null, null, true);
                arg_CodeDefine_tabl.Clear();
                App.dbCmdHelper.mCodeDefine_Select(arg_CodeDefine_tabl, null, "LITEM8AUTH");
            }

            if (arg_CodeDefine_tabl == null || arg_CodeDefine_tabl.Rows.Count < 1)
            {
                // Instead of returning nothing, the method returns the all-null array after
                // calling the exit helper. Callers that keep running will see a null first
                // element.
                MessageBox.Show("필수 데이터가 없습니다.[사용자 인증 M8:145] " + "\n" + "고객센터에 문의하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Error);
                CommUtility.f_App_Terminate_Exit();
                return mItem;
            }

            // A column is read only when it is neither null nor DBNull. Otherwise the entry keeps
            // its previous value.
            if (arg_CodeDefine_tabl.Rows[0]["CD_ADD_BOB1"] != null && arg_CodeDefine_tabl.Rows[0]["CD_ADD_BOB1"] != DBNull.Value)
            {
                mItem[0] = arg_CodeDefine_tabl.Rows[0]["CD_ADD_BOB1"].ToString();
            }
            if (arg_CodeDefine_tabl.Rows[0]["CD_ADD_BOB2"] != null && arg_CodeDefine_tabl.Rows[0]["CD_ADD_BOB2"] != DBNull.Value)
            {
                // This writes the same element as the CD_ADD_BOB1 branch. When both columns hold
                // values, CD_ADD_BOB2 wins.
                mItem[0] = arg_CodeDefine_tabl.Rows[0]["CD_ADD_BOB2"].ToString();
            }
            return mItem;
        }


        /// <summary>
        /// Returns two flags, which are computed whether or not a window is shown. Flag 0 is true
        /// when arg_Christ_Cnt is above 101: 101 gives false, 102 gives true. Flag 1 is true when
        /// argImport_MaxAmount is above 50000000: 50000000 gives false, 50000001 gives true.
        /// arg_OpenIs_ShowDialog picks how the notice window appears: null shows nothing, true
        /// shows it modally, false shows it without blocking.
        /// </summary>
        internal bool[] ucms_lite_Set_Limit_Free(bool? arg_OpenIs_ShowDialog, int arg_Christ_Cnt, long argImport_MaxAmount)
        {
            bool[] mFalseReturn = new bool[2] { false, false };

            if (arg_Christ_Cnt > 101) { mFalseReturn[0] = true; }

            if (argImport_MaxAmount > 50000000) { mFalseReturn[1] = true; }

            if (arg_OpenIs_ShowDialog != null)
            {
                // The notice window is created only when at least one limit is exceeded. With both
                // flags false, no window is made even when a dialog mode was asked for.
                if (mFalseReturn[0] || mFalseReturn[1])
                {
                    _20190822_notice_LiteFree_Limited _Limit_ = new _20190822_notice_LiteFree_Limited();
                    if (arg_OpenIs_ShowDialog == true)
                    {
                        // ShowDialog blocks until the window closes, so the flags are returned
                        // only after the user dismisses it. Show returns at once.
                        _Limit_.ShowDialog();
                    }
                    else
                    {
                        _Limit_.Show();
                    }
                }
            }

            return mFalseReturn;
        }

        //여부체크 업그레이드용 버전 인증테이블 인증 인증업그레이드
        private void mSystem_DB_User_M8_Certi_Upgrade(ref Auth_LiteM9_Certification argLiteM8_Certi)
        {
            // An empty first element means the local LITEM8AUTH row has no CD_ADD_BOB1 or
            // CD_ADD_BOB2 value, or that the select took its termination path.
            String[] mCheck = mSystem_DB_LiteM8Certi_CHeck_Update_Select();

            // The local certification record is written from App state only when a version is
            // already known and the first element is null or whitespace.
            if (App.ThisVersion != SystemVersion.None && string.IsNullOrWhiteSpace(mCheck[0]))
            {
                // The object is reset before its fields are set, so values left from earlier use
                // are not written with the new ones.
                argLiteM8_Certi._mInit_Data();

                argLiteM8_Certi.u_id = App.customerID;
                argLiteM8_Certi.p_code = App.ThisVersion.ToString();
                argLiteM8_Certi.p_num = App.ThisVersionNo;
                // p_denied stores the opposite of App.customerCanUsed. This is reversed again when
                // the record is read back below.
                argLiteM8_Certi.p_denied = !App.customerCanUsed;

                argLiteM8_Certi.u_uid = App.ThisVersionUid;

                App.dbCmdHelper.auth_LiteM8_Certi_Update(argLiteM8_Certi);
            }

            //데이터 불러오는기능
            argLiteM8_Certi._mInit_Data();

            argLiteM8_Certi = App.dbCmdHelper.auth_LiteM8_Certi_Select(App.customerID);

            try
            {
                if (!string.IsNullOrWhiteSpace(argLiteM8_Certi.p_code))
                {
                    // Each '-' in p_code becomes '_' before Enum.Parse, so "X-Y" is matched as the
                    // name "X_Y". Enum.Parse is case-sensitive here. A name that matches no member
                    // throws, which the catch turns into SystemVersion.None and an error message.
                    App.ThisVersion = (SystemVersion)Enum.Parse(typeof(SystemVersion), argLiteM8_Certi.p_code.Replace("-", "_"));
                }
            }
            catch (Exception mex)
            {
                App.ThisVersion = SystemVersion.None;
                MessageBox.Show("버전 인증 처리중 오류가 발생하였습니다. \n" + mex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }


            // A record with no p_denied value counts as denied: App.customerCanUsed becomes false.
            if (argLiteM8_Certi.p_denied != null)
            {
                App.customerCanUsed = !(bool)argLiteM8_Certi.p_denied;
            }
            else
            {
                App.customerCanUsed = false;
            }

            //사용자 UID
            if (!string.IsNullOrWhiteSpace(argLiteM8_Certi.u_uid))
            {
                App.ThisVersionUid = argLiteM8_Certi.u_uid;
            }
            else
            {
                App.ThisVersionUid = "";
            }


        }

        //여부체크 체크 버전가져오는 함수
        internal Hashtable mSystem_DB_User_M8_Certi_CheckUp(ref Auth_LiteM9_Certification _Lite_Certi_Version)
        {
            Hashtable mHtable = new Hashtable();

            mHtable.Add("con", "");
            mHtable.Add("error", false);
            mHtable.Add("message", "");

            WcfService_CMS_M8 service_Client2 = new WcfService_CMS_M8();

            try
            {
                // The channel is opened only if it is not already open.
                if (service_Client2._proxy.State != CommunicationState.Opened) { service_Client2._proxy.Open(); }

                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info _Auth_Info = service_Client2._proxy.NewClass_CMS_Auth_Info();
                // A separate request object is created, and only _Auth_Id is set on it before the
                // call.
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info _Auth_Send = service_Client2._proxy.NewClass_CMS_Auth_Info();

                _Auth_Send._Auth_Id = App.customerID;
                _Auth_Info = service_Client2._proxy.CMS_Auth_Info(_Auth_Send);

                // The channel is closed right after the call, before the results are processed.
                // The finally block closes it again only if this line was skipped by an exception.
                if (service_Client2._proxy.State != CommunicationState.Closed) { service_Client2._proxy.Close(); }

                #region < 예외 상황 처리 >

                //버전정보가 없는 계정
                if (_Auth_Info.process_Result._ResultComplate == false && _Auth_Info.process_Result._ResultCode.ToString() == "-2006")
                {
                    mHtable["error"] = true;
                    mHtable["message"] = "미등록 프로그램 ID입니다. 프로그램 신청후 이용하여 주세요." + "\n" + _Auth_Info.process_Result._ResultCode + " " + _Auth_Info.process_Result._ResultMessage;
                    mHtable["con"] = -300;
                    return mHtable;
                }

                #endregion

                #region < 정상조건 처리 >
                // The ref object is reset before filling, so fields that are not set below keep
                // their reset values.
                _Lite_Certi_Version._mInit_Data();

                _Lite_Certi_Version.u_id = _Auth_Info._Auth_User_Table["C_EMAIL"].ToString();
                _Lite_Certi_Version.p_code = _Auth_Info._Auth_User_Table["C_VERSION_CODE"].ToString();
                _Lite_Certi_Version.p_num = _Auth_Info._Auth_User_Table["C_INFO_VERSION_NUM"].ToString();
                // Boolean.Parse accepts "True" or "False" in any letter case. Other text throws,
                // and the outer catch reports it with con -100.
                _Lite_Certi_Version.p_denied = Boolean.Parse(_Auth_Info._Auth_User_Table["C_IS_DENIED"].ToString());

                // `as DateTime?` gives null when the cell is not a boxed DateTime, for example a
                // string. In that case the code below parses the cell's text instead.
                DateTime? _Auth_StartDate = _Auth_Info._Auth_User_Table["C_EX_DATE_S"] as DateTime?;
                DateTime? _Auth_EndDate = _Auth_Info._Auth_User_Table["C_EX_DATE_E"] as DateTime?;

                if (_Auth_StartDate == null)
                {
                    // Parsing the text throws a FormatException for text that is not a date. The
                    // outer catch turns that into con -100.
                    _Lite_Certi_Version.p_ex_date_s = DateTime.Parse(_Auth_Info._Auth_User_Table["C_EX_DATE_S"].ToString());
                }
                else
                {
                    _Lite_Certi_Version.p_ex_date_s = _Auth_StartDate.Value;
                }

                if (_Auth_EndDate == null)
                {
                    _Lite_Certi_Version.p_ex_date_e = DateTime.Parse(_Auth_Info._Auth_User_Table["C_EX_DATE_E"].ToString());
                }
                else
                {
                    _Lite_Certi_Version.p_ex_date_e = _Auth_EndDate.Value;
                }


                // int.Parse throws on text that is not a whole number, and that also ends up as
                // con -100.
                _Lite_Certi_Version.p_remaining_day = int.Parse(_Auth_Info._Auth_User_Table["C_REMAINING_DAY"].ToString());

                _Lite_Certi_Version.s_res_date = _Auth_Info.process_Result._ResultDateTime;

                // A null or DBNull modify date becomes null. Otherwise its text is parsed as a
                // date.
                if (_Auth_Info._Auth_User_Table["C_VERSION_MODFY_DATE"] != null && _Auth_Info._Auth_User_Table["C_VERSION_MODFY_DATE"] != System.DBNull.Value)
                {
                    _Lite_Certi_Version.u_version_up_date = DateTime.Parse(_Auth_Info._Auth_User_Table["C_VERSION_MODFY_DATE"].ToString());
                }
                else
                {
                    _Lite_Certi_Version.u_version_up_date = null;
                }

                // The three unique-value columns use the same rule: null or DBNull becomes an
                // empty string, which the uid check below relies on.
                if (_Auth_Info._Auth_User_Table["C_UNIQUE_ID"] != null && _Auth_Info._Auth_User_Table["C_UNIQUE_ID"] != System.DBNull.Value)
                {
                    _Lite_Certi_Version.u_uid = _Auth_Info._Auth_User_Table["C_UNIQUE_ID"].ToString();
                }
                else
                {
                    _Lite_Certi_Version.u_uid = "";
                }

                if (_Auth_Info._Auth_User_Table["C_UNIQUE_PC"] != null && _Auth_Info._Auth_User_Table["C_UNIQUE_PC"] != System.DBNull.Value)
                {
                    _Lite_Certi_Version.u_pc = _Auth_Info._Auth_User_Table["C_UNIQUE_PC"].ToString();
                }
                else
                {
                    _Lite_Certi_Version.u_pc = "";
                }

                if (_Auth_Info._Auth_User_Table["C_UNIQUE_SN"] != null && _Auth_Info._Auth_User_Table["C_UNIQUE_SN"] != System.DBNull.Value)
                {
                    _Lite_Certi_Version.u_sn = _Auth_Info._Auth_User_Table["C_UNIQUE_SN"].ToString();
                }
                else
                {
                    _Lite_Certi_Version.u_sn = "";
                }

                //버전업 UID도 없으면 로컬 프로그램에서온 UID를 넣어준다.
                if (_Lite_Certi_Version.u_uid == "")
                {
                    _Lite_Certi_Version.u_uid = App.ThisVersionUid;
                }

                try
                {
                    // Same '-' to '_' mapping as in the local upgrade path. On failure,
                    // App.ThisVersion is left unchanged and the method returns -400 before
                    // App.customerCanUsed is set or the local record is written.
                    App.ThisVersion = (SystemVersion)Enum.Parse(typeof(SystemVersion), _Lite_Certi_Version.p_code.Replace("-", "_"));
                }
                catch (Exception mex1)
                {
                    mHtable["error"] = true;
                    mHtable["message"] = "사용하실수 없는 CMS버전 입니다. 관리자에 문의하여 주세요." + "\n\n" + mex1.Message;
                    mHtable["con"] = -400;
                    return mHtable;
                }
                // The cast cannot fail here, because p_denied was just set from Boolean.Parse.
                App.customerCanUsed = !(bool)_Lite_Certi_Version.p_denied;

                //DB Local update
                App.dbCmdHelper.auth_LiteM8_Certi_Update(_Lite_Certi_Version);
                #endregion
            }
            catch (CommunicationException mex)
            {
                mHtable["error"] = true;
                // 인증서버에 접속할수 없습니다.
                #region <통신예외>
                mHtable["message"] = "인증서버에 접속할수 없습니다." + "\n" + "인터넷 연결 상태를 확인하여 주세요." + "\n\n" + mex.TargetSite.Name;
                mHtable["con"] = -200;
                #endregion
            }
            catch (Exception mex)
            {
                mHtable["error"] = true;
                mHtable["message"] = mex.Message.ToString();
                mHtable["con"] = -100;
            }
            finally
            {
                // Closes the channel when an exception skipped the close above. On the normal path
                // the channel is already closed and nothing happens.
                if (service_Client2._proxy.State != CommunicationState.Closed) { service_Client2._proxy.Close(); }
            }

            return mHtable;
        }

        #endregion
    }
}
