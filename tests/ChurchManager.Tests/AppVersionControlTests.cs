/*
 * Checks that App_Version_Control.Set_Version_Permission turns each edition into the static open
 * and use switches that the tests read back. The switches are static and shared by every test in
 * the class, so each test sets an edition itself before asserting anything. Later tests set two
 * editions in a row to show that the second result does not depend on the first.
 */
using ChurchManager;
using Xunit;

namespace ChurchManager.Tests
{
    // The edition switches decide which menu areas the main frame opens.
    public class AppVersionControlTests
    {
        [Fact]
        public void FreeEditionClosesArea000AndOpens100And200Only()
        {
            App_Version_Control.Set_Version_Permission(SystemVersion.DCM_F);

            Assert.False(App_Version_Control.is_open_000);
            Assert.True(App_Version_Control.is_open_100);
            Assert.True(App_Version_Control.is_open_200);
            Assert.False(App_Version_Control.is_open_300);
            Assert.True(App_Version_Control.is_use_910_SysteSetup);
        }

        [Fact]
        public void DemoEditionClosesAreas910To930()
        {
            App_Version_Control.Set_Version_Permission(SystemVersion.DCM_D);

            Assert.True(App_Version_Control.is_open_300);
            Assert.True(App_Version_Control.is_used_310);
            Assert.False(App_Version_Control.is_open_910);
            Assert.False(App_Version_Control.is_open_920);
            Assert.False(App_Version_Control.is_open_930);
        }

        [Fact]
        public void ANewEditionStartsFromTheBaselineNotFromTheLastOne()
        {
            // DCM_D closes area 910, so is_open_910 being true after DCM_OM shows that the earlier
            // closure did not carry over.
            App_Version_Control.Set_Version_Permission(SystemVersion.DCM_D);
            App_Version_Control.Set_Version_Permission(SystemVersion.DCM_OM);

            Assert.True(App_Version_Control.is_open_000);
            Assert.True(App_Version_Control.is_used_310);
            Assert.True(App_Version_Control.is_open_910);
            Assert.False(App_Version_Control.is_use_910_SysteSetup);
        }

        [Fact]
        public void NoEditionKeepsOnlyTheBaselineAreasAndTheSetupSwitch()
        {
            // DCM_L comes first so that the assertions check what None leaves behind, not a fresh
            // start.
            App_Version_Control.Set_Version_Permission(SystemVersion.DCM_L);
            App_Version_Control.Set_Version_Permission(SystemVersion.None);

            Assert.True(App_Version_Control.is_open_000);
            Assert.False(App_Version_Control.is_open_100);
            Assert.True(App_Version_Control.is_open_930);
            Assert.True(App_Version_Control.is_use_910_SysteSetup);
        }
    }
}
