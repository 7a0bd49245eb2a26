/*
 * Shows one of four Excel report templates in a DevExpress spreadsheet control and lets the user
 * save a copy or print it. A button's command parameter, "a01" to "a04", picks the report.
 * mGet_FileUrl turns that code into a template path, the trimmed string_SelectYear and a title,
 * and getExcelDocument loads the template into the control. str_excel_type keeps the last
 * requested code, and refresh, the year box keys, saving and printing all read it. None of them
 * show a report until getExcelDocument has run.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager;
using ChurchManager.Library;
using DevExpress.Spreadsheet;
using Microsoft.Win32;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
	public partial class SimpleBookPrintPage : UserControl
	{
		public object obj_Parent_Frame;

		/// <summary>
		/// Set from outside this class. mGet_FileUrl calls Trim on it, so it must be non-null
		/// before any report is requested or saved.
		/// </summary>
		public string string_SelectYear;

		/// <summary>
		/// The constructor sets this to true and the first Loaded event clears it, so
		/// m_Initialize_Class runs only once even if the control is loaded again.
		/// </summary>
		private bool win_is_class_Initialized_Proc;

		private bool _IsFireEvent;

		/// <summary>
		/// Null until getExcelDocument is called with a non-empty code; after that it keeps the
		/// latest code, even one whose template failed to load.
		/// </summary>
		private string str_excel_type;

		public SimpleBookPrintPage()
		{
			InitializeComponent();
			win_is_class_Initialized_Proc = true;
		}

		private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
		{
			if (win_is_class_Initialized_Proc)
			{
				win_is_class_Initialized_Proc = false;
				_IsFireEvent = false;
				m_Initialize_Class();
			}
		}

		private void m_Initialize_Class()
		{
			try
			{
				_IsFireEvent = true;
				_IsFireEvent = false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				_IsFireEvent = false;
			}
		}

		private void button_c_reflash_Click(object sender, RoutedEventArgs e)
		{
			// Reloads the report now shown.
			if (!string.IsNullOrEmpty(str_excel_type)) getExcelDocument(str_excel_type);
		}

		/// <summary>
		/// Returns {path, trimmed year, title}. For example, "a02" gives App.StrDocumentUrl +
		/// "B01_SimpleBook\\A22_SimpleBook_Report_02.xlsx" with its title. An unknown code leaves
		/// the path and title as empty strings, and callers treat an empty path as no report.
		/// </summary>
		private string[] mGet_FileUrl(string str_DocType)
		{
			string[] result = new string[3] { "", "", "" };
			string filePath = string.Empty;
			string year = string.Empty;
			string title = string.Empty;
			year = string_SelectYear.Trim();
			switch (str_DocType)
			{
			case "a01":
				filePath = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_Report_01.xlsx";
				title = "총수입금액및필요경비명세서";
				break;
			case "a02":
				filePath = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_Report_02.xlsx";
				title = "간편장부소득금액계산서";
				break;
			case "a03":
				filePath = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_status_01.xlsx";
				title = "거래유형별 거래현황";
				break;
			case "a04":
				filePath = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_status_02.xlsx";
				title = "유형별/기간별 집계표";
				break;
			}
			result[0] = filePath;
			result[1] = year;
			result[2] = title;
			return result;
		}

		/// <summary>
		/// The a03 search panel is hidden first, so every other code leaves it hidden, including an
		/// empty code.
		/// </summary>
		internal void getExcelDocument(string str_DocType)
		{
			stack_a03_search.Visibility = Visibility.Collapsed;
			if (str_DocType == "a03")
			{
				stack_a03_search.Visibility = Visibility.Visible;
			}
			if (string.IsNullOrEmpty(str_DocType))
			{
				return;
			}
			// The code is stored before the path and file checks, so refresh and the year keys
			// retry the same report after a missing-file message.
			str_excel_type = str_DocType;
			string[] fileInfo = mGet_FileUrl(str_DocType);
			text_Select_Title.Text = fileInfo[2];
			string filePath = fileInfo[0];
			if (string.IsNullOrEmpty(filePath))
			{
				return;
			}
			if (!File.Exists(filePath))
			{
				MessageBox.Show("문서파일이 없습니다. 고객센터에 문의하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Hand);
				return;
			}
			// The control gets a new empty workbook before loading, so after a failed load it no
			// longer shows the previous report.
			dxExcel.Document.CreateNewDocument();
			IWorkbook document = dxExcel.Document;
			try
			{
				// The template is only read, so it opens even when it is read-only or another
				// program has it open for writing.
				using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					document.LoadDocument(stream, DocumentFormat.Xlsx);
				}
				// Headers and gridlines are hidden only after a successful load, and gridlines
				// only on the first worksheet.
				dxExcel.Options.View.ShowColumnHeaders = false;
				dxExcel.Options.View.ShowRowHeaders = false;
				document.Worksheets[0].ActiveView.ShowGridlines = false;
			}
			catch (IOException ex)
			{
				MessageBox.Show("다른 프로그램에서 사용중입니다.\n프로그램 종료후 다시 시도하여 주세요.\n\n" + ex.Message.ToString(), "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
			catch (Exception ex)
			{
				MessageBox.Show("파일열기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
		}

		/// <summary>
		/// The page is disabled and the main window's loading overlay is shown while the template
		/// loads; the finally block restores both even if loading throws.
		/// </summary>
		private void butten_select_type(object sender, RoutedEventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			base.IsEnabled = false;
			CommUtility.fGetMainFrameWindow().m_LoadingShow();
			try
			{
				getExcelDocument(((Button)sender).CommandParameter.ToString());
			}
			finally
			{
				base.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}

		/// <summary>
		/// Only Escape and Enter act, and both reload the report now shown. With no report yet,
		/// getExcelDocument only hides the a03 panel and returns.
		/// </summary>
		private void textEdit_Select_Year_KeyUp(object sender, KeyEventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			bool isConfirmKey = false;
			if (e.Key == Key.Escape)
			{
				isConfirmKey = true;
			}
			else if (e.Key == Key.Return)
			{
				isConfirmKey = true;
			}
			if (!isConfirmKey)
			{
				return;
			}
			try
			{
				base.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				// The sender here is the year text box, so the current report type is reloaded.
				getExcelDocument(str_excel_type);
			}
			finally
			{
				base.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}

		private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
		{
			// The file name uses the title of the template now loaded; the year fills the part in
			// brackets.
			string[] fileInfo = mGet_FileUrl(str_excel_type);
			SaveFileDialog saveDialog = new SaveFileDialog();
			// With a year Y, code "a02" suggests "간편장부소득금액계산서 (Y귀속)".
			saveDialog.FileName = $"{fileInfo[2]} ({fileInfo[1]}귀속)";
			saveDialog.DefaultExt = ".xlsx";
			bool? dialogResult = saveDialog.ShowDialog();
			string fileName = "";
			if (dialogResult == true)
			{
				fileName = saveDialog.FileName;
			}
			// A cancelled dialog leaves fileName empty, so nothing is written.
			if (!string.IsNullOrWhiteSpace(fileName))
			{
				IWorkbook document = dxExcel.Document;
				// FileMode.Create overwrites an existing file; a failure while saving is reported.
				try
				{
					using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
					{
						document.SaveDocument(stream, DocumentFormat.Xlsx);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("파일저장에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
			}
		}

		private void button_Print_Click(object sender, RoutedEventArgs e)
		{
			mExcel_Print(false);
		}

		private void button_Print_Preview_Click(object sender, RoutedEventArgs e)
		{
			mExcel_Print(true);
		}

		/// <summary>
		/// Print settings are written to the first worksheet on every call: "a04" prints landscape
		/// without fit-to-page, and every other code prints portrait, fitted to the page.
		/// </summary>
		private void mExcel_Print(bool isPrivew)
		{
			IWorkbook document = dxExcel.Document;
			if (str_excel_type == "a04")
			{
				document.Worksheets[0].ActiveView.Orientation = PageOrientation.Landscape;
				document.Worksheets[0].PrintOptions.FitToPage = false;
			}
			else
			{
				document.Worksheets[0].ActiveView.Orientation = PageOrientation.Portrait;
				document.Worksheets[0].PrintOptions.FitToPage = true;
			}
			if (isPrivew)
			{
				dxExcel.ShowPrintPreview();
			}
			else
			{
				dxExcel.ShowPrintDialog();
			}
		}

		private void combo_biz_type_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{
		}

		private void combo_biz_section_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{
		}
	}
}
