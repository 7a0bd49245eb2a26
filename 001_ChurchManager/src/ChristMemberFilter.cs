namespace ChurchManager
{
    //1.0.1.7
    public enum ChristMemberFilter:int
    {
        /// <summary>
        /// Members after ChristSEQ = 3 count on from it: ChristCode is 4, ChristName is 5, and so
        /// on to Email at 9. Inserting one renumbers the rest.
        /// </summary>
        None=0,
        DetailFilter = 1,
        AllFilter = 2,

        /// <summary>
        /// 성도일련번호 -ChristSeq = 0,
        /// </summary>
        ChristSEQ = 3,
        /// <summary>
        ///     성별                           -ChristSex = 13,
        /// </summary>
        ChristCode,
        /// <summary>
        ///     성도이름순                 -ChristName = 1,
        /// </summary>
        ChristName,
        /// <summary>
        ///생일 BirthDay
        /// </summary>
        Birthday,
        /// <summary>
        /// TelNo - 전화번호
        /// </summary>
        TelNo,
        /// <summary>
        ///  HpNo - 핸드폰번호
        /// </summary>
        HpNo,
        /// <summary>
        ///  이메일주소
        /// </summary>
        Email

    }

}
