/*
 * Drives MainForm's connection part through ProgramWindow against the local directory server,
 * checking the status label, which groups are enabled, and what reaches the saved settings.
 */
using System.Drawing;
using System.Windows.Forms;
using ADClientTestApp.Properties;
using App.Resources;
using Xunit;

namespace ADClientTestApp.Tests {
    public class ConnectionTests {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with no saved server or
        /// password; Save puts this blank state on disk before the window loads it.
        /// </summary>
        public ConnectionTests() {
            Settings.Default.ADServer = "";
            Settings.Default.ADPassword = "";
            Settings.Default.Save();
        }

        [Fact]
        public void GoodBindEnablesQueriesAndSavesAllButThePassword() {
            ProgramWindow.Run(window => {
                window.Get<NumericUpDown>("upd_PageSize").Value = 150;
                window.CheckConnection(ProgramWindow.Server, ProgramWindow.Password);

                Assert.Equal(StringTable.GetText56(), window.Get<Label>("lbl_Status").Text);
                Assert.True(window.Get<GroupBox>("gb_Query").Enabled);
                // Rereads the stored file, so the asserts see what the form actually saved rather
                // than values still held in memory.
                Settings.Default.Reload();
                Assert.Equal(ProgramWindow.Server, Settings.Default.ADServer);
                Assert.Equal(ProgramWindow.Admin, Settings.Default.ADUser);
                Assert.Equal(150, Settings.Default.ADPageSize);
                Assert.Equal("", Settings.Default.ADPassword);
            });
        }

        [Fact]
        public void SecureBoxConnectsOverLdapsAndTheRememberBoxSavesThePasswordEncryptedForTheNextStart() {
            ProgramWindow.Run(window => {
                window.CheckConnection(ProgramWindow.Server, ProgramWindow.Password, secure: true, remember: true);

                Assert.Equal(StringTable.GetText56(), window.Get<Label>("lbl_Status").Text);
                Settings.Default.Reload();
                Assert.NotEqual(ProgramWindow.Password, Settings.Default.ADPassword);
            });
            // A second window must put the plain password back into its box from the saved,
            // non-plain value.
            ProgramWindow.Run(window => Assert.Equal(ProgramWindow.Password, window.Get<TextBox>("txt_Password").Text));
        }

        [Fact]
        public void WrongPasswordShowsTheErrorAndSavesNothing() {
            ProgramWindow.Run(window => {
                window.CheckConnection(ProgramWindow.Server, "wrong");

                Label status = window.Get<Label>("lbl_Status");
                Assert.StartsWith(StringTable.GetText55(), status.Text);
                Assert.Equal(Color.Red, status.ForeColor);
                Assert.False(window.Get<GroupBox>("gb_Query").Enabled);
                Settings.Default.Reload();
                // The blank server from the constructor is still stored, so a failed bind saved
                // nothing.
                Assert.Equal("", Settings.Default.ADServer);
            });
        }

        [Fact]
        public void EmptyServerNameIsRefusedWithAnErrorBox() {
            ProgramWindow.Run(window => {
                // Blanks only count as empty; the form answers with an error box, whose caption
                // ProgramWindow records.
                window.Get<TextBox>("txt_Server").Text = "  ";
                window.Click("btnTestServerParams");

                Assert.Equal(new[] { StringTable.GetText21() }, window.Captions);
                Assert.True(window.Get<GroupBox>("gb_ServerParams").Enabled);
                Assert.False(window.Get<GroupBox>("gb_Query").Enabled);
            });
        }
    }
}
