/*
 * Defines three admin pages that each host a UclSystemAdmin control and differ only in title and
 * view key. When a page's Initialized event fires, it creates a new UclSystemAdmin, sets its title
 * text, calls m_Init_PageView with "online", "system" or "admin", and places the control in
 * uc_contents.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.WindowsUI;
using System;
using System.Management;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Interop;
using ChurchManager.Library.SimpleBook;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Grid;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Media.TextFormatting;

namespace ChurchManager.ViewWindow.Pages.A19_System.Pages
{
    public partial class A19_Pages_Admin_Online : System.Windows.Controls.UserControl
    {
        public A19_Pages_Admin_Online()
        {
            InitializeComponent();

        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {

            // A new control is created each time this page initializes, and its title is set
            // before m_Init_PageView is called.
            UclSystemAdmin uc = new UclSystemAdmin();
            uc.text_Ucl_Title.Text = "온라인설정";
            uc.m_Init_PageView("online");
            uc_contents.Content = uc;

        }
    }
    public partial class A19_Pages_Admin_System : System.Windows.Controls.UserControl
    {
        public A19_Pages_Admin_System()
        {
            InitializeComponent();

        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {

            // Same setup as the online page, with the system view key.
            UclSystemAdmin uc = new UclSystemAdmin();
            uc.text_Ucl_Title.Text = "시스템설정";
            uc.m_Init_PageView("system");
            uc_contents.Content = uc;

        }
    }

    public partial class A19_Pages_Admin_info : System.Windows.Controls.UserControl
    {
        public A19_Pages_Admin_info()
        {
            InitializeComponent();

        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {

            // Same setup, with the admin view key and the user-settings title.
            UclSystemAdmin uc = new UclSystemAdmin();
            uc.text_Ucl_Title.Text = "사용자설정";
            uc.m_Init_PageView("admin");
            uc_contents.Content = uc;

        }
    }
}
