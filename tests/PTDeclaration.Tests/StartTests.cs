/*
 * Builds the main window through Program.CreateMainForm and checks the captions of both tax menus
 * and that the process culture is zh-CN.
 */
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace PeldaLin.IEDP.PTDeclaration.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesMainWindowWithBothMenus()
        {
            using (MainForm form = Program.CreateMainForm())
            {
                Assert.Equal("个人所得税", form.PersonalTaxMenu.Text);
                Assert.Equal("车船税", form.CarShipTaxMenu.Text);
            }
        }

        [Fact]
        public void StartRunsInTheChineseCulture()
        {
            using (Program.CreateMainForm())
            {
                // Footer sums ("{0:c2}") in yuan, not "¤".
                Assert.Equal("zh-CN", CultureInfo.CurrentCulture.Name);
                // The first character of the formatted currency must be one of the two yuan signs
                // listed.
                Assert.Contains(string.Format("{0:c2}", 1m)[0], "¥￥");
            }
        }
    }
}
