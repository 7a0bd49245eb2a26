using System;
using System.Data;
using System.Linq;

namespace ChurchManager.Library
{
    /// <summary>
    /// Raises the browser emulation level for this process to the installed Internet Explorer major
    /// version.
    /// </summary>
    internal class DefaultRespectDocType
    {
        #region === Private ===
        //레지스트리 키에서 인터넷 익스플로러 버전 설정 
        internal void SetIE_MaxVersion_RegKey()
        {
            // WebBrosewr Cotrol 인스턴스된 Process 이름 추출 
            string appName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
            SetIE_MAx_KeyforWebBrowserControl(appName);
        }

        internal int GetBrowserVersion()
        {
            string strKeyPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer";
            // Every one of these values is read and the largest major number wins.
            string[] ls_values = new string[] { "svcVersion", "svcUpdateVersion", "Version", "W2kVersion" };
            //Iterate through the values and keep the highest major version:
            int ll_version = 0;
            for (int i = 0; i < ls_values.Length; i++)
            {
                // A missing value falls back to "0", so it adds nothing to the maximum.
                string ls_valString = Convert.ToString(Microsoft.Win32.Registry.GetValue(strKeyPath, ls_values[i], "0"));
                if (ls_valString != null)
                {
                    //Parse out the first number group of the name: 
                    int pos = ls_valString.IndexOf('.');
                    // Only the text before the first dot is kept, e.g. "11.0.9600" gives 11.
                    if (pos > 0)
                    {
                        ls_valString = ls_valString.Substring(0, pos);
                    }
                    //Now, check for a value:
                    int ll_val = 0;
                    if (int.TryParse(ls_valString, out ll_val))
                        ll_version = Math.Max(ll_version, ll_val);
                }
            }//End of for loop:
            return ll_version;
        }


        /// <summary>
        /// Failures come back as a returned Exception rather than being thrown; null means no error
        /// was caught and the check after writing matched.
        /// </summary>
        private Exception SetIE_MAx_KeyforWebBrowserControl(string appName)
        {
            int ll_ie_ver = GetBrowserVersion();

            Microsoft.Win32.RegistryKey key = null;
            try
            {
                //Sets max Registry Key ld_Regkey FEATURE_BROWSER_EMULATION 
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    // For a 32-bit process on a 64-bit system the Wow6432Node branch is opened; opening for writing
                    // needs write access to HKEY_LOCAL_MACHINE.
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                    @"SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                }
                else
                {  //For 32 bit Machine or 64 bit process 
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                    @"SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                }
                // Writes only when a version was found and the stored value is lower, so a higher
                // setting is kept; a missing entry reads as 0.
                if ((ll_ie_ver > 0) && (Convert.ToInt32(key.GetValue(appName)) < ll_ie_ver * 1000))
                {
                    key.SetValue(appName, ll_ie_ver * 1000, Microsoft.Win32.RegistryValueKind.DWord);
                    //Verify it worked:
                    int ll_val = Convert.ToInt32(key.GetValue(appName));
                    if (ll_val != ll_ie_ver * 1000)
                    {
                        return new Exception("Application Settings Failed, Ref: " + ll_val.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                return new Exception("Application Settings Failed" + ex.Message);
            }
            finally
            {
                if (key != null)
                    key.Close();
            }

            return null;
        }

        #endregion
    }
}
