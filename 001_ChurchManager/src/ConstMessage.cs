namespace ChurchManager
{
    //1.0.2.2_100_000 코드규칙에따라 정리합니다.
    /// <summary>
    /// 사용하는 문장은 미리 선언하에 사용한다.
    /// 다국어가 지원되면 ini파일을 읽어 설정 정의를 할 수  있으므로 
    /// 라이센스 키를 읽어서 생성하는 반응형의 방법은 안됨. 
    /// </summary>
    public static class ConstMessage
    {
        /// <summary>
        /// Constants are compiled into every caller, so changing a text requires rebuilding the
        /// assemblies that use it.
        /// </summary>
        public const string About = "About";
        public const string Warning = "Warning";
        public const string WebSite = "WebSite";

        public const string LanrevioSite = "http://www.vendorhome.example";

        /// <summary>
        /// File-dialog filter syntax is label, pipe, pattern. Joining both filters with another
        /// pipe offers either type.
        /// </summary>
        public const string XLSOpenFileFilter = "XLS document (*.xls)|*.xls";
        public const string XLSXOpenFileFilter = "XLSX document (*.xlsx)|*.xlsx";

        public const string MsgDbConError = "데이타베이스 설정이 잘못되었습니다.";
  
        public const string MsgChrist001 = "성도 등록이 실패하였습니다. 잠시후 다시 시도하여 주세요 ";

        //부서관련
        public const string MsgDepart001 = "조직명이 입력되지 않았습니다.";             //MsgOrgName01
        public const string MsgDepart002 = "상위조직이 선택되지 않았습니다.";           //MsgOrgName02
        public const string MsgDepart003 = "조직입력이 실패하였습니다. 잠시 후 다시 시도하여 주세요.";            //MsgOrgName02
        public const string MsgDepart004 = "조직조회가 실패하였습니다. 재조회 하여 주세요";            //MsgListSearchFail
        public const string MsgDepart005 = "";            //MsgOrgName02
    }
}
