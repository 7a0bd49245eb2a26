/*
 * Sets a group of static on/off flags from a SystemVersion value, and holds a separate static
 * version value and default phone text in App_. Set_Version_Permission first writes a baseline to
 * every flag except is_use_910_SysteSetup. The switch then raises or lowers flags for the chosen
 * version group. Callers read the public fields afterward, so the method must run before any flag
 * is checked.
 */
using System;

namespace ChurchManager
{
    internal static class App_Version_Control
    {
        #region [VERSION CONTROL PERMISSION PROPERTIES]
                
        /// <summary>
        /// Holds the value passed to the last Set_Version_Permission call, and keeps its default
        /// until that first call.
        /// </summary>
        public static SystemVersion is_Version;
        public static bool is_open_000;
        public static bool is_open_100;
        public static bool is_open_200;
        public static bool is_open_300;
        public static bool is_used_310;
        public static bool is_open_400;
        public static bool is_open_500;
        public static bool is_open_900;
        public static bool is_open_910;
        public static bool is_open_920;
        public static bool is_open_930;

        public static bool is_use_910_SysteSetup;
        #endregion
        static App_Version_Control()
        {
        }
        
        /// <summary>
        /// Each call rewrites the baseline flags, so results do not mix two versions. The exception
        /// is is_use_910_SysteSetup, which the baseline leaves alone.
        /// </summary>
        public static void Set_Version_Permission(SystemVersion geVersion)
        {
            is_Version = geVersion;

            // Version 0 시스템관련은 항시 사용이 가능하되.. 엔드 주민번호 보안여부는 구분하여 설정되어야 한다.
            is_open_000 = true;
            is_open_100 = false;
            is_open_200 = false;
            is_open_300 = false;
            is_open_400 = false;
            is_open_500 = false;
            is_open_900 = true;
            is_used_310 = false;

            is_open_910 = true;
            is_open_920 = true;
            is_open_930 = true;

            // For DCM_OM, the baseline plus this case leaves 000, 100, 200, 300, used_310, 900,
            // 910, 920 and 930 on, and leaves 400, 500 and the setup flag off.
            switch (geVersion)
            {
                case SystemVersion.DCM_F:
                    // DCM_F is the one case that turns off the 000 flag, and it leaves 300 off as
                    // the baseline set it.
                    is_open_000 = false;
                    is_open_100 = true;
                    is_open_200 = true;
                    is_use_910_SysteSetup = true;
                    break;

                case SystemVersion.DCM_L:
                case SystemVersion.DCM_LP:
                case SystemVersion.DCM_LM:
                case SystemVersion.DCM_LS:
                    is_open_100 = true;
                    is_open_200 = true;
                    is_open_300 = true;
                    is_used_310 = false;
                    is_use_910_SysteSetup = true;
                    break;

                case SystemVersion.DCM_O:
                case SystemVersion.DCM_OP:
                    is_open_100 = true;
                    is_open_200 = true;
                    is_open_300 = true;
                    is_used_310 = false;
                    is_use_910_SysteSetup = false;
                    break;

                case SystemVersion.DCM_OM:
                case SystemVersion.DCM_OAM:
                    is_open_100 = true;
                    is_open_200 = true;
                    is_open_300 = true;
                    is_used_310 = true;
                    is_use_910_SysteSetup = false;
                    break;

                case SystemVersion.DCM_D:
                    is_open_100 = true;
                    is_open_200 = true;
                    is_open_300 = true;
                    is_used_310 = true;
                    is_open_400 = false;
                    is_open_500 = false;

                    // DCM_D is the only case that turns off the 910, 920 and 930 flags.
                    is_open_910 = false;
                    is_open_920 = false;
                    is_open_930 = false;
                    is_use_910_SysteSetup = false;
                    break;
                // None and any unlisted value keep the baseline, and is_use_910_SysteSetup keeps
                // whatever an earlier call set (false before any call).
                case SystemVersion.None:
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// Holds a version value separate from App_Version_Control.is_Version and a default phone text,
    /// both set by the static constructor before the class is first used.
    /// </summary>
    internal static class App_
    {
        internal static SystemVersion sysVersion;
        internal static string DefaultCustomerTelNo;

        static App_()
        {
            sysVersion = SystemVersion.None;
            DefaultCustomerTelNo = "02-000-0000";
        }
    }
}
