/*
 * Opens the main window and checks its versioned title, that it has an icon, and that both
 * property combo boxes start on their first entry.
 */
using System.Windows.Forms;
using Xunit;

namespace CMUI.Tests {
    public class StartTests {
        [Fact]
        public void MainWindowShowsVersionAndFirstProperties() {
            using (Form1 f = UI.Open()) {
                Assert.Equal("Cal_Mitama UI - 1.0.0.0", f.Text);
                Assert.NotNull(f.Icon);
                Assert.Equal(0, UI.Get<ComboBox>(f, "cboPropSel").SelectedIndex);
                Assert.Equal(0, UI.Get<ComboBox>(f, "cboUpPropSel").SelectedIndex);
            }
        }
    }
}
