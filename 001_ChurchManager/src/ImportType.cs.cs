namespace ChurchManager
{
    /// <summary>
    /// Declaration order is not numeric order: Offering 733 and Income 734 are declared after
    /// Expense 741 and Import 742.
    /// </summary>
    public enum ImportType : int
    {
        income = 1,
        cost = 2,
        assets = 3,
        in_default = 101,
        in_Offering = 102,

        /// <summary>
        /// 지출
        /// </summary>
        Expense = 741,

        Import = 742,

        Offering = 733,

        /// <summary>
        /// 헌금지출
        /// </summary>
        Income = 734
    }
    public enum paymentType : int
    {
        /// <summary>
        /// 일반
        /// </summary>
        Nomal = 735,

        /// <summary>
        /// 기타
        /// </summary>
        Etc = 736
    }
}
