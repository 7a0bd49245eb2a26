namespace ChurchManager
{
    /// <summary>
    /// 공통 상태 정의
    /// </summary>
    public enum ChristMoveAction : int
    {
        /// <summary>
        /// These have no explicit numbers, so values follow declaration order: Left is 0 and
        /// RightDown is 8.
        /// </summary>
        Left,
        Right,
        Up,
        Down,
        Center,
        LeftUp,
        LeftDown,
        RightUp,
        RightDown
    }
    /// <summary>
    /// 선택된 성도가 보이는곳 구분
    /// </summary>
    public enum SelectedChristMode : int
    { 

        /// <summary>
        /// Zero is what an unset SelectedChristMode holds; the screens use 1 to 4.
        /// </summary>
        None=0,

        /// <summary>
        /// 예배출석화면
        /// </summary>
        LocalWorship = 1,
        /// <summary>
        /// 가정심방히스토리화면
        /// </summary>
        SimpleChristianData = 2,
        /// <summary>
        /// 조직화면
        /// </summary>
        SimpleOrganization = 3,
        /// <summary>
        /// 빠른가족구성화면
        /// </summary>
        FamilyListFast = 4,
    }
}
