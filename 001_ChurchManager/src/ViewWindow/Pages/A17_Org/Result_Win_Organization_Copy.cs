/*
 * Holds the result of an organization copy: a completion flag plus the base and target years.
 * ClearData resets all three, and the constructor calls it.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public class Result_Win_Organization_Copy
    {
        public bool isCopyComplate;

        public string yearBase;
        public string yearTarget;

        public Result_Win_Organization_Copy()
        {
            this.ClearData();
        }

        public void ClearData()
        {
            isCopyComplate = false;
            yearBase = null;
            yearTarget = null;
        }
    }
}
