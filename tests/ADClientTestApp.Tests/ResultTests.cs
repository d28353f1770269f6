/*
 * UI tests that drive the directory query window through ProgramWindow.Run. Most of them first
 * read one entry with a cn string attribute, then check the column-fit toggle, copying a cell
 * through its right-click menu, the export format of each save filter, and refusal of an empty
 * export. The Export helper sets the file and filter that the window's save dialog will pick, then
 * clicks the export button and reads back what was written. The log test configures log4net from
 * the application's config file and reads only the text appended during its own run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Resources;
using DirectoryQueryForms;
using log4net;
using log4net.Config;
using Xunit;
using DataType = ADXS.ADClient.ADDataType;

namespace ADClientTestApp.Tests {
    public class ResultTests {
        /// <summary>Exports through the save dialog into a new folder; the file's lines, or null.</summary>
        private static string[] Export(ProgramWindow window, int filter) {
            // A fresh folder for each call means any file in it came from this export, so an empty
            // folder shows that nothing was written.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            window.FileToPick = Path.Combine(folder, "export");
            window.FilterToPick = filter;
            window.Click("btnExportResult");
            string[] files = Directory.GetFiles(folder);
            // The file that appeared is read, whatever its exact name.
            return files.Length == 0 ? null : File.ReadAllLines(files[0]);
        }

        /// <summary>
        /// Runs the external xdotool tool with the formatted arguments to send real mouse input,
        /// blocking until it exits.
        /// </summary>
        private static void Xdotool(string format, params object[] args) {
            Process.Start("xdotool", string.Format(format, args)).WaitForExit();
        }

        [Fact]
        public void FitColumnsBoxSwitchesTheColumnSizing() {
            ProgramWindow.Run(window => {
                window.Read("(uid=jdoe)", new object[] { "cn", (int)DataType.String });
                CheckBox fit = window.Get<CheckBox>("chk_ResultFitColumns");
                DataGridView result = window.Get<DataGridView>("dgv_Result");
                Func<int> columnsWidth = () => result.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width);
                fit.Checked = true;
                Assert.Equal(DataGridViewAutoSizeColumnsMode.Fill, result.AutoSizeColumnsMode);
                int filled = columnsWidth();
                // Filled columns plus the row header must span the client width, give or take a
                // 4-pixel margin.
                Assert.True(result.RowHeadersWidth + filled >= result.ClientSize.Width - 4);
                fit.Checked = false;
                Assert.Equal(DataGridViewAutoSizeColumnsMode.AllCells, result.AutoSizeColumnsMode);
                // AllCells sizes each column to its contents, so the one-row result comes out
                // narrower than the filled width.
                Assert.True(columnsWidth() < filled);
            });
        }

        [Fact]
        public void RightClickOnACellOffersToCopyItsText() {
            ProgramWindow.Run(window => {
                window.Read("(uid=jdoe)", new object[] { "cn", (int)DataType.String });
                DataGridView result = window.Get<DataGridView>("dgv_Result");
                // The cell at column index 1 of the first row, whose text the copy should put on
                // the clipboard.
                Rectangle cell = result.GetCellDisplayRectangle(1, 0, false);
                Point click = result.PointToScreen(new Point(cell.X + 5, cell.Y + 5));
                Clipboard.Clear();
                // The clicks run on another thread so the test thread stays free to wait in
                // WaitFor while the menu is open. The sequence is a right-click, a one-second
                // pause for the menu to appear, then a left-click 15 and 8 pixels off, where the
                // copy item is expected.
                new Thread(() => {
                    Xdotool("mousemove {0} {1} click 3", click.X, click.Y);
                    Thread.Sleep(1000);
                    Xdotool("mousemove {0} {1} click 1", click.X + 15, click.Y + 8);
                }).Start();
                window.WaitFor(() => Clipboard.GetText() == "John Doe");
            });
        }

        [Fact]
        public void ExportWritesTheSeparatorOfTheChosenFilterQuotesAndAHeaderLine() {
            ProgramWindow.Run(window => {
                window.Read("(uid=jdoe)", new object[] { "cn", (int)DataType.String });
                window.Get<CheckBox>("chk_ExportHeaders").Checked = true;
                // Filter indexes are 1-based, so filter 1 gives a comma, 2 a semicolon, 3 a pipe
                // and 4 a tab.
                char[] separators = { ',', ';', '|', '\t' };
                for (int filter = 1; filter <= separators.Length; filter++) {
                    string separator = separators[filter - 1].ToString();
                    // Only with the comma separator is the expected path passed through the
                    // GetText61 format; the other separators expect it bare.
                    string path = separator == "," ? string.Format(StringTable.GetText61(), ProgramWindow.Jdoe) : ProgramWindow.Jdoe;
                    Assert.Equal(new[] { "ADsPath" + separator + "cn", path + separator + "John Doe" }, Export(window, filter));
                }
                window.Get<CheckBox>("chk_ExportHeaders").Checked = false;
                // With headers turned off, filter 2 writes just the data line, separated by a
                // semicolon.
                Assert.Equal(new[] { ProgramWindow.Jdoe + ";John Doe" }, Export(window, 2));
            });
        }

        [Fact]
        public void EmptyResultIsRefusedAndNoFileIsWritten() {
            ProgramWindow.Run(window => {
                // Nothing has been read here, so the result is empty and Export must find no file.
                Assert.Null(Export(window, 1));
                // Checks the caption and text of the message box recorded at index 1.
                Assert.Equal(StringTable.GetText21(), window.Captions[1]);
                Assert.Contains(StringTable.GetText59(), window.Messages[1]);
            });
        }

        [Fact]
        public void LogHoldsTheStartTheStatusesAndErrorsAndTheClose() {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADClientTestApp.log");
            // Loads the application's config so the MainForm logger writes to the log file that is
            // read below.
            XmlConfigurator.Configure(LogManager.GetRepository(typeof(MainForm).Assembly),
                new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADClientTestApp.exe.config")));
            // The log's current length marks where this run's output begins.
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;

            ProgramWindow.Run(window => {
                // The wrong password is expected to log an error, and the right one a status
                // message.
                window.CheckConnection(ProgramWindow.Server, "wrong");
                window.CheckConnection(ProgramWindow.Server, ProgramWindow.Password);
            });

            string written;
            // ReadWrite sharing allows opening the file even while the logger still holds it.
            using (FileStream file = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                file.Seek(start, SeekOrigin.Begin);
                written = new StreamReader(file).ReadToEnd();
            }
            Assert.Contains(" INFO  DirectoryQueryForms.MainForm - " + StringTable.GetText1(), written);
            Assert.Contains(" ERROR DirectoryQueryForms.MainForm - " + StringTable.GetText55(), written);
            Assert.Contains(" INFO  DirectoryQueryForms.MainForm - " + StringTable.GetText56(), written);
            // The close message must be the last line written.
            Assert.EndsWith(" INFO  DirectoryQueryForms.MainForm - " + StringTable.GetText62() + Environment.NewLine, written);
        }
    }
}
