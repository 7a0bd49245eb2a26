/*
 * Reads, saves and deletes worship attendance data in a Firebird database.
 * f_Attend_Simple_Worship_Check_Tbl defines the in-memory table,
 * f_Attend_Simple_Worship_Chk_Select fills it with one day's services joined to their head counts,
 * and f_Attend_Simple_Worship_Chk_Update writes one edited row back and stamps its key and times.
 * fWorship_AttendHistory_Tbl defines a separate per-member attendance history table, and
 * mChrist_Attend_Delete removes history rows for one member. Every database method follows the
 * same steps: get a connection from dbConDataHelper, call CommUtility.fClose_mSystem_DbConnect,
 * open a transaction, then commit or roll back. Errors are rethrown with a prefixed message, and
 * the command and connection are disposed in finally.
 */
using DevExpress.Xpf.Editors;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;

namespace ChurchManager
{
	public partial class DbCmdHelper

	{
		/// <summary>
		/// Builds the empty schema that Select fills and Update reads. CWS_* columns describe a
		/// worship service and CWC_* columns hold its count for one date. Only GRID_CHECKED and
		/// some CWS columns get defaults. CWC columns start as DBNull, so a new row fails Update's
		/// required-field checks until the caller fills them.
		/// </summary>
		protected internal DataTable f_Attend_Simple_Worship_Check_Tbl()
		{
			DataTable argTable = new DataTable("cwa_data");
			argTable.Columns.Add("GRID_CHECKED", typeof(bool)).DefaultValue = false; // 그리드 체크
			// 예배 정보
			argTable.Columns.Add("CWS_SEQ", typeof(string));
			argTable.Columns.Add("CWS_UID", typeof(string));
			argTable.Columns.Add("CWS_CODE", typeof(string));
			argTable.Columns.Add("CWS_WT", typeof(string));
			argTable.Columns.Add("CWS_CT", typeof(string));
			argTable.Columns.Add("CWS_PLACE", typeof(string)).DefaultValue = "";
			argTable.Columns.Add("CWS_TYPE", typeof(string)).DefaultValue = DBNull.Value;
			argTable.Columns.Add("CWS_NAME", typeof(string)).DefaultValue = "";
			argTable.Columns.Add("CWS_USED", typeof(bool)).DefaultValue = false;
			argTable.Columns.Add("CWS_SORT", typeof(int)).DefaultValue = 0;
			// CWS_WM0 to CWS_WM6 are per-weekday flags indexed 0 to 6, the same index that Select
			// takes as arg_Chk_DayWeek.
			argTable.Columns.Add("CWS_WM0", typeof(bool)).DefaultValue = false;
			argTable.Columns.Add("CWS_WM1", typeof(bool)).DefaultValue = false;
			argTable.Columns.Add("CWS_WM2", typeof(bool)).DefaultValue = false;
			argTable.Columns.Add("CWS_WM3", typeof(bool)).DefaultValue = false;
			argTable.Columns.Add("CWS_WM4", typeof(bool)).DefaultValue = false;
			argTable.Columns.Add("CWS_WM5", typeof(bool)).DefaultValue = false;
			argTable.Columns.Add("CWS_WM6", typeof(bool)).DefaultValue = false;

			// 출석 정보
			argTable.Columns.Add("CWC_UID", typeof(string));
			argTable.Columns.Add("CWC_DATE", typeof(DateTime));
			argTable.Columns.Add("CWC_YEAR", typeof(Int16));
			argTable.Columns.Add("CWC_WEEK", typeof(Int16));
			argTable.Columns.Add("CWC_M", typeof(Int16));
			argTable.Columns.Add("CWC_W", typeof(Int16));
			argTable.Columns.Add("CWC_D", typeof(Int16));
			// Links a count row to CWS_SEQ of its service; Select copies it from the service side.
			argTable.Columns.Add("CWC_CWS_SEQ", typeof(int));
			argTable.Columns.Add("CWC_TT", typeof(int));
			argTable.Columns.Add("CWC_CHK", typeof(int));
			argTable.Columns.Add("CWC_REG", typeof(DateTime));
			argTable.Columns.Add("CWC_MOD", typeof(DateTime));
			argTable.Columns.Add("CWC_SV1", typeof(string));
			argTable.Columns.Add("CWC_SV2", typeof(string));
			argTable.Columns.Add("CWC_SV3", typeof(string));
			argTable.Columns.Add("CWC_SC1", typeof(bool));
			argTable.Columns.Add("CWC_SC2", typeof(bool));
			argTable.Columns.Add("CWC_SC3", typeof(bool));

			return argTable;
		}

