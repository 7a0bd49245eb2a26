namespace ChurchManager.Message
{
    /// <summary>
    /// 문자 서비스 연동회원 정보
    /// 로컬 데이터베이스(CODE_DEFINE : MSGLINKUSER)에 저장된다. (auth_LinkUser_Certi_Select / auth_LinkUser_Certi_Update)
    /// </summary>
    public class Message_Popbill_LinkUser
    {
        /// <summary>연동 아이디</summary>
        public string LinkID;
        /// <summary>연동 비밀키</summary>
        public string SecretKey;
        /// <summary>연동회원 사업자번호</summary>
        public string CorpNum;
        /// <summary>연동회원 아이디</summary>
        public string UserID;
        /// <summary>테스트 서버 사용 여부</summary>
        public bool IsTest;
        /// <summary>서비스 가입 여부</summary>
        public bool Is_Registed;

        public Message_Popbill_LinkUser()
        {
            LinkID = null;
            SecretKey = null;
            CorpNum = null;
            UserID = null;
            IsTest = false;
            Is_Registed = false;
        }
    }
}
