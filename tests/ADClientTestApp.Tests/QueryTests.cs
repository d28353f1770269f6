/*
 * Exercises MainForm's read and write requests against the local directory server through
 * ProgramWindow: typed reads and how result cells are shown, saving and restoring the property
 * grid, confirmed and refused writes, input checks before anything is written, and picking an
 * image file. Expected texts come from StringTable, so the asserts follow whatever the form shows.
 * Settings outlive a Run call, so some tests open a second window to check what the first one
 * saved.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADClientTestApp.Properties;
using App.Resources;
using Xunit;
using DataType = ADXS.ADClient.ADDataType;

namespace ADClientTestApp.Tests {
    public class QueryTests {
        private const string Asmith = "uid=asmith,ou=People,dc=example,dc=com";

        private static string Picture(int width, int height) {
            // Named by size, so repeated runs overwrite the same blank PNG; its dimensions
            // reappear as formatted text in the result grid.
            string path = Path.Combine(Path.GetTempPath(), "adclient-" + width + "x" + height + ".png");
            using (Bitmap bitmap = new Bitmap(width, height))
                bitmap.Save(path, ImageFormat.Png);
            return path;
        }

        [Fact]
        public void ReadShowsEachTypeCountsTheRecordsAndTheRowsComeBackAtTheNextStart() {
            ProgramWindow.Run(window => {
                // An empty path makes the search start at the server's first naming context, and
                // the OR filter matches one person and one group, the two rows asserted below.
                window.Connect("", "(|(uid=jdoe)(cn=Staff))");
                // Types go in as the enum's numbers, as the combo column stores them; the last
                // row's type is left null and set by name on the next line.
                window.SetProperties(new object[] { "cn", (int)DataType.String }, new object[] { "uidNumber", (int)DataType.Integer },
                    new object[] { "whenChanged", (int)DataType.Date }, new object[] { "jpegPhoto", (int)DataType.Image },
                    new object[] { "member", null });
                // The combo column hands back the chosen name; the grid keeps the type's number.
                window.Get<DataGridView>("dgv_Params").Rows[4].Cells[1].Value = StringTable.GetText35();
                window.Apply();

                Assert.Equal(2, window.Get<DataGridView>("dgv_Result").Rows.Count);
                // Row 0 is jdoe: the path first, then one cell per property in grid order; the
                // date is stored in UTC but shown in local time, and the missing member value
                // shows as an empty string.
                Assert.Equal(new[] { ProgramWindow.Jdoe, "John Doe", "1001", new DateTime(2024, 3, 15, 9, 30, 0, DateTimeKind.Utc).ToLocalTime().ToString(),
                    string.Format(StringTable.GetText28(), 6, 8), "" }, window.ResultRow(0));
                // The group has no uidNumber or whenChanged, so those cells are empty; its member
                // paths are joined with one separator in the order the server returns them.
                Assert.Equal(new[] { "cn=Staff,ou=Groups,dc=example,dc=com", "Staff", "", "", StringTable.GetText27(),
                    string.Join(StringTable.GetText29(), ProgramWindow.Jdoe, Asmith) }, window.ResultRow(1));
                // Count 2 fills {0}; the time in {1} varies, so only the text around it is
                // compared.
                window.AssertStatus(StringTable.GetText25(), 2);
            });
            // Rereads from disk, so the second window starts from what the first one saved.
            Settings.Default.Reload();
            ProgramWindow.Run(window => {
                DataGridView properties = window.Get<DataGridView>("dgv_Params");
                Assert.Equal(new object[] { "cn", "uidNumber", "whenChanged", "jpegPhoto", "member" },
                    properties.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
                // Raw values are the enum numbers: String 2, Integer 1, Date 0, Image 3, PathArray
                // 4.
                Assert.Equal(new object[] { 2, 1, 0, 3, 4 },
                    properties.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value));
                // FormattedValue is the display name that the combo column maps each number to.
                Assert.Equal(new object[] { StringTable.GetText36(), StringTable.GetText34(), StringTable.GetText32(), StringTable.GetText33(), StringTable.GetText35() },
                    properties.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].FormattedValue));
            });
        }

        [Fact]
        public void ARestoredTypeIsChangedInItsDropDownAndKeptWhenLeftWithoutAPick() {
            // Saved before the window opens, so the form restores two rows, both typed String.
            Settings.Default.QueryProperties = "uidNumber=String,cn=String";
            Settings.Default.Save();
            ProgramWindow.Run(window => {
                window.Connect(ProgramWindow.People, "(uid=jdoe)");
                DataGridView properties = window.Get<DataGridView>("dgv_Params");
                // Mono ends the first edit of a window at once, while it fills the drop-down.
                properties.CurrentCell = properties.Rows[0].Cells[1];
                // A throwaway edit, so that the edits in the loop below stay open.
                properties.BeginEdit(false);
                foreach (int row in new[] { 0, 1 }) {
                    properties.CurrentCell = properties.Rows[row].Cells[1];
                    properties.BeginEdit(false);
                    ComboBox types = (ComboBox)properties.EditingControl;
                    // Each row shows its restored type in the drop-down before any change.
                    Assert.Equal(StringTable.GetText36(), types.Text);
                    if (row == 0)
                        types.SelectedValue = (int)DataType.Integer;
                    // The first move leaves the edit, the second the cell.
                    properties.CurrentCell = properties.Rows[row].Cells[0];
                    properties.CurrentCell = properties.Rows[row].Cells[0];
                }
                // Row 0 took the pick Integer (1); row 1, left without a pick, keeps String (2)
                // rather than losing its type.
                Assert.Equal(new object[] { (int)DataType.Integer, (int)DataType.String },
                    properties.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value));

                window.Apply();
                // DN first, then uidNumber read as an integer, then cn, in grid order.
                Assert.Equal(new[] { ProgramWindow.Jdoe, "1001", "John Doe" }, window.ResultRow(0));
                // The read's types, as it keeps them for the next start.
                Assert.Equal(string.Join(StringTable.GetText45(), string.Format(StringTable.GetText44(), "uidNumber", DataType.Integer),
                    string.Format(StringTable.GetText44(), "cn", DataType.String)), Settings.Default.QueryProperties);
            });
        }

        [Fact]
        public void WriteAfterConfirmingSetsEachTypeAndAnEmptyValueClearsTheAttribute() {
            // 5 wide by 4 high; the read-back below expects these numbers in its image cell.
            string picture = Picture(5, 4);
            ProgramWindow.Run(window => {
                window.Connect(ProgramWindow.People, "(uid=asmith)");
                window.Get<RadioButton>("rbtn_Update").Checked = true;
                // The third cell is the value to write; the null value for givenName is expected
                // to clear that attribute.
                window.SetProperties(new object[] { "sn", (int)DataType.String, "Smyth" },
                    new object[] { "uidNumber", (int)DataType.Integer, "2002" },
                    new object[] { "whenChanged", (int)DataType.Date, "2025-01-02 03:04:05" },
                    new object[] { "jpegPhoto", (int)DataType.Image, picture },
                    new object[] { "givenName", (int)DataType.String, null });
                window.Apply();

                // The write asks for confirmation; ProgramWindow answers OK by default, and that
                // box is the only one seen.
                Assert.Equal(new[] { StringTable.GetText48() }, window.Captions);
                // Count 1, as only asmith matches the filter.
                window.AssertStatus(StringTable.GetText26(), 1);

                window.Get<RadioButton>("rbtn_GetQueryDataSet").Checked = true;
                window.Apply();
                // The date typed in local time comes back as the same local time after being
                // stored in UTC.
                Assert.Equal(new[] { Asmith, "Smyth", "2002", new DateTime(2025, 1, 2, 3, 4, 5).ToString(),
                    string.Format(StringTable.GetText28(), 4, 5), "" }, window.ResultRow(0));
            });
        }

        [Fact]
        public void WriteChangesNothingWhenCancelledOrWhenMoreObjectsMatchThanAllowed() {
            ProgramWindow.Run(window => {
                // This filter matches more people than one write may change.
                window.Connect(ProgramWindow.People, "(objectClass=posixAccount)");
                window.Get<RadioButton>("rbtn_Update").Checked = true;
                window.SetProperties(new object[] { "sn", (int)DataType.String, "Changed" });
                // Cancelling the confirmation stops the write, so the status keeps its connect
                // text.
                window.Answer = DialogResult.Cancel;
                window.Apply();
                Assert.Equal(StringTable.GetText56(), window.Get<Label>("lbl_Status").Text);

                window.Answer = DialogResult.OK;
                // Confirmed this time, the write is refused for matching too many objects, and the
                // refusal shows in red.
                window.Apply();
                Label status = window.Get<Label>("lbl_Status");
                Assert.StartsWith(StringTable.GetText50(), status.Text);
                Assert.Equal(Color.Red, status.ForeColor);

                window.Get<RadioButton>("rbtn_GetQueryDataSet").Checked = true;
                window.Get<TextBox>("txt_Filter").Text = "(uid=bbrown)";
                window.Apply();
                // bbrown's surname is still Brown, so neither attempt wrote anything.
                Assert.Equal("Brown", window.ResultRow(0)[1]);
            });
        }

        [Fact]
        public void RowsWithoutNameOrTypeAreRefusedWithTheirRowNumber() {
            ProgramWindow.Run(window => {
                window.Connect(ProgramWindow.People, "(uid=jdoe)");
                // A name of only blanks counts as missing; the message gives row number 1.
                window.SetProperties(new object[] { " ", (int)DataType.String });
                window.Apply();
                // The second row has no type, so its message gives row 2: rows are counted from 1.
                window.SetProperties(new object[] { "cn", (int)DataType.String }, new object[] { "sn", null });
                window.Apply();

                Assert.Equal(new[] { string.Format(StringTable.GetText37(), 1), string.Format(StringTable.GetText38(), 2) }, window.Messages);
                Assert.Equal(StringTable.GetText56(), window.Get<Label>("lbl_Status").Text);
            });
        }

        [Fact]
        public void ValuesThatDoNotParseAreRefusedBeforeAnythingIsWritten() {
            // An empty temp file exists but is not an image; the suffix gives a path that does not
            // exist.
            string notAnImage = Path.GetTempFileName();
            string missing = notAnImage + ".missing";
            ProgramWindow.Run(window => {
                window.Connect(ProgramWindow.People, "(uid=jdoe)");
                window.Get<RadioButton>("rbtn_Update").Checked = true;
                foreach (object[] row in new[] {
                        new object[] { "uidNumber", (int)DataType.Integer, "12a", StringTable.GetText39() },
                        new object[] { "whenChanged", (int)DataType.Date, "2025-13-45", StringTable.GetText40() },
                        new object[] { "jpegPhoto", (int)DataType.Image, missing, StringTable.GetText41() },
                        new object[] { "jpegPhoto", (int)DataType.Image, notAnImage, StringTable.GetText42() } }) {
                    // Only name, type and value go into the grid; the fourth item is the expected
                    // message format, filled with the bad value.
                    window.SetProperties(row.Take(3).ToArray());
                    window.Messages.Clear();
                    window.Apply();
                    Assert.Equal(string.Format((string)row[3], row[2]), window.Messages.Last());
                }
                // The status is still the connect text, so no write was sent for any of the four
                // rows.
                Assert.Equal(StringTable.GetText56(), window.Get<Label>("lbl_Status").Text);
            });
        }

        [Fact]
        public void DoubleClickOnTheValueOfAnImageRowPicksAFile() {
            string picture = Picture(3, 3);
            ProgramWindow.Run(window => {
                window.FileToPick = picture;
                // No connection is needed: picking a file only needs the grid in update mode.
                window.Get<RadioButton>("rbtn_Update").Checked = true;
                window.SetProperties(new object[] { "cn", (int)DataType.String }, new object[] { "jpegPhoto", (int)DataType.Image });
                DataGridView properties = window.Get<DataGridView>("dgv_Params");
                MethodInfo doubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // A double click on the value of row 0, a String row, must open no file dialog;
                // its value stays null below.
                doubleClick.Invoke(properties, new object[] { new DataGridViewCellEventArgs(2, 0) });
                // A real double click has begun editing the cell by the time it is reported.
                properties.CurrentCell = properties.Rows[1].Cells[2];
                properties.BeginEdit(false);
                doubleClick.Invoke(properties, new object[] { new DataGridViewCellEventArgs(2, 1) });
                // Commits the edit, so the picked path lands in the cell's Value.
                properties.EndEdit();

                // Only the image row opened a box, the file dialog.
                Assert.Single(window.Captions);
                Assert.Null(properties.Rows[0].Cells[2].Value);
                Assert.Equal(picture, properties.Rows[1].Cells[2].Value);
            });
        }
    }
}