		/// <summary>
		/// Loads services for one weekday, each with its count for arg_Chk_Date if one exists, into
		/// argTable or into argRow. Returns true or throws.
		/// </summary>
		internal bool f_Attend_Simple_Worship_Chk_Select(DataTable argTable, DataRow argRow, bool? arg_Is_Used, DateTime arg_Chk_Date, int arg_Chk_DayWeek)
		{
			// Either target is enough; when argRow is given, argTable may be null.
			if (argTable == null && argRow == null)
			{
				throw new Exception("E:103 데이터 변수가 없습니다.");
			}
			// The range matches the seven CWS_WM flags, and it guarantees the switch below always
			// sets a weekday filter.
			if (arg_Chk_DayWeek < 0 || arg_Chk_DayWeek > 6)
			{
				throw new Exception("E:103 검색할 요일 범위가 잘못되었습니다. Value:" + arg_Chk_DayWeek);
			}
			string whereSql_Is_Used = "";
			// With null there is no used filter. With true or false, a service is kept if its used
			// flag matches or if it already has a count on the date, so recorded counts stay
			// visible for services whose flag no longer matches.
			if (arg_Is_Used != null)
			{
				if (arg_Is_Used == true)
				{
					whereSql_Is_Used = " and ( cws.cws_used = 1 or cwc.cwc_uid is not null ) ";
				}
				else
				{
					whereSql_Is_Used = " and ( cws.cws_used = 0 or cwc.cwc_uid is not null ) ";
				}
			}

			string whereSql_Date_1 = "";
			// Only the date is kept, with the time dropped. The filter sits inside the CTE, not in
			// the outer where, so services with no count that day still come back from the full
			// outer join, with null CWC columns.
			whereSql_Date_1 = " and cwc_date = '" + arg_Chk_Date.ToString("yyyy-MM-dd") + "' ";
			string whereSql_Day_Week = "";
			// Each case requires the flag for that day and zero in all other flags. For example, 3
			// gives wm3=1 with the rest 0, so a service flagged for both days 1 and 3 is returned
			// for neither. These tests run on cws columns, so count rows whose service seq has no
			// match get null flags and drop out.
			switch (arg_Chk_DayWeek)
			{
				case 0:
					whereSql_Day_Week = " and (cws.cws_wm0=1 and cws.cws_wm1=0 and cws.cws_wm2=0 and cws.cws_wm3=0 and cws.cws_wm4=0 and cws.cws_wm5=0 and cws.cws_wm6=0 ) ";
					break;
				case 1:
					whereSql_Day_Week = " and (cws.cws_wm0=0 and cws.cws_wm1=1 and cws.cws_wm2=0 and cws.cws_wm3=0 and cws.cws_wm4=0 and cws.cws_wm5=0 and cws.cws_wm6=0 ) ";
					break;
				case 2:
					whereSql_Day_Week = " and (cws.cws_wm0=0 and cws.cws_wm1=0 and cws.cws_wm2=1 and cws.cws_wm3=0 and cws.cws_wm4=0 and cws.cws_wm5=0 and cws.cws_wm6=0 ) ";
					break;
				case 3:
					whereSql_Day_Week = " and (cws.cws_wm0=0 and cws.cws_wm1=0 and cws.cws_wm2=0 and cws.cws_wm3=1 and cws.cws_wm4=0 and cws.cws_wm5=0 and cws.cws_wm6=0 ) ";
					break;
				case 4:
					whereSql_Day_Week = " and (cws.cws_wm0=0 and cws.cws_wm1=0 and cws.cws_wm2=0 and cws.cws_wm3=0 and cws.cws_wm4=1 and cws.cws_wm5=0 and cws.cws_wm6=0 ) ";
					break;
				case 5:
					whereSql_Day_Week = " and (cws.cws_wm0=0 and cws.cws_wm1=0 and cws.cws_wm2=0 and cws.cws_wm3=0 and cws.cws_wm4=0 and cws.cws_wm5=1 and cws.cws_wm6=0 ) ";
					break;
				case 6:
					whereSql_Day_Week = " and (cws.cws_wm0=0 and cws.cws_wm1=0 and cws.cws_wm2=0 and cws.cws_wm3=0 and cws.cws_wm4=0 and cws.cws_wm5=0 and cws.cws_wm6=1 ) ";
					break;
			}
			var strSql = new StringBuilder();
			// Placeholder order is {0} date inside the CTE, {1} weekday, {2} used filter. Results
			// are sorted by cws_sort, then by name.
			strSql.Append(string.Format(@"
with cwc as (
    select * from christ_worship_att_chk where 1=1 {0}
)
select cws.*, cwc.* from christ_worship_sys cws
 full outer join cwc on (cws.cws_seq = cwc.cwc_cws_seq)
where 1=1
    {1}
    {2}
order by cws.cws_sort, cws.cws_name ", whereSql_Date_1, whereSql_Day_Week, whereSql_Is_Used));

			FbConnection mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
			FbCommand mSQL_Command = mSystem_DbConnect.CreateCommand();
			mSQL_Command.CommandType = CommandType.Text;
			mSQL_Command.CommandText = strSql.ToString();
			try
			{
				// Runs on the newly obtained connection before the transaction is started on it.
				CommUtility.fClose_mSystem_DbConnect(mSystem_DbConnect, dbConDataHelper.databaseServerType);
				FbTransaction mTrans = mSystem_DbConnect.BeginTransaction();
				mSQL_Command.Transaction = mTrans;
				try
				{
					FbDataReader dataReader = mSQL_Command.ExecuteReader();
					while (dataReader.Read())
					{
						DataRow dr;
						// With argRow, every record overwrites that same row and nothing is added,
						// so the row ends with the last record's values. Otherwise, each record
						// becomes a new row appended to argTable.
						if (argRow == null)
						{
							dr = argTable.NewRow();
						}
						else
						{
							dr = argRow;
						}
						// Selection is cleared on every load, whatever the grid held before.
						dr["GRID_CHECKED"] = false;
						dr["CWS_SEQ"] = dataReader["CWS_SEQ"];
						dr["CWS_UID"] = dataReader["CWS_UID"];
						dr["CWS_CODE"] = dataReader["CWS_CODE"];
						dr["CWS_WT"] = dataReader["CWS_WT"];
						dr["CWS_CT"] = dataReader["CWS_CT"];
						dr["CWS_PLACE"] = dataReader["CWS_PLACE"];
						dr["CWS_TYPE"] = dataReader["CWS_TYPE"];
						dr["CWS_NAME"] = dataReader["CWS_NAME"];
						dr["CWS_USED"] = dataReader["CWS_USED"];
						dr["CWS_SORT"] = dataReader["CWS_SORT"];
						dr["CWS_WM0"] = dataReader["CWS_WM0"];
						dr["CWS_WM1"] = dataReader["CWS_WM1"];
						dr["CWS_WM2"] = dataReader["CWS_WM2"];
						dr["CWS_WM3"] = dataReader["CWS_WM3"];
						dr["CWS_WM4"] = dataReader["CWS_WM4"];
						dr["CWS_WM5"] = dataReader["CWS_WM5"];
						dr["CWS_WM6"] = dataReader["CWS_WM6"];
						dr["CWC_UID"] = dataReader["CWC_UID"];
						// Taken from CWS_SEQ, not the count's own column. This way a service with
						// no count yet still carries the seq that Update requires and builds its
						// key from.
						dr["CWC_CWS_SEQ"] = dataReader["CWS_SEQ"];
						dr["CWC_DATE"] = dataReader["CWC_DATE"];
						dr["CWC_YEAR"] = dataReader["CWC_YEAR"];
						dr["CWC_WEEK"] = dataReader["CWC_WEEK"];
						dr["CWC_M"] = dataReader["CWC_M"];
						dr["CWC_D"] = dataReader["CWC_D"];
						dr["CWC_W"] = dataReader["CWC_W"];
						dr["CWC_TT"] = dataReader["CWC_TT"];
						dr["CWC_CHK"] = dataReader["CWC_CHK"];
						dr["CWC_REG"] = dataReader["CWC_REG"];
						dr["CWC_MOD"] = dataReader["CWC_MOD"];
						dr["CWC_SV1"] = dataReader["CWC_SV1"];
						dr["CWC_SV2"] = dataReader["CWC_SV2"];
						dr["CWC_SV3"] = dataReader["CWC_SV3"];
						dr["CWC_SC1"] = dataReader["CWC_SC1"];
						dr["CWC_SC2"] = dataReader["CWC_SC2"];
						dr["CWC_SC3"] = dataReader["CWC_SC3"];

						if (argRow == null)
						{
							argTable.Rows.Add(dr);
						}
					}
					// The read is committed before the reader is closed. A failure while reading
					// rolls back inside the inner catch.
					mTrans.Commit();
					if (!dataReader.IsClosed) { dataReader.Close(); dataReader.Dispose(); dataReader = null; }
				}
				catch (Exception ex) { mTrans.Rollback(); throw new Exception(ex.Message, ex); }
			}
			catch (Exception ex) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex); }
			finally { if (mSQL_Command != null) { mSQL_Command.Dispose(); mSQL_Command = null; } if (mSystem_DbConnect != null) { if (mSystem_DbConnect.State != ConnectionState.Closed) { mSystem_DbConnect.Close(); } mSystem_DbConnect.Dispose(); mSystem_DbConnect = null; } }
			// Any failure has already thrown by this point. The outer catch prefixes the message
			// even for SQL errors, so callers see that prefix on every failure.
			return true;
		}

