/*
 * Opens the main window and checks that the menu strip holds exactly File and Options, that each
 * panel has an 8 by 8 grid of buttons, and that the welcome picture is shown.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sea4.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowOpensWithMenusAndTwoGridsAndExitCloses()
        {
            using (var driver = new FormDriver())
            {
                Assert.Equal(new[] { "File", "Options" }, driver.Form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text));
                // Only buttons whose names start with s or f are counted, so other controls on the
                // panels do not change the totals.
                Assert.Equal(64, driver.Get<Panel>("panel1").Controls.OfType<Button>().Count(b => b.Name.StartsWith("s")));
                Assert.Equal(64, driver.Get<Panel>("panel2").Controls.OfType<Button>().Count(b => b.Name.StartsWith("f")));
                Assert.True(driver.Get<PictureBox>("welcome").Visible);
                driver.Click("exitToolStripMenuItem");
                Assert.False(driver.Form.Visible);
            }
        }
    }
}
