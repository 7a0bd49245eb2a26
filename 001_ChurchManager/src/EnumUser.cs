/*
 * Declares the screen input modes and the numbered product versions.
 */
namespace ChurchManager
{
    /// <summary>
    /// Add is 1 and Mody is 2, even though Mody is declared first.
    /// </summary>
    public enum SystemInputMode : int
    {
        /// <summary>
        /// 화면보기
        /// </summary>
        None = 0,
        /// <summary>
        /// 수정하기
        /// </summary>
        Mody = 2,
        /// <summary>
        /// 추가하기
        /// </summary>
        Add = 1
    }

    public enum SystemVersion : int
    {
        None =0,
        DCM_D =300001,
        DCM_F = 300002,
        DCM_L = 301001,
        DCM_LP = 301002,
        DCM_LM = 301003,
        DCM_LS = 301009,

        DCM_N = 302001,
        DCM_NM = 302003,

        DCM_O = 303001,
        DCM_OP = 303002,
        DCM_OM = 303003,
        DCM_OAM = 303004,

        /// <summary>
        /// SCM_F has no explicit value, so it is one more than DCM_OAM: 303005.
        /// </summary>
        SCM_F

        
        
    }
}