		/// <summary>
		/// Upserts one service's count for one date from argRow. On success it writes the generated
		/// key and timestamps back into argRow.
		/// </summary>
		internal bool f_Attend_Simple_Worship_Chk_Update(DataRow argRow)
		{
			if (argRow == null)
			{
				throw new Exception("등록할 데이터가 없습니다.[E435]");
			}

			// Required fields are checked before any connection is opened. CWC_TT, CWC_SV1 to
			// CWC_SV3 and CWC_SC1 to CWC_SC3 are not checked; they are bound as-is, so DBNull
			// values are stored as SQL NULL.
			if (argRow["CWC_DATE"] == null || argRow["CWC_DATE"] == DBNull.Value)
			{
				throw new Exception("출석일자가 없습니다.");
			}
			if (argRow["CWC_CWS_SEQ"] == null || argRow["CWC_CWS_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CWC_CWS_SEQ"].ToString()))
			{
				throw new Exception("예배 유니크 번호가 없습니다.");
			}
			if (argRow["CWC_CHK"] == null || argRow["CWC_CHK"] == DBNull.Value)
			{
				throw new Exception("출석인원이 없습니다.");
			}
			if (argRow["CWC_YEAR"] == null || argRow["CWC_YEAR"] == DBNull.Value)
			{
				throw new Exception("출석 년도가 없습니다.");
			}
			if (argRow["CWC_WEEK"] == null || argRow["CWC_WEEK"] == DBNull.Value)
			{
				throw new Exception("년의 주차가 없습니다.");
			}
			if (argRow["CWC_M"] == null || argRow["CWC_M"] == DBNull.Value)
			{
				throw new Exception("출석 월이 없습니다.");
			}
			if (argRow["CWC_W"] == null || argRow["CWC_W"] == DBNull.Value)
			{
				throw new Exception("월의 주차가 없습니다.");
			}
			if (argRow["CWC_D"] == null || argRow["CWC_D"] == DBNull.Value)
			{
				throw new Exception("출석 일이 없습니다.");
			}

