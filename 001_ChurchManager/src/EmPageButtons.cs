namespace ChurchManager
{

    /// <summary>
    /// 공통 상태 정의
    /// </summary>
    public enum EmPageActMove : int
    {
        /// <summary>
        /// These match the numbers in EmInputPopUpMode. SystemInputMode uses 1 for Add and 2 for
        /// Mody, so a cast between them changes meaning.
        /// </summary>
        Insert = 0,
        Mody = 1,
        View = 2
    }


    /// <summary>
    /// 성도정보상세정보의 버튼활성화에 사용되는 코드
    /// </summary>
    public enum EmChristDetailButton : int
    {
        none = 0,
        saveToNew = 1,
        saveToMody = 2,
        SaveToClose = 3,
        saveToAddFamily = 4,
        modyToNone = 5,
        modyToClose = 6,
        ModyBaseToNewFamily = 7
    }

    namespace Library {
    /// <summary>
    /// 관리자 수정모드
    /// </summary>
    public enum EmPageAdminEditMode : int
    {
        modeId = 0,
        modeDt = 1
    }
    }

    /// <summary>
    /// 사용자 정의값 수정모드
    /// </summary>
    public enum EmOptionEditMode : int
    {
        /// <summary>
        /// No member is 0, so default(EmOptionEditMode) has no name.
        /// </summary>
        useInitMode = 1,
        useUsingMode = 2
    }

  
    namespace Library {
    /// <summary>
    /// 팝업입력담당 상태 정의
    /// </summary>
    public enum EmInputPopUpMode : int
    {
        Insert = 0,
        Update = 1,
        View = 2,
        None = 3
    }
    }

    /// <summary>
    /// 미수 성도 보기 
    /// </summary>
    public enum EmSearchOfferingChristMode : int
    {
        /// <summary>
        /// No explicit numbers: allDebtor is 0 and Debtor_Anonymous is 3.
        /// </summary>
        allDebtor,
        /// <summary>
        /// 성도만
        /// </summary>
        Debtor_Christ,
        /// <summary>
        /// 비신자만
        /// </summary>
        Debtor_NotChrist,
        /// <summary>
        /// 무명만
        /// </summary>
        Debtor_Anonymous
    }
}
