/*
 * Startup tests for the query window. The first saves connection and query settings before
 * ProgramWindow.Run, then checks that the splash stayed up, that it shows the name and version,
 * and that each field loaded its saved value. The second checks that the reset button puts the
 * page size back to its default.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using ADClientTestApp.Properties;
using ADXS;
using App.Resources;
using Xunit;

namespace ADClientTestApp.Tests {
    public class StartTests {
        [Fact]
        public void SplashShowsNameAndVersionThenTheWindowHoldsTheSavedSettings() {
            // Settings are saved before Run so that the window loads them when it starts.
            Settings.Default.ADServer = ProgramWindow.Server;
            Settings.Default.ADUser = ProgramWindow.Admin;
            Settings.Default.ADPassword = ProgramWindow.Password;
            Settings.Default.ADPageSize = 350;
            Settings.Default.LdapPath = ProgramWindow.People;
            Settings.Default.QueryFilter = "(uid=*)";
            Settings.Default.QueryProperties = "cn=String,jpegPhoto=Image";
            Settings.Default.Save();
            Stopwatch watch = Stopwatch.StartNew();

            ProgramWindow.Run(window => {
                // At least three seconds must pass before the callback runs, which shows how long
                // the splash is kept up.
                Assert.True(watch.Elapsed.TotalSeconds >= 3);
                Assert.False(window.Splash.Visible);
                Version version = typeof(Program).Assembly.GetName().Version;
                Assert.Equal(StringTable.GetText122(), window.Splash.Controls.Find(StringTable.GetText135(), true)[0].Text);
                // The version text uses only Major, Minor and Build; the revision is left out.
                Assert.Equal(string.Format(StringTable.GetText0(), version.Major, version.Minor, version.Build),
                    window.Splash.Controls.Find(StringTable.GetText130(), true)[0].Text);

                Assert.Equal(ProgramWindow.Server, window.Get<TextBox>("txt_Server").Text);
                Assert.Equal(ProgramWindow.Admin, window.Get<TextBox>("txt_User").Text);
                // A password saved unencrypted is not shown.
                Assert.Equal("", window.Get<TextBox>("txt_Password").Text);
                Assert.Equal(350m, window.Get<NumericUpDown>("upd_PageSize").Value);
                Assert.Equal(ProgramWindow.People, window.Get<TextBox>("txtLdap").Text);
                Assert.Equal("(uid=*)", window.Get<TextBox>("txt_Filter").Text);
                DataGridView properties = window.Get<DataGridView>("dgv_Params");
                // QueryProperties is split into name and type rows, so row 1 holds the second
                // pair, jpegPhoto=Image, with its type stored as the enum's int value.
                Assert.Equal("jpegPhoto", properties.Rows[1].Cells[0].Value);
                Assert.Equal((int)ADClient.ADDataType.Image, properties.Rows[1].Cells[1].Value);
                // The query group starts disabled even though saved settings are present.
                Assert.False(window.Get<GroupBox>("gb_Query").Enabled);
            });
        }

        [Fact]
        public void DefaultButtonPutsThePageSizeBack() {
            ProgramWindow.Run(window => {
                window.Get<NumericUpDown>("upd_PageSize").Value = 700;
                window.Click("btnResetPageSize");
                // The default, 200, differs from both the 700 typed in and the 350 saved by the
                // other test.
                Assert.Equal(200m, window.Get<NumericUpDown>("upd_PageSize").Value);
            });
        }
    }
}