			// The key joins the date as yyyyMMdd and the trimmed seq with an underscore. Seq " 12
			// " therefore gives "<yyyyMMdd>_12". This allows one count per service per day, and
			// saving again replaces that count.
			string dataKey = ((DateTime)argRow["CWC_DATE"]).ToString("yyyyMMdd") + "_" + argRow["CWC_CWS_SEQ"].ToString().Trim();
			bool ret = true;
			// Firebird's update or insert updates the row whose cwc_uid matches or inserts a new
			// one. cwc_mod comes from the server clock. cwc_reg is not in the column list, so this
			// statement never writes it.
			string sql = @" 
update or insert into christ_worship_att_chk (
    cwc_uid, cwc_date, cwc_year, cwc_week, cwc_m, cwc_d, cwc_w, cwc_cws_seq, cwc_tt, cwc_chk, cwc_mod, 
    cwc_sv1, cwc_sv2, cwc_sv3, cwc_sc1, cwc_sc2, cwc_sc3)
values (@cwc_uid, @cwc_date, @cwc_year, @cwc_week, @cwc_m, @cwc_d, @cwc_w, @cwc_cws_seq, @cwc_tt, @cwc_chk, current_timestamp, 
    @cwc_sv1, @cwc_sv2, @cwc_sv3, @cwc_sc1, @cwc_sc2, @cwc_sc3)
matching (cwc_uid) ";

