using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using ChurchManager.Library;
using System.Xml.Serialization;


namespace ChurchManager.ViewWindow.Pages
{
	#region 세례학습 처리내용에 대한 클래스
	/// <summary>
	/// Plain field holder. The constructor resets only the string fields, so the bool fields stay
	/// false and att_Date stays DateTime.MinValue.
	/// </summary>
	public class _110701_Baptism_Setup_Data
	{
		/// <summary>
		/// 처리여부
		/// </summary>
		public bool rtn_Is_Process;

		/// <summary>
		/// 출석일자
		/// </summary>
		public DateTime att_Date;

		/// <summary>
		/// 출석 처리 예배명/과
		/// </summary>
		public string dtt_Worship_Name;

		/// <summary>
		/// 출석 처리 예배코드
		/// </summary>
		public string dtt_Worship_Code;

		/// <summary>
		/// 출석 처리 예배 오후 여부
		/// </summary>
		public string dtt_Worship_Check_Place;

		/// <summary>
		/// 출석 처리 부서
		/// </summary>
		public bool dtt_Org_Search;

		/// <summary>
		/// 출석 대상 부서 년도
		/// </summary>
		public string dtt_Org_year;

		/// <summary>
		/// 출석 처리 부서 년도
		/// </summary>
		public string dtt_Org_yearid;

		/// <summary>
		/// 출석 처리 부서 분류코드
		/// </summary>
		public string dtt_Org_Type;

		/// <summary>
		/// 출석 처리 부서 코드
		/// </summary>
		public string dtt_Org_Code;

		/// <summary>
		/// 출석 처리 부서 명
		/// </summary>
		public string dtt_Org_Name;


		#region ※ 클래스 센스쳐

		/// <summary>
		/// 메니저 일반 생성자
		/// </summary>
		public _110701_Baptism_Setup_Data()
		{
			// 데이타 초기화 처리
			this.m_Initialize_Data();
		}

		/// <summary>
		/// 데이타 초기화 처리
		/// </summary>
		public void m_Initialize_Data()
		{

			// Only the string fields are nulled; rtn_Is_Process, att_Date and dtt_Org_Search keep
			// their values when this is called again.
			this.dtt_Worship_Name = null;
			this.dtt_Worship_Check_Place = null;
			this.dtt_Worship_Code = null;

			this.dtt_Worship_Name = null;
			this.dtt_Org_year = null;
			this.dtt_Org_yearid = null;
			this.dtt_Org_Type = null;
			this.dtt_Org_Code = null;
			this.dtt_Org_Name = null;
		}

		#endregion

	}
	#endregion


	/// <summary>
	/// _110701_Baptism_Setup_Win.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class _110701_Baptism_Setup_Win
	{

		private _110701_Baptism_Setup_Data setupData_in;
		private _110701_Baptism_Setup_Data setupDataRtn;

		private bool _IsFireEvent = false;

		/// <summary>
		/// Stores both arguments, then initializes right away, before Loaded fires.
		/// </summary>
		public _110701_Baptism_Setup_Win(_110701_Baptism_Setup_Data argData_In, _110701_Baptism_Setup_Data argData_Rtn)
		{
			InitializeComponent();

			// 전달 파라메터
			this.setupData_in = argData_In;

			// 받는 파라메터
			this.setupDataRtn = argData_Rtn;

			this.m_Initialize_Class();
		}








		#region ========== 메인화면 설정 ==========

		/// <summary>
		/// 창이 로드 되고 나서
		/// </summary>
		private void _Windows_Loaded_Event(object sender, RoutedEventArgs e)
		{
		}











		/// <summary>
		/// 클래스 초기화
		/// </summary>
		private void m_Initialize_Class()
		{

			// _IsFireEvent is reset in the finally below, so it never stays true even when setup
			// throws.
			this._IsFireEvent = true;

			// From here on this window holds the argData_Rtn object the caller passed in, or a new
			// instance when none was passed.
			if (this.setupDataRtn == null)
				this.setupDataRtn = new _110701_Baptism_Setup_Data();

			try
			{



			}
			catch
			{
				throw;
			}
			finally
			{
				this._IsFireEvent = false;
			}



			// Queued at Normal priority, so it runs only after the constructor has returned.
			Dispatcher.BeginInvoke(new ThreadStart(delegate ()
			{


			}), System.Windows.Threading.DispatcherPriority.Normal, null);

		}

		#endregion


		#region ==================== 메인화면 컨트롤 클릭 이벤트 처리 ====================


		/// <summary>
		/// 닫기 버튼 클릭시
		/// </summary>
		private void btn_select_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		#endregion

		#region ========== 일자 필터 처리 ==========

		private void dateEdit_ChristDeatil_Filter_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
		{
		}

		#endregion

	}
}
