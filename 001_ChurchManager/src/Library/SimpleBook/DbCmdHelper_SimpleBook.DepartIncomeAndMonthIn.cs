/*
 * Reads yearly ledger figures from a Firebird database for the simple-book statistics views. One
 * method sums a chosen income or expense column per month for a year, with optional account,
 * organization and group filters. It returns that one summary row together with twelve chart rows
 * built from it. A second method totals income, income on accounts '101' and '102', and expense
 * for one ledger table, then takes their difference. A third groups income by account with
 * half-year, quarter, budget and percentage figures, and fills a table laid out by the schema
 * builder here. Each query method gets a connection from dbConDataHelper and disposes the command
 * and connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Windows;
using FirebirdSql.Data.FirebirdClient;
using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;

namespace ChurchManager.Library.SimpleBook {
	/// <summary>
	/// 간편장부 SQL 실행 함수들
	/// </summary>
	public partial class DbCmdHelper_SimpleBook {

		#region 함수 : f_SimpleBook_Summary_Sum_Income_Depart_By_Years
		/// <summary>
		/// 년 단위로 간편장부 의 특정 조직,부서,회계단위별 총합을 구하는 함수.
		/// </summary>
		/// <param name="arg_Year">장부에서 추출 년도</param>
		/// <param name="arg_sbook_TableName">장부 테이블명 (ex: dv_sbook_2024) </param>
		/// <param name="arg_Org_Tablename">조직부서관리 테이블명</param>
		/// <param name="arg_title_augre">질의 결과에 표시될 타이틀</param>
		/// <param name="arg_d1">수입/지출 구분</param>
		/// <param name="arg_is_Offering">헌금성 수입 (10일, 25일 집계) 여부</param>
		/// <param name="arg_org_Code">조직부서 코드</param>
		/// <param name="arg_org_Group1_Code">조직부서 대분류 코드</param>
		protected internal List<System.Data.DataTable> f_SimpleBook_Summary_Sum_Income_Depart_By_Years( int arg_Year, string arg_sbook_TableName, string arg_Org_Tablename, string arg_title_augre, string arg_d1, bool? arg_is_Offering, string arg_org_Code, string arg_org_Group1_Code ) {

			// Both table names and arg_d1 are required before any SQL is built; the year, title
			// and codes are not checked here.
			if ( String.IsNullOrWhiteSpace( arg_sbook_TableName ) ) {
				throw new Exception( "ExSS:1598 오류: 필수, 장부 데이터 필요. " );
			}
			if ( String.IsNullOrWhiteSpace( arg_Org_Tablename ) ) {
				throw new Exception( "ExSS:1599 오류: 필수, 조직부서 데이터 필요. " );
			}
			if ( String.IsNullOrEmpty( arg_d1 ) ) {
				throw new Exception( "ExSS:1600 오류: 필수, 수입/지출 구분 필요. " );
			}

			#region PART.1 전체 연간 수입 / 지출 별 데이타 필드셋팅

			// 항목별 처리 ...
			string amtField = "";

			// arg_d1 picks the amount column every SUM reads: "1" uses sb_in_amt, "2" uses
			// sb_ex_amt, and any other value leaves amtField empty.
			if ( !String.IsNullOrEmpty( arg_d1 ) ) {
				if ( arg_d1 == "1" ) {
					amtField = "sb_in_amt";
				} else if ( arg_d1 == "2" ) {
					amtField = "sb_ex_amt";
				}
			}
			string sWhere2 = "";

			// arg_is_Offering is three-way: null adds no account filter, true keeps only account
			// '101' rows, false keeps every other account.
			if ( arg_is_Offering != null ) {
				if ( ( bool )arg_is_Offering == true ) {
					sWhere2 = " and sb.sb_acc = '101' ";
				} else {
					sWhere2 = " and sb.sb_acc <> '101' ";
				}
			}

			// Each filter below is appended to sWhere2, so the offering, org code and group code
			// filters all apply together.
			if ( arg_org_Code != null ) {
				// Codes are sent as named parameters, not formatted into the text; a null code
				// means no filter on that field, while an empty string still filters on empty.
				sWhere2 += " and sb.sbo_org_code = @org_code ";
			}
			if ( arg_org_Group1_Code != null ) {
				// dgroup1 comes from the left-joined organization table, so a ledger row whose org
				// code has no match there has a null group and drops out whenever this filter is
				// on.
				sWhere2 += "  and d1.dgroup1=@org_group1_code ";
			}

			StringBuilder query_sums = new StringBuilder();
			// With no GROUP BY the query yields one aggregate row: amt_tot for the year plus
			// amt_m1..amt_m12 split by the month of sb_date, with COALESCE turning an empty set
			// into 0. Placeholders are {0} ledger table, {1} year as a literal, {2} amount column,
			// {3} extra filters and {4} organization table. Rows with a null or empty sbo_org_code
			// are excluded before any other filter.
			query_sums.Append( string.Format( @"
select  {1} as s_year,
        coalesce(sum(sb.{2}), 0) amt_tot,
        coalesce(sum( case when (extract(month from sb.sb_date)=1)  then (sb.{2}) else (0) end ), 0) amt_m1,
        coalesce(sum( case when (extract(month from sb.sb_date)=2)  then (sb.{2}) else (0) end ), 0) amt_m2,
        coalesce(sum( case when (extract(month from sb.sb_date)=3)  then (sb.{2}) else (0) end ), 0) amt_m3,
        coalesce(sum( case when (extract(month from sb.sb_date)=4)  then (sb.{2}) else (0) end ), 0) amt_m4,
        coalesce(sum( case when (extract(month from sb.sb_date)=5)  then (sb.{2}) else (0) end ), 0) amt_m5,
        coalesce(sum( case when (extract(month from sb.sb_date)=6)  then (sb.{2}) else (0) end ), 0) amt_m6,
        coalesce(sum( case when (extract(month from sb.sb_date)=7)  then (sb.{2}) else (0) end ), 0) amt_m7,
        coalesce(sum( case when (extract(month from sb.sb_date)=8)  then (sb.{2}) else (0) end ), 0) amt_m8,
        coalesce(sum( case when (extract(month from sb.sb_date)=9)  then (sb.{2}) else (0) end ), 0) amt_m9,
        coalesce(sum( case when (extract(month from sb.sb_date)=10) then (sb.{2}) else (0) end ), 0) amt_m10,
        coalesce(sum( case when (extract(month from sb.sb_date)=11) then (sb.{2}) else (0) end ), 0) amt_m11,
        coalesce(sum( case when (extract(month from sb.sb_date)=12) then (sb.{2}) else (0) end ), 0) amt_m12
from {0}  sb
    left join {4} d1 on (sb.sbo_org_code = d1.cd_code)
where (sb.sbo_org_code is not null  and  sb.sbo_org_code <> '' ) and extract(year from sb.sb_date) = {1} {3}", arg_sbook_TableName, arg_Year.ToString(), amtField, sWhere2, arg_Org_Tablename ) );

			// The command and connection made here are disposed in the finally block on success
			// and failure alike.
			FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
			FbCommand cmd = conn.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = query_sums.ToString();

			// Each code given is bound, matching its filter in sWhere2.
			if ( arg_org_Group1_Code != null ) {
				cmd.Parameters.Add( "@org_group1_code", FbDbType.VarChar ).Value = arg_org_Group1_Code;
			}
			if ( arg_org_Code != null ) {
				cmd.Parameters.Add( "@org_code", FbDbType.VarChar ).Value = arg_org_Code;
			}

			DataTable result1 = new DataTable();

			// The read runs inside a transaction. A fill failure rolls it back and rethrows, and
			// the outer catch wraps that rethrow and any other error with the database-settings
			// message, keeping the original as InnerException.
			try {
				CommUtility.fClose_mSystem_DbConnect( conn, dbConDataHelper.databaseServerType );
				FbTransaction UpdateSqlTran = conn.BeginTransaction();
				cmd.Transaction = UpdateSqlTran;

				try {
					FbDataAdapter da = new FbDataAdapter();
					da.SelectCommand = cmd;

					DataSet ds = new DataSet();
					// Fill puts the single aggregate row into the first table of a fresh DataSet;
					// that table is both returned and reshaped below.
					da.Fill( ds );
					result1 = ds.Tables[ 0 ];

				} catch ( System.Exception ex ) {
					UpdateSqlTran.Rollback();
					throw new Exception( ex.Message, ex );
				}
			} catch ( System.Exception ex ) {
				throw new Exception( "데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex );
			} finally {
				// The connection is closed first if it is still open, then disposed.
				if ( cmd != null ) {
					cmd.Dispose();
					cmd = null;
				}
				if ( conn != null ) {
					if ( conn.State != ConnectionState.Closed )
						conn.Close();
					conn.Dispose();
					conn = null;
				}
			}

			#endregion(끝) PART.1 전체 데이타 필드셋팅

			#region PART.3 차트용 데이타 필드셋팅
			// Long-format table for charting: one row per month with its year, label, month number
			// and amount.
			DataTable ResultReturn = new DataTable();
			ResultReturn.Columns.AddRange( new DataColumn[] {
				new DataColumn("TITLE", typeof( string )),
				new DataColumn("YY", typeof( int )),
				new DataColumn("MM", typeof( int )),
				new DataColumn("TT", typeof(int) )
			} );

			ResultReturn.Columns[ "YY" ].AllowDBNull = false;
			ResultReturn.Columns[ "MM" ].AllowDBNull = false;
			// TT defaults to 0, but every row written below sets it from the matching month
			// column.
			ResultReturn.Columns[ "TT" ].DefaultValue = 0;

			DataRow row_write = null;
			string cell = "";

			// Each source row expands into 12 rows. Example: with arg_Year 2024 and amt_m3 =
			// 50,000, the third row gets YY 2024, MM 3, TT 50,000 and TITLE "3" followed by
			// arg_title_augre. Columns are read as S_YEAR and AMT_Mi because Firebird stores
			// unquoted aliases in upper case.
			foreach ( DataRow row in result1.Rows ) {
				for ( int i = 1; i < 13; i++ ) {
					cell = "AMT_M" + i;
					row_write = ResultReturn.NewRow();
					row_write[ "YY" ] = row[ "S_YEAR" ];
					row_write[ "TITLE" ] = i.ToString() + arg_title_augre;
					row_write[ "MM" ] = i;
					row_write[ "TT" ] = row[ cell ];

					ResultReturn.Rows.Add( row_write );
				}
			}
			#endregion PART.3(끝) 차트용 데이타 필드셋팅

			// Index 0 holds the one-row summary including amt_tot; index 1 holds the twelve
			// monthly chart rows.
			return new List<DataTable>() { result1, ResultReturn };
		}
		#endregion



		/// <summary>
		/// 윈도우 DEV 의 DataSet 으로 입력하기.
		/// </summary>
		protected internal DataTable fSimpleBook_Statics_MonthIn_DataSet() {
			// Builds the empty table that fSimpleBook_Statics_MonthIn clears and fills. Text
			// columns default to empty and amounts default to 0.00, while the v1..v3 sort keys
			// have no default. The first column, named by an empty string, is not written by that
			// filling method.
			DataTable dt = new DataTable("list") {
				Columns = {
				{"",typeof(decimal)}
			}
			};

			dt.Columns.Add( "acc", typeof( string ) ).DefaultValue = "";
			dt.Columns.Add( "c1", typeof( string ) ).DefaultValue = "";
			dt.Columns.Add( "c2", typeof( string ) ).DefaultValue = "";
			dt.Columns.Add( "c3", typeof( string ) ).DefaultValue = "";
			dt.Columns.Add( "v1", typeof( int ) );
			dt.Columns.Add( "v2", typeof( int ) );
			dt.Columns.Add( "v3", typeof( int ) );

			// h1/h2 hold half-year sums, q1..q4 quarter sums and m1..m12 month sums, matching the
			// aliases of the income query by name.
			dt.Columns.Add( "h1", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "h2", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "q1", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "q2", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "q3", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "q4", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m1", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m2", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m3", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m4", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m5", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m6", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m7", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m8", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m9", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m10", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m11", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "m12", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "total_amount", typeof( Decimal ) ).DefaultValue = 0.00M;
			dt.Columns.Add( "budget_amount", typeof( Decimal ) ).DefaultValue = 0.00M;
			// rate holds a whole-number percentage; the filler rounds it to 0 decimals before
			// assigning it.
			dt.Columns.Add( "rate", typeof( int ) ).DefaultValue = 0;
			dt.Columns.Add( "remarks", typeof( string ) ).DefaultValue = "";
			return dt;
		}

		#region 함수 : f_SimpleBook_Statics_DateFrom_InOut
		/// <summary>
		/// 날짜로 기초, 수입, 지출 데이타 하나 얻기 (연도별 분류는 추가하는데 ..)
		/// </summary>
		/// <param name="arg_Year">년도</param>
		protected internal decimal[] fSimpleBook_Statics_DateFrom_InOut( int arg_Year ) {

			// A year below 1800 reads tblName_sbook_template; otherwise the "sbook" entry of the
			// map CommUtility.fn_get_sBook_TableName returns for that year is used.
			string sbookTable = tblName_sbook_template;

			if ( arg_Year >= 1800 ) {
				sbookTable = CommUtility.fn_get_sBook_TableName( arg_Year.ToString() )[ "sbook" ];
			}

			// Slot layout: [0] total income, [1] income on account '101', [2] income on account
			// '102', [3] t_out, [4] = [0] - [3]. Slots stay 0 when the table has no rows.
			decimal[] ret_values = new decimal[] { 0.00M, 0.00M, 0.00M, 0.00M, 0.00M };

			FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
			FbCommand cmd = conn.CreateCommand();
			cmd.CommandType = CommandType.Text;

			// One ungrouped row of four sums over the whole table with no date filter, so the
			// table chosen above sets the period. Without COALESCE, an empty table yields NULLs
			// here.
			cmd.CommandText = string.Format( $@" 
 select
         sum( case when (sb_type = '1' ) then (sb_in_amt) else (0) end ) t_in
       , sum( case when (sb_type = '1' and sb_acc = '101') then (sb_in_amt) else (0) end ) t_in1
       , sum( case when (sb_type = '1' and sb_acc = '102') then (sb_in_amt) else (0) end ) t_in2
       , sum( case when (sb_type = '2' ) then (sb_ex_amt) else (0) end ) t_out
from {sbookTable} " );

			// Same transaction and error-wrapping pattern as the summary method: a reader failure
			// rolls back and rethrows, and the outer catch adds the database-settings message.
			try {
				CommUtility.fClose_mSystem_DbConnect( conn, dbConDataHelper.databaseServerType );
				FbTransaction UpdateSqlTran = conn.BeginTransaction();
				cmd.Transaction = UpdateSqlTran;
				try {
					FbDataReader rd = cmd.ExecuteReader();
					while ( rd.Read() ) {
						// DBNull prints as an empty string, and a failed TryParse writes 0 into
						// the slot, so a NULL sum becomes 0 instead of throwing.
						Decimal.TryParse( rd[ 0 ].ToString(), out ret_values[ 0 ] );
						Decimal.TryParse( rd[ 1 ].ToString(), out ret_values[ 1 ] );
						Decimal.TryParse( rd[ 2 ].ToString(), out ret_values[ 2 ] );
						Decimal.TryParse( rd[ 3 ].ToString(), out ret_values[ 3 ] );
					}

					// Example: with t_in 1,000,000 and t_out 300,000, slot 4 holds 700,000.
					ret_values[ 4 ] = ret_values[ 0 ] - ret_values[ 3 ];

				} catch ( System.Exception ex ) {
					UpdateSqlTran.Rollback();
					throw new Exception( ex.Message, ex );
				}
			} catch ( System.Exception ex ) {
				throw new Exception( "데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex );
			} finally {
				if ( cmd != null ) {
					cmd.Dispose();
					cmd = null;
				}
				if ( conn != null ) {
					if ( conn.State != ConnectionState.Closed )
						conn.Close();
					conn.Dispose();
					conn = null;
				}
			}
			return ret_values;
		}
		#endregion

		#region 함수 : fSimpleBook_Statics_MonthIn
		/// <summary>
		/// 중분류 (장년,청년,중고등) 별 수입 통계 데이타 얻기
		/// </summary>
		/// <param name="arg_Year">년도</param>
		/// <param name="argDt">EdiGrid 원도우 바인딩용 원도우의 (EdiGrid) ItemSource 의 Type</param>
		protected internal bool fSimpleBook_Statics_MonthIn( int arg_Year, DataTable argDt ) {   // DataTable (or DataView )

			// rateDefault scales the total-to-budget ratio into a percentage.
			const int rateDefault = 100;
			string sbookTable = tblName_sbook_template;

			// The table is chosen by the same 1800 rule as the totals method.
			if ( arg_Year >= 1800 ) {
				sbookTable = CommUtility.fn_get_sBook_TableName( arg_Year.ToString() )[ "sbook" ];
			}
			bool ret_result = true;

			// argDt must carry every column that fSimpleBook_Statics_MonthIn_DataSet creates,
			// since each is written by name below. It is cleared and refilled in place, so the
			// caller's table object and schema stay the same.
			if ( argDt == null ) {
				throw new Exception( "입력할 데이터가 부족합니다." );
			}
			var dt = argDt;
			dt.Clear();

			FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
			FbCommand cmd = conn.CreateCommand();
			cmd.CommandType = CommandType.Text;

			// fi_summary groups income rows (sb_type 1) by account sb_cm_acc, summing the year,
			// each month, each half and each quarter. The outer select links the account code to
			// up to four levels in tblCodeData through cd_d1..cd_d4, and takes the first budget
			// row for @year, or 0. acc joins levels 2–4 with '>'; a missing level drops its text
			// and its '>', e.g. c2 "A", c3 "B", c4 null gives "A>B".
			cmd.CommandText = string.Format( $@"
with fi_summary as (
select  sb_cm_acc
    , coalesce(sum(coalesce(sb_in_amt,0)),0) as total_amount
    , coalesce( sum( case when ( extract(month from sb_date) = 1 ) then (sb_in_amt) else (0) end ),0) m1
    , coalesce( sum( case when ( extract(month from sb_date) = 2 ) then (sb_in_amt) else (0) end ),0) m2
    , coalesce( sum( case when ( extract(month from sb_date) = 3 ) then (sb_in_amt) else (0) end ),0) m3
    , coalesce( sum( case when ( extract(month from sb_date) = 4 ) then (sb_in_amt) else (0) end ),0) m4
    , coalesce( sum( case when ( extract(month from sb_date) = 5 ) then (sb_in_amt) else (0) end ),0) m5
    , coalesce( sum( case when ( extract(month from sb_date) = 6 ) then (sb_in_amt) else (0) end ),0) m6
    , coalesce( sum( case when ( extract(month from sb_date) = 7 ) then (sb_in_amt) else (0) end ),0) m7
    , coalesce( sum( case when ( extract(month from sb_date) = 8 ) then (sb_in_amt) else (0) end ),0) m8
    , coalesce( sum( case when ( extract(month from sb_date) = 9 ) then (sb_in_amt) else (0) end ),0) m9
    , coalesce( sum( case when ( extract(month from sb_date) = 10 ) then (sb_in_amt) else (0) end ),0) m10
    , coalesce( sum( case when ( extract(month from sb_date) = 11 ) then (sb_in_amt) else (0) end ),0) m11
    , coalesce( sum( case when ( extract(month from sb_date) = 12 ) then (sb_in_amt) else (0) end ),0) m12
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 6) then (sb_in_amt) else (0) end ),0) h1
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 12) then (sb_in_amt) else (0) end ),0) h2
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 3) then (sb_in_amt) else (0) end ),0) q1
    , coalesce( sum( case when ( extract(month from sb_date) >= 4 and extract(month from sb_date) <= 6) then (sb_in_amt) else (0) end ),0) q2
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 9) then (sb_in_amt) else (0) end ),0) q3
    , coalesce( sum( case when ( extract(month from sb_date) >= 10 and extract(month from sb_date) <= 12) then (sb_in_amt) else (0) end ),0) q4
    , 0 as rate
from {sbookTable} fi
where sb_type=1
group by sb_cm_acc
)
select fi.*
    ,cca.cd_seq v1, ccb.cd_seq v2, ccc.cd_seq v3, ccd.cd_seq v4
    ,cca.cd_text c1, ccb.cd_text c2, ccc.cd_text c3, ccd.cd_text c4
    ,coalesce(ccb.cd_text,'') || coalesce('>'||ccc.cd_text,'') || coalesce('>'||ccd.cd_text,'') as acc
    ,coalesce(
        (select FIRST 1 ba.ba_amount from dv_a22b04_budget_account ba where ba.ba_year = @year and fi.sb_cm_acc = ba.ba_account )
     ,0) budget_amount
from fi_summary fi
    left outer join {tblCodeData} ccm on (fi.sb_cm_acc = ccm.cd_code )
    left outer join {tblCodeData} cca on (ccm.cd_d1 = cca.cd_seq )
    left outer join {tblCodeData} ccb on (ccm.cd_d2 = ccb.cd_seq )
    left outer join {tblCodeData} ccc on (ccm.cd_d3 = ccc.cd_seq )
    left outer join {tblCodeData} ccd on (ccm.cd_d4 = ccd.cd_seq )
" );
			// The year is bound as text for the ba_year comparison in the budget subquery.
			cmd.Parameters.Add( "@year", FbDbType.VarChar ).Value = arg_Year.ToString();

			try {
				CommUtility.fClose_mSystem_DbConnect( conn, dbConDataHelper.databaseServerType );
				FbTransaction UpdateSqlTran = conn.BeginTransaction();
				cmd.Transaction = UpdateSqlTran;
				try {
					FbDataReader rd = cmd.ExecuteReader();
					DataRow tmp_row = null;
					while ( rd.Read() ) {
						tmp_row = dt.NewRow();
						// Only levels 1–3 are copied; the query's c4 and v4 are not kept. A
						// missing alias or column makes the indexer throw.
						tmp_row[ "acc" ] = rd[ "acc" ];
						tmp_row[ "c1" ] = rd[ "c1" ];
						tmp_row[ "c2" ] = rd[ "c2" ];
						tmp_row[ "c3" ] = rd[ "c3" ];
						tmp_row[ "v1" ] = rd[ "v1" ];
						tmp_row[ "v2" ] = rd[ "v2" ];
						tmp_row[ "v3" ] = rd[ "v3" ];
						tmp_row[ "h1" ] = rd[ "h1" ];
						tmp_row[ "h2" ] = rd[ "h2" ];
						tmp_row[ "q1" ] = rd[ "q1" ];
						tmp_row[ "q2" ] = rd[ "q2" ];
						tmp_row[ "q3" ] = rd[ "q3" ];
						tmp_row[ "q4" ] = rd[ "q4" ];
						tmp_row[ "m1" ] = rd[ "m1" ];
						tmp_row[ "m2" ] = rd[ "m2" ];
						tmp_row[ "m3" ] = rd[ "m3" ];
						tmp_row[ "m4" ] = rd[ "m4" ];
						tmp_row[ "m5" ] = rd[ "m5" ];
						tmp_row[ "m6" ] = rd[ "m6" ];
						tmp_row[ "m7" ] = rd[ "m7" ];
						tmp_row[ "m8" ] = rd[ "m8" ];
						tmp_row[ "m9" ] = rd[ "m9" ];
						tmp_row[ "m10" ] = rd[ "m10" ];
						tmp_row[ "m11" ] = rd[ "m11" ];
						tmp_row[ "m12" ] = rd[ "m12" ];
						tmp_row[ "total_amount" ] = rd[ "total_amount" ];
						tmp_row[ "budget_amount" ] = rd[ "budget_amount" ];
						// 백분율 계산

						decimal? total_amount = tmp_row[ "total_amount" ] as decimal?;
						// as decimal? yields null for DBNull or any non-decimal value, sending the
						// row to a 0 rate. Example: total 1,500,000 against budget 2,000,000 gives
						// 1,500,000 / 2,000,000 * 100 = 75. decimal.Round uses banker's rounding,
						// so 62.5 becomes 62.
						decimal? budget_amount = tmp_row[ "budget_amount" ] as decimal?;
						if ( total_amount != null && budget_amount != null ) {
							// Either value being 0 also gives a 0 rate, which keeps a zero budget
							// from reaching the division.
							if ( total_amount != 0 && budget_amount != 0 ) {
								var rateAmt = decimal.Round( ( decimal )( total_amount / budget_amount * rateDefault ), 0 );
								tmp_row[ "rate" ] = rateAmt;
							} else {
								tmp_row[ "rate" ] = 0.00M;
							}
						} else {
							tmp_row[ "rate" ] = 0.00M;
						}
						dt.Rows.Add( tmp_row );
					}

					// The transaction is committed only after every row has been read and added;
					// the reader is then closed on this success path.
					UpdateSqlTran.Commit();

					if ( !rd.IsClosed ) {
						rd.Close();
						rd.Dispose();
						rd = null;
					}
				} catch ( System.Exception ex ) {
					// ret_result turns false only just before a rethrow, so a returned value is
					// always true and a failure reaches the caller as an exception.
					ret_result = false;
					UpdateSqlTran.Rollback();
					throw new Exception( ex.Message, ex );
				}
			} catch ( System.Exception ex ) {
				throw new Exception( "데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex );
			} finally {
				if ( cmd != null ) {
					cmd.Dispose();
					cmd = null;
				}
				if ( conn != null ) {
					if ( conn.State != ConnectionState.Closed )
						conn.Close();
					conn.Dispose();
					conn = null;
				}
			}

			return ret_result;
		}
		#endregion
	} // End Class : DbCmdHelper_SimpleBook
} // End Namespace ChurchManager.Library.SimpleBook