			FbConnection mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
			FbCommand mSQL_Command = mSystem_DbConnect.CreateCommand();
			mSQL_Command.CommandType = CommandType.Text;
			mSQL_Command.CommandText = sql;

			mSQL_Command.Parameters.Add("@cwc_uid", FbDbType.VarChar).Value = dataKey;
			mSQL_Command.Parameters.Add("@cwc_date", FbDbType.Date).Value = argRow["CWC_DATE"];
			mSQL_Command.Parameters.Add("@cwc_year", FbDbType.SmallInt).Value = argRow["CWC_YEAR"];
			mSQL_Command.Parameters.Add("@cwc_week", FbDbType.SmallInt).Value = argRow["CWC_WEEK"];
			mSQL_Command.Parameters.Add("@cwc_m", FbDbType.SmallInt).Value = argRow["CWC_M"];
			mSQL_Command.Parameters.Add("@cwc_d", FbDbType.SmallInt).Value = argRow["CWC_D"];
			mSQL_Command.Parameters.Add("@cwc_w", FbDbType.SmallInt).Value = argRow["CWC_W"];
			// Bound as an integer here, while the key above uses the trimmed text form of the same
			// value.
			mSQL_Command.Parameters.Add("@cwc_cws_seq", FbDbType.Integer).Value = argRow["CWC_CWS_SEQ"];
			mSQL_Command.Parameters.Add("@cwc_tt", FbDbType.Integer).Value = argRow["CWC_TT"];
			mSQL_Command.Parameters.Add("@cwc_chk", FbDbType.Integer).Value = argRow["CWC_CHK"];
			mSQL_Command.Parameters.Add("@cwc_sv1", FbDbType.VarChar).Value = argRow["CWC_SV1"];
			mSQL_Command.Parameters.Add("@cwc_sv2", FbDbType.VarChar).Value = argRow["CWC_SV2"];
			mSQL_Command.Parameters.Add("@cwc_sv3", FbDbType.VarChar).Value = argRow["CWC_SV3"];
			mSQL_Command.Parameters.Add("@cwc_sc1", FbDbType.Boolean).Value = argRow["CWC_SC1"];
			mSQL_Command.Parameters.Add("@cwc_sc2", FbDbType.Boolean).Value = argRow["CWC_SC2"];
			mSQL_Command.Parameters.Add("@cwc_sc3", FbDbType.Boolean).Value = argRow["CWC_SC3"];
			try
			{
				CommUtility.fClose_mSystem_DbConnect(mSystem_DbConnect, dbConDataHelper.databaseServerType);
				FbTransaction mTrans = mSystem_DbConnect.BeginTransaction();
				mSQL_Command.Transaction = mTrans;
				try
				{
					mSQL_Command.ExecuteNonQuery();
					mTrans.Commit();
					ret = true;
				}
				catch (Exception ex)
				{
					// The command and connection are disposed and set to null here so finally
					// skips them. The rethrown error then gets the prefix from the outer catch.
					mTrans.Rollback();
					mSQL_Command.Dispose();
					mSQL_Command = null;
					mSystem_DbConnect.Close();
					mSystem_DbConnect.Dispose();
					mSystem_DbConnect = null;
					throw new Exception(ex.Message, ex);
				}
				// The write-back runs only after a successful commit. It uses the local clock, so
				// CWC_MOD in the row can differ from the server's cwc_mod. An existing CWC_REG is
				// kept.
				argRow["CWC_UID"] = dataKey;
				if (argRow["CWC_REG"] == null || argRow["CWC_REG"] == DBNull.Value)
				{
					argRow["CWC_REG"] = DateTime.Now;
				}
				argRow["CWC_MOD"] = DateTime.Now;
			}
			catch (Exception ex) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex); }
			finally { if (mSQL_Command != null) { mSQL_Command.Dispose(); mSQL_Command = null; }; if (mSystem_DbConnect != null) { if (mSystem_DbConnect.State != ConnectionState.Closed) { mSystem_DbConnect.Close(); } mSystem_DbConnect.Dispose(); mSystem_DbConnect = null; } }
			// ret is always true when this line is reached, because every failure path throws.
			return ret;
		}

		/// <summary>
		/// Builds the per-member attendance history schema. Columns added in the initializer get no
		/// default, so new rows start with DBNull in them.
		/// </summary>
		protected internal DataTable fWorship_AttendHistory_Tbl()
		{
			DataTable _worship_attended = new DataTable("worship_attended")
			{
				Columns = {
					{ "CAH_GRID_CHECKED", typeof(bool) },		// 그리드 체크
					{ "CAH_LV_SEQ", typeof(int) },				// Autoincrement number
					{ "CAH_ACCEPT_DATE", typeof(DateTime) },	// 확정출석일
					{ "CAH_ACCEPT_YEAR", typeof(short) },		// 확정된 년도
					{ "CAH_ACCEPT_MONTH", typeof(short) },		// 확정된 월도
					{ "CAH_ACCEPT_DAY", typeof(short) },		// 확정된 일자
					{ "CAH_ACCEPT_WEEKDAY", typeof(short) },	// 확정된 요일
					{ "CAH_CHK_ATTEND_0", typeof(bool) },		// 출석여부(전체)
					{ "CAH_CHK_ATTEND_1", typeof(bool) },		// 출석여부(1부)
					{ "CAH_CHK_ATTEND_2", typeof(bool) },		// 출석여부(2부)
					{ "CAH_CHK_ATTEND_3", typeof(bool) },		// 출석여부(3부)
					{ "CAH_CHK_ATTEND_4", typeof(bool) },		// 출석여부(4부)
					{ "CAH_CHK_ATTEND_5", typeof(bool) },		// 출석여부(5부)
					{ "CAH_CHK_ATTEND_6", typeof(bool) },		// 출석여부(6부)
					{ "CAH_CHK_ATTEND_7", typeof(bool) },		// 출석여부(7부)
					{ "CAH_CHK_ATTEND_8", typeof(bool) },		// 출석여부(8부)
					{ "CAH_CHK_ATTEND_9", typeof(bool) },		// 출석여부(9부)
					{ "CAH_CHK_ATTEND_10", typeof(bool) },		// 출석여부(10부)
					{ "CAH_CHK_ATTEND_11", typeof(bool) },		// 출석여부(11부)
					{ "CAH_CHK_ATTEND_12", typeof(bool) },		// 출석여부(12부)
					{ "CAH_CHK_ATTEND_1v", typeof(string) },	// 출석여부(1부 사용여부)
					{ "CAH_CHK_ATTEND_2v", typeof(string) },	// 출석여부(2부 사용여부)
					{ "CAH_CHK_ATTEND_3v", typeof(string) },	// 출석여부(3부 사용여부)
					{ "CAH_CHK_ATTEND_4v", typeof(string) },	// 출석여부(4부 사용여부)
					{ "CAH_CHK_ATTEND_5v", typeof(string) },	// 출석여부(5부 사용여부)
					{ "CAH_CHK_ATTEND_6v", typeof(string) },	// 출석여부(6부 사용여부)
					{ "CAH_CHK_ATTEND_7v", typeof(string) },	// 출석여부(7부 사용여부)
					{ "CAH_CHK_ATTEND_8v", typeof(string) },	// 출석여부(8부 사용여부)
					{ "CAH_CHK_ATTEND_9v", typeof(string) },	// 출석여부(9부 사용여부)
					{ "CAH_CHK_ATTEND_10v", typeof(string) },	// 출석여부(10부 사용여부)
					{ "CAH_CHK_ATTEND_11v", typeof(string) },	// 출석여부(11부 사용여부)
					{ "CAH_CHK_ATTEND_12v", typeof(string) },	// 출석여부(12부 사용여부)
					{ "CAH_CM_SEQ", typeof(long) },				// 교인번호
					{ "CAH_CM_CODE", typeof(string) },			// 교인코드
					{ "CAH_CM_NAME", typeof(string) },			// 이름
					{ "CAH_ORG_ID", typeof(int) },				// 조직코드
					{ "CAH_ORG_NAME", typeof(string) },			// 출석부서명
					{ "CAH_POSITION_ID", typeof(int) },			// 직분번호
					{ "CAH_POSITION_NAME", typeof(string) },	// 직분명
					{ "CAH_WORWHIP_TYPE", typeof(int) },		// 예배번호
					{ "CAH_WORWHIP_TYPE_NAME", typeof(string) },// 예배명
					{ "CAH_COMMENT", typeof(string) },			// 출석 참고사항
					{ "CAH_SORT_NO", typeof(int) },				// 정렬순서
					{ "CAH_REGISTER_DATETIME", typeof(DateTime) },// 등록일시
					{ "CAH_MODY_DATETIME", typeof(DateTime) },	// 수정일시
					{ "CAH_REG_CM_SEQ", typeof(long) },			// 등록자 교인번호
					{ "CAH_REG_ADMIN_SEQ", typeof(int) },		// 등록자 관리자번호
					{ "CAH_MOD_CM_SEQ", typeof(long) },			// 수정자 교인번호
					{ "CAH_MOD_ADMIN_SEQ", typeof(int) },		// 수정자 관리자번호
					{ "CAH_DELETED", typeof(bool) },			// 삭제여부
					{ "CAH_ACCEPT_TIME", typeof(string) },		// 출석시간(24시간 형식:HH:mm)
					{ "CAH_CHECK_TYPE", typeof(string) },		// 출석체크 구분
					{ "CAH_CHECK_TYPE_TXT", typeof(string) },	//    text
					{ "CAH_CHECK_USER", typeof(string) },		// 출석체크 사용자
					{ "CAH_CHECK_USER_TXT", typeof(string) },	//    text
					{ "CM_GENDER", typeof(string) },			// 교인성별
					{ "CM_BIRTHDAY", typeof(string) },			// 생일
					{ "CM_HP_NO_F", typeof(string) },			// 휴대폰번호
					{ "CM_HP_NO_M", typeof(string) },			// 휴대폰번호
					{ "CM_HP_NO_L", typeof(string) },			// 휴대폰번호
					{ "EXT_HP_NO", typeof(string) },			// R/O EXT_COL
					{ "CM_ADDRESS", typeof(string) },
					{ "CM_STREET", typeof(string) },
					{ "EXT_CM_AGE", typeof(string) },			// R/O EXT_COL
					{ "CM_DUTY_TXT", typeof(string) },
					{ "CM_TYPE_SUB", typeof(string) },
					{ "CM_TYPE_SUB_TXT", typeof(string) }
				}
			};
			// Added outside the initializer so that a default value can be set on it.
			_worship_attended.Columns.Add("CAH_IS_ATT_URL", typeof(string)).DefaultValue = DBNull.Value;	// R/O 컬럼

			return _worship_attended;
		}

		/// <summary>
		/// Deletes history rows that match a date, a worship type and a member seq, and returns the
		/// number of rows removed.
		/// </summary>
		protected internal int mChrist_Attend_Delete(object wDate, object wCode, object cCode)
		{
			// Only wDate is checked. A null wCode or cCode is passed straight to its parameter.
			if (wDate == null) throw new Exception("삭제할 데이터가 부족합니다. (출석일자)");
			int iRet = -1;
			FbConnection mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
			FbCommand mSQL_Command = mSystem_DbConnect.CreateCommand();
			mSQL_Command.CommandType = CommandType.Text;
			// All three conditions must match, so only that member's rows for that worship on that
			// date are removed.
			mSQL_Command.CommandText = " delete from christ_attend_history cah where cah.cah_accept_date=@cah_accept_date and cah.cah_worwhip_type=@cah_worwhip_type and cah_cm_seq=@cah_cm_seq  ";

			mSQL_Command.Parameters.Add("@cah_accept_date", FbDbType.Date).Value = wDate;
			mSQL_Command.Parameters.Add("@cah_worwhip_type", FbDbType.Integer).Value = wCode;
			mSQL_Command.Parameters.Add("@cah_cm_seq", FbDbType.Integer).Value = cCode;
			try
			{
				CommUtility.fClose_mSystem_DbConnect(mSystem_DbConnect, dbConDataHelper.databaseServerType);
				FbTransaction mTrans = mSystem_DbConnect.BeginTransaction();
				mSQL_Command.Transaction = mTrans;
				try
				{
					// ExecuteNonQuery returns the affected row count as an int, so after the cast
					// iRet holds that count, which is 0 when nothing matched.
					object _x = mSQL_Command.ExecuteNonQuery();
					if (_x != null) iRet = (int)_x;
					mTrans.Commit();
				}
				catch (Exception ex) { mTrans.Rollback(); throw new Exception(ex.Message, ex); }
			}
			catch (Exception ex) { throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex); }
			finally { if (mSQL_Command != null) { mSQL_Command.Dispose(); mSQL_Command = null; } if (mSystem_DbConnect != null) { if (mSystem_DbConnect.State != ConnectionState.Closed) { mSystem_DbConnect.Close(); } mSystem_DbConnect.Dispose(); mSystem_DbConnect = null; } }
			return iRet;
		}
	}
}
