/*
 * A form for connecting to a directory server, running a search or an update there, and showing or
 * exporting the result. A connection test builds a new ADClient and calls CheckConnection on a
 * background worker. Only when that test passes is the query group enabled and the server settings
 * saved. Applying a request checks the parameter grid, then builds a SearchRequest from names and
 * types or a ModifyRequest from names and typed values, and passes it to a second worker. Search
 * results are copied into an all-string table before the result grid binds to them. Controls are
 * disabled while a worker runs and re-enabled in its completion handler, which runs on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using log4net;
using ADXS;
using App.Resources;
using Properties = ADClientTestApp.Properties;

namespace DirectoryQueryForms {
    public class MainForm : Form {
        /// <summary>
        /// One logger for the class; SetStatus also writes every non-empty status message to it,
        /// and ShowMessage writes every message it shows.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(MainForm));

        /// <summary>
        /// Built in the constructor from the assembly's Major, Minor and Build numbers, and passed
        /// to the about form by InitSplash.
        /// </summary>
        private string strVersion;

        private AboutForm frmAbout_Instance;
        /// <summary>
        /// The caption as the designer set it, before the version is added; InitSplash passes it to
        /// AboutForm.
        /// </summary>
        private string BaseText;

        /// <summary>
        /// Kept equal to chk_ExportHeaders by its CheckedChanged handler; both start false. The
        /// export reads it to decide whether a header line is written.
        /// </summary>
        private bool boolExportHeaders;

        /// <summary>
        /// Null until the first connection test; each test replaces it. The query handlers use it,
        /// and the query group stays disabled until a test has passed.
        /// </summary>
        private ADXS.ADClient objADClient;

        private System.ComponentModel.IContainer components;
        private GroupBox gb_ServerParams;
        private TextBox txt_Password;
        private Label lbl_Password;
        private TextBox txt_User;
        private Label lbl_User;
        private TextBox txt_Server;
        private Label lbl_Server;
        private GroupBox gb_Result;
        private GroupBox gb_Query;
        private Button btnTestServerParams;
        private NumericUpDown upd_PageSize;
        private CheckBox chk_ADRememberPassword;
        private Label lbl_ADPageSize;
        private Button btnResetPageSize;
        private Button btnApply;
        private Label lbl_Status;
        private System.ComponentModel.BackgroundWorker bw_RunQuery;
        private Label lbl_Filter;
        private TextBox txtLdap;
        private Label lbl_LdapPath;
        private TextBox txt_Filter;
        private Label lbl_Params;
        private DataGridView dgv_Params;
        private RadioButton rbtn_Update;
        private RadioButton rbtn_GetQueryDataSet;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewComboBoxColumn colType;
        private DataGridViewTextBoxColumn colValue;
        private CheckBox chk_SecureConnection;
        private System.ComponentModel.BackgroundWorker bw_WaitSplash;
        private System.ComponentModel.BackgroundWorker bw_CheckConnection;
        private DataGridView dgv_Result;
        private CheckBox chk_ResultFitColumns;
        private Button btnExportResult;
        private CheckBox chk_ExportHeaders;

        /// <summary>
        /// Builds the controls, then fills them from saved settings. The query group starts
        /// disabled, so no request can run before a connection test has created the client.
        /// </summary>
        public MainForm() {
            InitializeComponent();

            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            strVersion = string.Format(StringTable.GetText0(), ver.Major, ver.Minor, ver.Build);
            log.Info(StringTable.GetText1());
            log.InfoFormat(StringTable.GetText2(), strVersion);

            // Taken before Text is rewritten, so the about form gets the caption without the
            // version.
            BaseText = Text;
            Text = string.Format(StringTable.GetText3(),
                                 Text, ver.Major, ver.Minor, ver.Build);

            // ToolTips
            ToolTip tt = new ToolTip();
            tt.SetToolTip(txt_Server, StringTable.GetText4());
            tt.SetToolTip(txt_User, StringTable.GetText5());
            tt.SetToolTip(txt_Password, StringTable.GetText6());
            tt.SetToolTip(chk_SecureConnection, StringTable.GetText7());
            tt.SetToolTip(chk_ADRememberPassword, StringTable.GetText8());
            tt.SetToolTip(upd_PageSize, StringTable.GetText9());
            tt.SetToolTip(btnTestServerParams, StringTable.GetText10());
            tt.SetToolTip(txtLdap, StringTable.GetText11());
            tt.SetToolTip(txt_Filter, StringTable.GetText12());
            tt.SetToolTip(dgv_Params, StringTable.GetText13());
            tt.SetToolTip(rbtn_GetQueryDataSet, StringTable.GetText14());
            tt.SetToolTip(rbtn_Update, StringTable.GetText15());
            tt.SetToolTip(btnApply, StringTable.GetText16());

            // This must run before SetQueryParams at the end of the constructor. The rows store
            // int type values, and only this column's data source gives those ints their names.
            PrepareDataGridViewColumns();
            gb_Query.Enabled = false;
            lbl_Status.Text = StringTable.GetText17();

            txt_Server.Text = Properties.Settings.Default.ADServer;
            txt_User.Text = Properties.Settings.Default.ADUser;
            // The password is saved encrypted for this user; one saved before that, or none, leaves
            // the box empty.
            try {
                txt_Password.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(
                    Convert.FromBase64String(Properties.Settings.Default.ADPassword), null, DataProtectionScope.CurrentUser));
            } catch (Exception) {
            }
            // A negative saved page size falls back to 200, the same value the reset button sets.
            upd_PageSize.Value = (Properties.Settings.Default.ADPageSize < 0) ? (200) : (Properties.Settings.Default.ADPageSize);
            txtLdap.Text = Properties.Settings.Default.LdapPath;
            txt_Filter.Text = Properties.Settings.Default.QueryFilter;
            // The saved list is parsed into name and type pairs (see Parse), and the parameter
            // grid is rebuilt from them.
            SetQueryParams(Parse(Properties.Settings.Default.QueryProperties));
        }

        /// <summary>
        /// Turns all input groups and result controls on or off together. Callers turn them off
        /// before starting a worker and back on in its completion handler. The connection check
        /// then turns the query group off again unless the test passed.
        /// </summary>
        public void SetControlsEnabled(bool boolEnable) {
            gb_ServerParams.Enabled = boolEnable;
            dgv_Result.Enabled = boolEnable;
            gb_Query.Enabled = boolEnable;
            btnExportResult.Enabled = boolEnable;
            chk_ExportHeaders.Enabled = boolEnable;
            chk_ResultFitColumns.Enabled = boolEnable;
        }

        #region Статус и сообщения

        /// <summary>
        /// An empty or null message shows the fixed status text and unbinds the result grid. Any
        /// other message is shown and logged, as an error when boolError is set.
        /// </summary>
        private void SetStatus(string strMessage="", bool boolError=false) {
            // The colour is set before the branch, so resetting to the fixed text also clears a
            // previous red error colour.
            lbl_Status.ForeColor = boolError ? Color.Red : Color.Black;

            if (String.IsNullOrEmpty(strMessage)) {
                lbl_Status.Text = StringTable.GetText18();
                dgv_Result.DataSource = null;
            } else {
                lbl_Status.Text = strMessage;
                if (boolError)
                    log.Error(strMessage);
                else
                    log.Info(strMessage);
            }
        }

        /// <summary>
        /// Joins several messages into one status line with a fixed separator and passes it to the
        /// string overload.
        /// </summary>
        private void SetStatus(IEnumerable<string> strMessages, bool boolError = false) {
            SetStatus(string.Join(StringTable.GetText19(), strMessages), boolError);
        }

        private void SetStatus(DataSet dataResult, bool boolError = false) {
            SetStatus(StringTable.GetText20(), boolError);
        }

        /// <summary>
        /// The icon chooses both the caption and the log level. Error logs an error, Information
        /// logs info, Warning logs a warning, and any other icon logs at debug level with the
        /// default caption. The box always has a single OK button and is modal.
        /// </summary>
        private void ShowMessage(string message, MessageBoxIcon icon = MessageBoxIcon.Error) {
            string strCaption;

            switch (icon) {
                case MessageBoxIcon.Error:
                    strCaption = StringTable.GetText21();
                    log.Error(message);
                    break;
                case MessageBoxIcon.Information:
                    strCaption = StringTable.GetText22();
                    log.Info(message);
                    break;
                case MessageBoxIcon.Warning:
                    strCaption = StringTable.GetText23();
                    log.Warn(message);
                    break;
                default:
                    strCaption = StringTable.GetText17();
                    log.Debug(message);
                    break;
            }
            MessageBox.Show(message, strCaption, MessageBoxButtons.OK, icon);
        }

        #endregion

        #region Запрос к каталогу

        /// <summary>
        /// Runs on the worker thread. The GetQueryDataSet call is timed with DateTime.Now. A null
        /// result, or one with no tables, throws, and the worker reports that through e.Error. The
        /// message holds the first table's row count and the elapsed seconds.
        /// </summary>
        private void RunSearch(SearchRequest objQuery, OperationResult objWorkerResult) {
            DateTime dt = DateTime.Now;
            DataSet dataResult = objADClient.GetQueryDataSet(objQuery.ldapPath, objQuery.strFilter, objQuery.Params);
            if ((dataResult == null) || (dataResult.Tables.Count <= 0))
                throw new Exception(StringTable.GetText24());
            // The time is taken before prepareTable, so the conversion to strings is not counted.
            TimeSpan ts = DateTime.Now - dt;

            objWorkerResult.Msg = string.Format(StringTable.GetText25(),
                dataResult.Tables[0].Rows.Count, ts.TotalSeconds);
            prepareTable(dataResult, objWorkerResult);
        }

        /// <summary>
        /// Runs on the worker thread and passes the typed values to Update. The returned count goes
        /// into the message with the elapsed seconds. No Data is set, so the completion handler
        /// clears the result grid.
        /// </summary>
        private void UpdateDB(ModifyRequest objQuery, OperationResult objWorkerResult) {
            DateTime dt = DateTime.Now;
            int Result = objADClient.Update(objQuery.ldapPath, objQuery.strFilter, objQuery.Params, 1);
            TimeSpan ts = DateTime.Now - dt;

            objWorkerResult.Msg = string.Format(StringTable.GetText26(), Result, ts.TotalSeconds);
        }
        #endregion

        #region Подготовка таблицы

        /// <summary>
        /// Copies only the first table into a new DataSet whose single table keeps the column names
        /// but types every column as string. Image cells become text formatted from their height
        /// and width, or a fixed text for DBNull. LdapPath[] cells become the paths' ToString
        /// values joined with a separator; for example, two paths give one string holding both.
        /// Other cells use ToString, so DBNull becomes an empty string.
        /// </summary>
        private void prepareTable(DataSet dataResult, OperationResult objWorkerResult) {
            objWorkerResult.Data = new DataSet();
            DataTable dtNew = objWorkerResult.Data.Tables.Add();

            foreach (DataColumn col in dataResult.Tables[0].Columns) {
                dtNew.Columns.Add(col.ColumnName, typeof(string));
            }
            // Each row array is sized to the column count, so Rows.Add fills the new columns in
            // the same order as the source.
            int intCount = dataResult.Tables[0].Columns.Count;
            foreach (DataRow row in dataResult.Tables[0].Rows) {
                string[] arrValues = new string[intCount];
                for (int i = 0; i < intCount; i++) {
                    if (dataResult.Tables[0].Columns[i].DataType == typeof(Image)) {
                        object obj = row[i];
                        if (obj == DBNull.Value)
                            arrValues[i] = StringTable.GetText27();
                        else {
                            Image img = (Image)obj;
                            arrValues[i] = string.Format(StringTable.GetText28(), img.Height, img.Width);
                        }
                    } else
                        if (dataResult.Tables[0].Columns[i].DataType == typeof(ADXS.LdapPath[])) {
                        List<string> strList = new List<string>();
                        // A DBNull cell, an object without the attribute, is shown empty.
                        foreach (ADXS.LdapPath obj in (row[i] as ADXS.LdapPath[]) ?? new ADXS.LdapPath[0]) {
                            strList.Add(obj.ToString());
                        }
                        arrValues[i] = string.Join(StringTable.GetText29(), strList);
                    } else
                        arrValues[i] = row[i].ToString();
                }
                dtNew.Rows.Add(arrValues);
            }
        }
        #endregion

        #region Параметры для запроса

        /// <summary>
        /// Builds a lookup table with an int value in column 0 and a display name in column 1, one
        /// row for each of five ADDataType values, and binds it to the Type combo column. Type
        /// cells therefore hold ints. SetQueryParams, MapType and the double-click handler all
        /// depend on that, and MapType's from and 1 - from indexes depend on this column order.
        /// </summary>
        private void PrepareDataGridViewColumns() {
            DataTable oType = new DataTable();
            oType.Columns.Add(StringTable.GetText30()).DataType = typeof(int);
            oType.Columns[0].DataType = typeof(int);

            oType.Columns.Add(StringTable.GetText31());
            oType.Columns[1].DataType = typeof(string);

            oType.Rows.Add(new object[] { (int)ADClient.ADDataType.Date, StringTable.GetText32() });
            oType.Rows.Add(new object[] { (int)ADClient.ADDataType.Image, StringTable.GetText33() });
            oType.Rows.Add(new object[] { (int)ADClient.ADDataType.Integer, StringTable.GetText34() });
            oType.Rows.Add(new object[] { (int)ADClient.ADDataType.PathArray, StringTable.GetText35() });
            oType.Rows.Add(new object[] { (int)ADClient.ADDataType.String, StringTable.GetText36() });

            // Columns[1] is colType, from the AddRange order in InitializeComponent.
            DataGridViewComboBoxColumn cmb = (DataGridViewComboBoxColumn)dgv_Params.Columns[1];
            cmb.DataSource = oType;
            cmb.DisplayMember = oType.Columns[1].ColumnName;
            cmb.ValueMember = oType.Columns[0].ColumnName;
        }

        /// <summary>
        /// For each row except the new-row placeholder, the name is trimmed and written back, and
        /// the check throws with the 1-based row number if the name is empty or no type is chosen.
        /// ApplyRequest catches and shows the exception. It must run before GetQueryParamsTypes and
        /// GetQueryParamsValues, which call ToString on the name and cast the type without checks.
        /// </summary>
        private void CheckQueryParams() {
            foreach (DataGridViewRow row in dgv_Params.Rows) {
                if (!row.IsNewRow) {
                    string strValue = StringTable.GetText17();
                    if (row.Cells[0].Value != null)
                    {
                        strValue = row.Cells[0].Value.ToString().Trim();
                    }

                    // Writing the trimmed value back means later readers see that same text
                    // instead of the raw cell value.
                    row.Cells[0].Value = strValue;
                    if (strValue.Length <= 0)
                        throw new Exception(string.Format(StringTable.GetText37(), row.Index + 1));

                    if (row.Cells[1].Value == null)
                        throw new Exception(string.Format(StringTable.GetText38(), row.Index + 1));
                }
            }
        }

        /// <summary>
        /// Maps each name to its type in grid order. Unboxing the stored int as the enum works
        /// because the combo stores plain ints. A duplicate name makes Dictionary.Add throw, and
        /// ApplyRequest shows that error.
        /// </summary>
        private Dictionary<string, ADClient.ADDataType> GetQueryParamsTypes() {
            Dictionary<string, ADClient.ADDataType> dicsType = new Dictionary<string, ADClient.ADDataType>();
            foreach (DataGridViewRow row in dgv_Params.Rows) {
                if (!row.IsNewRow) {
                    string strName = row.Cells[0].Value.ToString();
                    ADClient.ADDataType Type = (ADClient.ADDataType)row.Cells[1].Value;
                    dicsType.Add(strName, Type);
                }
            }
            return (dicsType);
        }

        /// <summary>
        /// Converts each Value cell by the row's type. A null cell gives null. String values pass
        /// as they are, Integer uses int.Parse, Date uses DateTime.Parse with the current culture,
        /// and Image loads the file at the given path. For example, "42" in an Integer row gives
        /// boxed 42, while "4x" throws with a message naming "4x".
        /// </summary>
        private Dictionary<string, object> GetQueryParamsValues() {
            Dictionary<string, object> Result = new Dictionary<string, object>();
            foreach (DataGridViewRow row in dgv_Params.Rows) {
                if (!row.IsNewRow) {
                    string strName = row.Cells[0].Value.ToString();
                    if (strName.Length <= 0){
                        throw new Exception(string.Format(StringTable.GetText37(), row.Index));
                    }
                    ADClient.ADDataType Type = (ADClient.ADDataType)row.Cells[1].Value;

                    if (row.Cells[2].Value == null)
                        Result.Add(strName, null);
                    else {
                        string strValue = row.Cells[2].Value.ToString();
                        switch (Type) {
                            case ADClient.ADDataType.String:
                                Result.Add(strName, strValue);
                                break;
                            case ADClient.ADDataType.Integer:
                                try {
                                    Result.Add(strName, int.Parse(strValue));
                                } catch (Exception) {
                                    throw new Exception(string.Format(StringTable.GetText39(), strValue));
                                }
                                break;
                            case ADClient.ADDataType.Date:
                                try {
                                    Result.Add(strName, DateTime.Parse(strValue));
                                } catch (Exception) {
                                    throw new Exception(string.Format(StringTable.GetText40(), strValue));
                                }
                                break;
                            case ADClient.ADDataType.Image:
                                // An empty or whitespace-only path gives null instead of an image.
                                if (strValue.Trim().Length < 1) {
                                    Result.Add(strName, null);
                                } else {
                                    // Checking that the file exists first separates a missing file
                                    // from a file that is not a readable image, which gets the
                                    // message below.
                                    if (!System.IO.File.Exists(strValue))
                                        throw new Exception(string.Format(StringTable.GetText41(), strValue));
                                    try {
                                        // The image is loaded from a copy of the file's bytes, so the
                                        // file is not kept locked while the image is alive.
                                        Result.Add(strName, Image.FromStream(new MemoryStream(File.ReadAllBytes(strValue))));
                                    } catch (Exception) {
                                        throw new Exception(string.Format(StringTable.GetText42(), strValue));
                                    }
                                }
                                break;
                            default:
                                // A type with no case here, such as PathArray, throws when its row
                                // has a value. A PathArray row with an empty value still passes as
                                // null through the check above.
                                throw new Exception(StringTable.GetText43());
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Clears the grid and adds one row per entry: the name, and the type as an int to match
        /// the combo's ValueMember. The Value column is left empty.
        /// </summary>
        private void SetQueryParams(Dictionary<string, ADClient.ADDataType> dicsParams) {
            dgv_Params.Rows.Clear();
            foreach (KeyValuePair<string, ADClient.ADDataType> kvp in dicsParams) {
                dgv_Params.Rows.Add(new object[] { kvp.Key, (int)kvp.Value });
            }
        }

        /// <summary>
        /// Splits on commas and then each non-empty item on '='. Items without exactly one '=' are
        /// skipped. For example, "cn=String,photo=Image" gives two entries, and "a=b=c" is ignored.
        /// Enum.Parse is case-sensitive here and throws on an unknown type name, and a repeated
        /// name makes Add throw.
        /// </summary>
        private Dictionary<string, ADClient.ADDataType> Parse(string strParams) {
            Dictionary<string, ADClient.ADDataType> Result = new Dictionary<string, ADClient.ADDataType>();
            string[] lstParams = strParams.Split(',');
            if (lstParams.Length > 0) {
                foreach (string str in lstParams){
                    if (str.Length > 0)
                    {
                        string[] values = str.Split('=');
                        if (values.Length == 2)
                        {
                            Result.Add(values[0], (ADClient.ADDataType)Enum.Parse(typeof(ADClient.ADDataType), values[1]));
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Each type is written by its enum name through ToString, which is a form Enum.Parse in
        /// Parse accepts back.
        /// </summary>
        private string MakeParams(Dictionary<string, ADClient.ADDataType> dicsValues) {
            List<string> lstStr = new List<string>();
            foreach (KeyValuePair<string, ADClient.ADDataType> kvp in dicsValues) {
                lstStr.Add(string.Format(StringTable.GetText44(),
                                         kvp.Key, kvp.Value.ToString()));
            }
            return string.Join(StringTable.GetText45(), lstStr);
        }

        /// <summary>
        /// Both radio buttons call this. The Value column is shown only in update mode, since a
        /// search sends only names and types.
        /// </summary>
        private void rbtn_QueryType_CheckedChanged(object sender, EventArgs e) {
            dgv_Params.Columns[2].Visible = rbtn_Update.Checked;
        }

        /// <summary>
        /// The other column of the type table's row whose column <paramref name="from"/> holds the
        /// value, or null. Mono's combo cell maps neither way between ValueMember and DisplayMember,
        /// so the handlers below do it: the grid shows the type name, the drop-down opens on the
        /// row's type, and a picked name is stored as its int.
        /// </summary>
        private object MapType(object value, int from) {
            // Scans the lookup table rows. Equals compares the boxed values, so a boxed int
            // matches the int column, but the string "3" never matches 3.
            foreach (DataRow type in ((DataTable)colType.DataSource).Rows) {
                if (Equals(type[from], value))
                    return type[1 - from];
            }
            return null;
        }

        /// <summary>
        /// Only int values in the Type column are replaced by their display name, and
        /// FormattingApplied stops further formatting. A string value, as during an edit, is left
        /// as it is.
        /// </summary>
        private void dgv_Params_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if ((e.ColumnIndex == 1) && (e.Value is int)) {
                e.Value = MapType(e.Value, 0);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Setting the int raises this event again, but the value is then no longer a string, so
        /// the recursion stops. A name not found stores null, which CheckQueryParams later rejects.
        /// </summary>
        private void dgv_Params_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if ((e.ColumnIndex == 1) && (e.RowIndex >= 0)) {
                DataGridViewCell objCell = dgv_Params.Rows[e.RowIndex].Cells[1];
                if (objCell.Value is string)
                    objCell.Value = MapType(objCell.Value, 1);
            }
        }

        private void dgv_Params_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            // Selects the drop-down's item by the stored int, so the list opens on the row's
            // current type. The cast relies on the Type column's editor being a ComboBox.
            if ((dgv_Params.CurrentCell.ColumnIndex == 1) && (dgv_Params.CurrentCell.Value is int))
                ((ComboBox)e.Control).SelectedValue = dgv_Params.CurrentCell.Value;
        }

        private void dgv_Params_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // Mono parses the picked name with the converter of the cell's int, which fails; the
            // name's int is stored once the edit is left.
            if ((e.ColumnIndex == 1) && (e.Context == DataGridViewDataErrorContexts.Commit)) {
                // The editor's text is the picked display name, which maps back to its int.
                object objType = MapType(dgv_Params.EditingControl.Text, 1);
                if (objType != null) {
                    // The failing edit is cancelled first so that the int set on the next line is
                    // not replaced by the editor's text.
                    dgv_Params.CancelEdit();
                    dgv_Params.Rows[e.RowIndex].Cells[1].Value = objType;
                }
            }
        }

        private void dgv_Params_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Only the Value column of an Image row opens a file picker; the combo stores int
            // values, so the comparison must stay against a boxed int.
            if ((e.ColumnIndex == 2) && (e.RowIndex >= 0) && Equals(dgv_Params.Rows[e.RowIndex].Cells[1].Value, (int)ADClient.ADDataType.Image)) {
                DataGridViewCell objCell = dgv_Params.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The picker opens on the cell's current path when there is one.
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = StringTable.GetText52();
                dlg.Filter = StringTable.GetText53();
                if (objCell.Value != null) {
                    dlg.FileName = objCell.Value.ToString();
                }
                if (dlg.ShowDialog() == DialogResult.OK) {
                    // The double click has begun editing the cell; end that first, or the editor's
                    // old text would overwrite the chosen path when it ends.
                    dgv_Params.EndEdit();
                    objCell.Value = dlg.FileName;
                }
            }
        }
        #endregion

        #region Параметры подключения и Сервер

        /// <summary>
        /// Trims the server and LDAP path fields, builds a new client from the current fields and
        /// page size, and runs the connection check on a worker thread. The decimal page size is
        /// truncated to int.
        /// </summary>
        private void btnTestServerParams_Click(object sender, EventArgs e) {
            txt_Server.Text = txt_Server.Text.Trim();
            txtLdap.Text = txtLdap.Text.Trim();
            if (txt_Server.Text.Equals(StringTable.GetText17())) {
                ShowMessage(StringTable.GetText46(), MessageBoxIcon.Error);
                return;
            }
            objADClient = new ADClient(txt_Server.Text, txt_User.Text, txt_Password.Text,
                chk_SecureConnection.Checked, (int)upd_PageSize.Value);
            // The client is replaced on every test, so a query always uses the parameters of the
            // last test, and only a passed test enables queries.
            SetStatus(StringTable.GetText17());
            // Disabling the controls keeps a second test from starting while the worker is busy;
            // BackgroundWorker throws InvalidOperationException on RunWorkerAsync while it is
            // still running.
            SetControlsEnabled(false);
            UseWaitCursor = true;
            bw_CheckConnection.RunWorkerAsync();
        }

        /// <summary>
        /// Sets the same 200 that the constructor uses when a saved page size is negative.
        /// </summary>
        private void btnResetPageSize_Click(object sender, EventArgs e) {
            upd_PageSize.Value = new decimal(200);
        }
        #endregion

        #region Выполнение запроса

        private void btnApply_Click(object sender, EventArgs e) {
            ApplyRequest();
        }

        /// <summary>
        /// Validates the grid and builds a request for the selected mode. Update mode first asks
        /// for OK or Cancel, and Cancel returns before anything changes. Any exception while
        /// building shows a message and returns, so settings are saved and the worker is started
        /// only for a request that was fully built.
        /// </summary>
        private void ApplyRequest() {
            object objRequest;

            try {
                CheckQueryParams();
                if (rbtn_GetQueryDataSet.Checked) {
                    Dictionary<string, ADClient.ADDataType> dicsParams = GetQueryParamsTypes();

                    objRequest = new SearchRequest(txt_Filter.Text, dicsParams, txtLdap.Text);

                    // The parameter list is stored only in search mode; an update leaves the saved
                    // list as it was. The Save call below writes it together with the path and
                    // filter.
                    Properties.Settings.Default.QueryProperties = MakeParams(dicsParams);
                } else {
                    DialogResult dlgr = MessageBox.Show(
                        StringTable.GetText47(), StringTable.GetText48(),
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dlgr != DialogResult.OK)
                        return;

                    Dictionary<string, object> dicObjValues = GetQueryParamsValues();

                    objRequest = new ModifyRequest(txt_Filter.Text, dicObjValues, txtLdap.Text);
                }
            } catch (Exception ex) {
                ShowMessage(ex.Message, MessageBoxIcon.Error);
                return;
            }
            Properties.Settings.Default.LdapPath = txtLdap.Text;
            Properties.Settings.Default.QueryFilter = txt_Filter.Text;
            Properties.Settings.Default.Save();
            SetStatus(StringTable.GetText17());
            SetControlsEnabled(false);
            UseWaitCursor = true;
            // The request goes to the worker as its argument, and DoWork chooses what to do by its
            // runtime type.
            bw_RunQuery.RunWorkerAsync(objRequest);
        }

        /// <summary>
        /// Runs on a thread-pool thread, and any exception reaches the completion handler as
        /// e.Error. An argument that is neither request type leaves an empty OperationResult with
        /// no message and no data.
        /// </summary>
        private void bw_RunQuery_DoWork(object sender, DoWorkEventArgs e) {
            OperationResult objWorkerResult = new OperationResult();
            e.Result = objWorkerResult;
            if (e.Argument is SearchRequest)
                RunSearch(e.Argument as SearchRequest, objWorkerResult);
            else
                if (e.Argument is ModifyRequest)
                UpdateDB(e.Argument as ModifyRequest, objWorkerResult);
        }

        /// <summary>
        /// Runs on the UI thread. It checks Error before touching Result, because reading Result
        /// after a failed run throws. A result with data binds its first table and sizes the
        /// columns; a result without data, such as from an update, unbinds the grid.
        /// </summary>
        private void bw_RunQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            SetControlsEnabled(true);
            UseWaitCursor = false;

            if (e.Cancelled) {
                SetStatus(StringTable.GetText49());
            } else if (e.Error != null) {
                SetStatus(StringTable.GetText50() + e.Error.Message, true);
            } else if (e.Result is OperationResult) {
                OperationResult objResult = (OperationResult)e.Result;
                SetStatus(objResult.Msg);
                if ((objResult.Data != null) && (objResult.Data.Tables.Count > 0)) {
                    dgv_Result.DataSource = objResult.Data.Tables[0];
                    dgv_Result.AutoResizeColumns();
                } else {
                    dgv_Result.DataSource = null;
                }
            } else {
                SetStatus(StringTable.GetText51(), true);
            }
        }
        #endregion

        #region Splash

        /// <summary>
        /// Load handler. The 3-second worker is started before the modal about form is shown. Its
        /// completion is posted to the UI thread and runs inside the dialog's message loop, after
        /// frmAbout_Instance has been set, and closes the dialog, which lets Load finish.
        /// </summary>
        private void InitSplash(object sender, EventArgs e) {
            bw_WaitSplash.RunWorkerAsync();
            frmAbout_Instance = new AboutForm(BaseText);
            frmAbout_Instance.TopMost = false;
            frmAbout_Instance.SetInfo(strVersion);
            frmAbout_Instance.ShowDialog();
        }

        private void bw_WaitSplash_DoWork(object sender, DoWorkEventArgs e) {
            Thread.Sleep(3000);
        }

        private void bw_WaitSplash_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            frmAbout_Instance.Close();
        }
        #endregion

        #region Проверка связи

        /// <summary>
        /// Runs on a worker thread; any exception from CheckConnection reaches the completion
        /// handler as e.Error.
        /// </summary>
        private void bw_CheckConnection_DoWork(object sender, DoWorkEventArgs e) {
            objADClient.CheckConnection();
        }

        /// <summary>
        /// Re-enables the controls but keeps the query group disabled unless the check succeeded.
        /// On success, the server, user, optional password and page size are saved, and queries are
        /// enabled.
        /// </summary>
        private void bw_CheckConnection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            SetControlsEnabled(true);
            gb_Query.Enabled = false;
            UseWaitCursor = false;
            if (e.Cancelled)
                SetStatus(StringTable.GetText54(), false);
            else if (e.Error != null)
                SetStatus(StringTable.GetText55() + e.Error.Message, true);
            else {
                Properties.Settings.Default.ADServer = txt_Server.Text;
                Properties.Settings.Default.ADUser = txt_User.Text;
                // The password is stored, encrypted for this user, only when the remember box is
                // checked.
                if (chk_ADRememberPassword.Checked)
                    Properties.Settings.Default.ADPassword = Convert.ToBase64String(ProtectedData.Protect(
                        Encoding.UTF8.GetBytes(txt_Password.Text), null, DataProtectionScope.CurrentUser));
                Properties.Settings.Default.ADPageSize = (int)upd_PageSize.Value;
                Properties.Settings.Default.Save();

                gb_Query.Enabled = true;
                SetStatus(StringTable.GetText56(), false);
            }
        }
        #endregion

        #region Выгрузка результатов

        /// <summary>
        /// Fill stretches the columns to the grid's width, while AllCells sizes each column to its
        /// content.
        /// </summary>
        private void chk_ResultFitColumns_CheckedChanged(object sender, EventArgs e) {
            if (((CheckBox)sender).Checked)
                dgv_Result.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            else
                dgv_Result.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Mono fills the columns only on a layout pass, not when the mode changes.
            dgv_Result.PerformLayout();
        }

        /// <summary>
        /// The chosen filter's position selects the separator: FilterIndex is 1-based, so the first
        /// filter gives ',', the second ';', the third '|' and the fourth a tab. An empty grid
        /// throws before the file is opened, and every error is shown with its full exception text.
        /// </summary>
        private void btnExportResult_Click(object sender, EventArgs e) {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = StringTable.GetText57();
            sf.FileName = StringTable.GetText58();
            if (sf.ShowDialog() == DialogResult.OK) {
                string strFileName = sf.FileName;
                try {
                    if (dgv_Result.Rows.Count <= 0)
                        throw new Exception(StringTable.GetText59());
                    char chrSep = new char[] { ',', ';', '|', '\t' }[sf.FilterIndex - 1];
                    // The using block closes the file even when an exception is thrown partway
                    // through writing.
                    using (TextWriter text = new StreamWriter(strFileName)) {
                        if (boolExportHeaders) {
                            StringBuilder res = new StringBuilder();

                            // The flag puts the separator only between column names, not before
                            // the first one.
                            bool boolNotFirst = false;
                            foreach (DataGridViewColumn col in dgv_Result.Columns) {
                                if (boolNotFirst)
                                    res.Append(chrSep);
                                else
                                    boolNotFirst = true;
                                res.Append(col.Name);
                            }
                            text.WriteLine(res.ToString());
                        }
                        foreach (DataGridViewRow row in dgv_Result.Rows) {
                            if (!row.IsNewRow) {
                                List<string> listRes = new List<string>();
                                foreach (DataGridViewCell cell in row.Cells) {
                                    // Every value in the bound result table is a string made by
                                    // prepareTable, so ToString reads the text shown in the grid.
                                    string Value = cell.Value.ToString();

                                    // A value containing the separator is wrapped with the
                                    // GetText61 format unless it already starts or ends with the
                                    // GetText60 text.
                                    if ((!Value.StartsWith(StringTable.GetText60())) &&
                                        (!Value.EndsWith(StringTable.GetText60())) &&
                                        (Value.IndexOf(chrSep) >= 0)) {
                                        Value = string.Format(StringTable.GetText61(), Value);
                                    }
                                    listRes.Add(Value);
                                }
                                text.WriteLine(string.Join(new string(chrSep, 1), listRes.ToArray()));
                            }
                        }
                    }
                } catch (Exception ex) {
                    ShowMessage(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Keeps boolExportHeaders equal to the checkbox, so the export reads the field rather than
        /// the control.
        /// </summary>
        private void chk_ExportHeaders_CheckedChanged(object sender, EventArgs e) {
            boolExportHeaders = chk_ExportHeaders.Checked;
        }
        #endregion

        #region Закрытие формы
        /// <summary>
        /// Writes a closing entry to the log when the form has closed.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
            log.Info(StringTable.GetText62());
        }

        #endregion

        /// <summary>
        /// A right click over a data cell opens a one-item copy menu; headers and empty space give
        /// negative indexes and show nothing. CellCopyMenu keeps the hit position so the menu
        /// item's handler knows which cell was clicked.
        /// </summary>
        private void dgv_Result_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                CellCopyMenu objCopyMenu = new CellCopyMenu();
                objCopyMenu.owner = this;
                DataGridView.HitTestInfo info = dgv_Result.HitTest(e.X, e.Y);
                objCopyMenu.hitInfo = info;
                if (info != null && info.RowIndex >= 0 && info.ColumnIndex >= 0) {
                    ContextMenu mnuDGVContext = new ContextMenu {
                        MenuItems = {
                            { StringTable.GetText63(), objCopyMenu.CopyCellText },
                        }
                    };
                    mnuDGVContext.Show(dgv_Result, new Point(e.X, e.Y));
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them in the three group boxes, and connects every event
        /// handler used above, with layout suspended until the end. The Value column starts hidden
        /// and search mode starts checked, which agree with each other. The page size spinner's
        /// maximum is 1000, and the result grid is read-only. The form's Load event runs
        /// InitSplash.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            gb_ServerParams = new GroupBox();
            chk_SecureConnection = new CheckBox();
            btnResetPageSize = new Button();
            upd_PageSize = new NumericUpDown();
            chk_ADRememberPassword = new CheckBox();
            lbl_ADPageSize = new Label();
            btnTestServerParams = new Button();
            txt_Password = new TextBox();
            lbl_Password = new Label();
            txt_User = new TextBox();
            lbl_User = new Label();
            txt_Server = new TextBox();
            lbl_Server = new Label();
            gb_Result = new GroupBox();
            chk_ExportHeaders = new CheckBox();
            btnExportResult = new Button();
            chk_ResultFitColumns = new CheckBox();
            dgv_Result = new DataGridView();
            lbl_Status = new Label();
            gb_Query = new GroupBox();
            rbtn_Update = new RadioButton();
            rbtn_GetQueryDataSet = new RadioButton();
            lbl_Params = new Label();
            dgv_Params = new DataGridView();
            colName = new DataGridViewTextBoxColumn();
            colType = new DataGridViewComboBoxColumn();
            colValue = new DataGridViewTextBoxColumn();
            txt_Filter = new TextBox();
            lbl_Filter = new Label();
            txtLdap = new TextBox();
            lbl_LdapPath = new Label();
            btnApply = new Button();
            bw_RunQuery = new System.ComponentModel.BackgroundWorker();
            bw_WaitSplash = new System.ComponentModel.BackgroundWorker();
            bw_CheckConnection = new System.ComponentModel.BackgroundWorker();
            gb_ServerParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(upd_PageSize)).BeginInit();
            gb_Result.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_Result)).BeginInit();
            gb_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_Params)).BeginInit();
            SuspendLayout();
            //
            // gb_ServerParams
            //
            gb_ServerParams.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gb_ServerParams.Controls.Add(chk_SecureConnection);
            gb_ServerParams.Controls.Add(btnResetPageSize);
            gb_ServerParams.Controls.Add(upd_PageSize);
            gb_ServerParams.Controls.Add(chk_ADRememberPassword);
            gb_ServerParams.Controls.Add(lbl_ADPageSize);
            gb_ServerParams.Controls.Add(btnTestServerParams);
            gb_ServerParams.Controls.Add(txt_Password);
            gb_ServerParams.Controls.Add(lbl_Password);
            gb_ServerParams.Controls.Add(txt_User);
            gb_ServerParams.Controls.Add(lbl_User);
            gb_ServerParams.Controls.Add(txt_Server);
            gb_ServerParams.Controls.Add(lbl_Server);
            gb_ServerParams.Location = new Point(-1, -1);
            gb_ServerParams.Margin = new Padding(4);
            gb_ServerParams.Name = StringTable.GetText64();
            gb_ServerParams.Padding = new Padding(4);
            gb_ServerParams.Size = new Size(1061, 184);
            gb_ServerParams.TabIndex = 0;
            gb_ServerParams.TabStop = false;
            gb_ServerParams.Text = StringTable.GetText65();
            //
            // chk_SecureConnection
            //
            chk_SecureConnection.AutoSize = true;
            chk_SecureConnection.Location = new Point(419, 28);
            chk_SecureConnection.Margin = new Padding(4);
            chk_SecureConnection.Name = StringTable.GetText66();
            chk_SecureConnection.Size = new Size(201, 23);
            chk_SecureConnection.TabIndex = 19;
            chk_SecureConnection.Text = StringTable.GetText67();
            chk_SecureConnection.UseVisualStyleBackColor = true;
            //
            // btnResetPageSize
            //
            btnResetPageSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnResetPageSize.Location = new Point(924, 56);
            btnResetPageSize.Margin = new Padding(4);
            btnResetPageSize.Name = StringTable.GetText68();
            btnResetPageSize.Size = new Size(115, 31);
            btnResetPageSize.TabIndex = 18;
            btnResetPageSize.Text = StringTable.GetText69();
            btnResetPageSize.UseVisualStyleBackColor = true;
            btnResetPageSize.Click += new EventHandler(btnResetPageSize_Click);
            //
            // upd_PageSize
            //
            upd_PageSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            upd_PageSize.Location = new Point(705, 58);
            upd_PageSize.Margin = new Padding(4);
            upd_PageSize.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            upd_PageSize.Name = StringTable.GetText70();
            upd_PageSize.Size = new Size(211, 27);
            upd_PageSize.TabIndex = 9;
            //
            // chk_ADRememberPassword
            //
            chk_ADRememberPassword.AutoSize = true;
            chk_ADRememberPassword.Location = new Point(419, 95);
            chk_ADRememberPassword.Margin = new Padding(4);
            chk_ADRememberPassword.Name = StringTable.GetText71();
            chk_ADRememberPassword.Size = new Size(164, 23);
            chk_ADRememberPassword.TabIndex = 8;
            chk_ADRememberPassword.Text = StringTable.GetText72();
            chk_ADRememberPassword.UseVisualStyleBackColor = true;
            //
            // lbl_ADPageSize
            //
            lbl_ADPageSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_ADPageSize.AutoSize = true;
            lbl_ADPageSize.Location = new Point(600, 62);
            lbl_ADPageSize.Margin = new Padding(4, 0, 4, 0);
            lbl_ADPageSize.Name = StringTable.GetText73();
            lbl_ADPageSize.Size = new Size(74, 19);
            lbl_ADPageSize.TabIndex = 7;
            lbl_ADPageSize.Text = StringTable.GetText74();
            //
            // btnTestServerParams
            //
            btnTestServerParams.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnTestServerParams.Image = (Image)resources.GetObject(StringTable.GetText75());
            btnTestServerParams.ImageAlign = ContentAlignment.MiddleRight;
            btnTestServerParams.Location = new Point(21, 130);
            btnTestServerParams.Margin = new Padding(4);
            btnTestServerParams.Name = StringTable.GetText76();
            btnTestServerParams.Size = new Size(1018, 45);
            btnTestServerParams.TabIndex = 6;
            btnTestServerParams.Text = StringTable.GetText77();
            btnTestServerParams.UseVisualStyleBackColor = true;
            btnTestServerParams.Click += new EventHandler(btnTestServerParams_Click);
            //
            // txt_Password
            //
            txt_Password.Location = new Point(153, 91);
            txt_Password.Margin = new Padding(4);
            txt_Password.Name = StringTable.GetText78();
            txt_Password.PasswordChar = '*';
            txt_Password.Size = new Size(256, 27);
            txt_Password.TabIndex = 5;
            //
            // lbl_Password
            //
            lbl_Password.AutoSize = true;
            lbl_Password.Location = new Point(17, 95);
            lbl_Password.Margin = new Padding(4, 0, 4, 0);
            lbl_Password.Name = StringTable.GetText79();
            lbl_Password.Size = new Size(75, 19);
            lbl_Password.TabIndex = 4;
            lbl_Password.Text = StringTable.GetText80();
            //
            // txt_User
            //
            txt_User.Location = new Point(153, 58);
            txt_User.Margin = new Padding(4);
            txt_User.Name = StringTable.GetText81();
            txt_User.Size = new Size(256, 27);
            txt_User.TabIndex = 3;
            //
            // lbl_User
            //
            lbl_User.AutoSize = true;
            lbl_User.Location = new Point(17, 62);
            lbl_User.Margin = new Padding(4, 0, 4, 0);
            lbl_User.Name = StringTable.GetText82();
            lbl_User.Size = new Size(106, 19);
            lbl_User.TabIndex = 2;
            lbl_User.Text = StringTable.GetText83();
            //
            // txt_Server
            //
            txt_Server.Location = new Point(153, 25);
            txt_Server.Margin = new Padding(4);
            txt_Server.Name = StringTable.GetText84();
            txt_Server.Size = new Size(256, 27);
            txt_Server.TabIndex = 1;
            //
            // lbl_Server
            //
            lbl_Server.AutoSize = true;
            lbl_Server.Location = new Point(17, 29);
            lbl_Server.Margin = new Padding(4, 0, 4, 0);
            lbl_Server.Name = StringTable.GetText85();
            lbl_Server.Size = new Size(134, 19);
            lbl_Server.TabIndex = 0;
            lbl_Server.Text = StringTable.GetText86();
            //
            // gb_Result
            //
            gb_Result.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gb_Result.Controls.Add(chk_ExportHeaders);
            gb_Result.Controls.Add(btnExportResult);
            gb_Result.Controls.Add(chk_ResultFitColumns);
            gb_Result.Controls.Add(dgv_Result);
            gb_Result.Controls.Add(lbl_Status);
            gb_Result.Location = new Point(-1, 595);
            gb_Result.Margin = new Padding(4);
            gb_Result.Name = StringTable.GetText87();
            gb_Result.Padding = new Padding(4);
            gb_Result.Size = new Size(1061, 303);
            gb_Result.TabIndex = 1;
            gb_Result.TabStop = false;
            gb_Result.Text = StringTable.GetText88();
            //
            // chk_ExportHeaders
            //
            chk_ExportHeaders.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chk_ExportHeaders.Location = new Point(661, 276);
            chk_ExportHeaders.Name = StringTable.GetText89();
            chk_ExportHeaders.Size = new Size(256, 24);
            chk_ExportHeaders.TabIndex = 28;
            chk_ExportHeaders.Text = StringTable.GetText90();
            chk_ExportHeaders.UseVisualStyleBackColor = true;
            chk_ExportHeaders.CheckedChanged += new EventHandler(chk_ExportHeaders_CheckedChanged);
            //
            // btnExportResult
            //
            btnExportResult.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportResult.Location = new Point(923, 271);
            btnExportResult.Name = StringTable.GetText91();
            btnExportResult.Size = new Size(116, 32);
            btnExportResult.TabIndex = 4;
            btnExportResult.Text = StringTable.GetText92();
            btnExportResult.UseVisualStyleBackColor = true;
            btnExportResult.Click += new EventHandler(btnExportResult_Click);
            //
            // chk_ResultFitColumns
            //
            chk_ResultFitColumns.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chk_ResultFitColumns.AutoSize = true;
            chk_ResultFitColumns.Location = new Point(21, 277);
            chk_ResultFitColumns.Name = StringTable.GetText93();
            chk_ResultFitColumns.Size = new Size(102, 23);
            chk_ResultFitColumns.TabIndex = 3;
            chk_ResultFitColumns.Text = StringTable.GetText94();
            chk_ResultFitColumns.UseVisualStyleBackColor = true;
            chk_ResultFitColumns.CheckedChanged += new EventHandler(chk_ResultFitColumns_CheckedChanged);
            //
            // dgv_Result
            //
            dgv_Result.AllowUserToAddRows = false;
            dgv_Result.AllowUserToDeleteRows = false;
            dgv_Result.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv_Result.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_Result.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv_Result.Location = new Point(20, 46);
            dgv_Result.Name = StringTable.GetText95();
            dgv_Result.ReadOnly = true;
            dgv_Result.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Result.Size = new Size(1020, 224);
            dgv_Result.TabIndex = 2;
            dgv_Result.MouseClick += new MouseEventHandler(dgv_Result_MouseClick);
            //
            // lbl_Status
            //
            lbl_Status.AutoSize = true;
            lbl_Status.Location = new Point(19, 24);
            lbl_Status.Margin = new Padding(4, 0, 4, 0);
            lbl_Status.Name = StringTable.GetText96();
            lbl_Status.Size = new Size(81, 19);
            lbl_Status.TabIndex = 1;
            lbl_Status.Text = StringTable.GetText97();
            //
            // gb_Query
            //
            gb_Query.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gb_Query.Controls.Add(rbtn_Update);
            gb_Query.Controls.Add(rbtn_GetQueryDataSet);
            gb_Query.Controls.Add(lbl_Params);
            gb_Query.Controls.Add(dgv_Params);
            gb_Query.Controls.Add(txt_Filter);
            gb_Query.Controls.Add(lbl_Filter);
            gb_Query.Controls.Add(txtLdap);
            gb_Query.Controls.Add(lbl_LdapPath);
            gb_Query.Controls.Add(btnApply);
            gb_Query.Location = new Point(-1, 191);
            gb_Query.Margin = new Padding(4);
            gb_Query.Name = StringTable.GetText98();
            gb_Query.Padding = new Padding(4);
            gb_Query.Size = new Size(1061, 396);
            gb_Query.TabIndex = 2;
            gb_Query.TabStop = false;
            gb_Query.Text = StringTable.GetText99();
            //
            // rbtn_Update
            //
            rbtn_Update.AutoSize = true;
            rbtn_Update.Location = new Point(20, 206);
            rbtn_Update.Margin = new Padding(4);
            rbtn_Update.Name = StringTable.GetText100();
            rbtn_Update.Size = new Size(63, 23);
            rbtn_Update.TabIndex = 28;
            rbtn_Update.Text = StringTable.GetText101();
            rbtn_Update.UseVisualStyleBackColor = true;
            rbtn_Update.CheckedChanged += new EventHandler(rbtn_QueryType_CheckedChanged);
            //
            // rbtn_GetQueryDataSet
            //
            rbtn_GetQueryDataSet.AutoSize = true;
            rbtn_GetQueryDataSet.Checked = true;
            rbtn_GetQueryDataSet.Location = new Point(20, 172);
            rbtn_GetQueryDataSet.Margin = new Padding(4);
            rbtn_GetQueryDataSet.Name = StringTable.GetText102();
            rbtn_GetQueryDataSet.Size = new Size(60, 23);
            rbtn_GetQueryDataSet.TabIndex = 27;
            rbtn_GetQueryDataSet.TabStop = true;
            rbtn_GetQueryDataSet.Text = StringTable.GetText103();
            rbtn_GetQueryDataSet.UseVisualStyleBackColor = true;
            rbtn_GetQueryDataSet.CheckedChanged += new EventHandler(rbtn_QueryType_CheckedChanged);
            //
            // lbl_Params
            //
            lbl_Params.AutoSize = true;
            lbl_Params.Location = new Point(17, 130);
            lbl_Params.Margin = new Padding(4, 0, 4, 0);
            lbl_Params.Name = StringTable.GetText104();
            lbl_Params.Size = new Size(79, 19);
            lbl_Params.TabIndex = 26;
            lbl_Params.Text = StringTable.GetText105();
            //
            // dgv_Params
            //
            dgv_Params.AllowUserToOrderColumns = true;
            dgv_Params.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgv_Params.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_Params.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_Params.Columns.AddRange(new DataGridViewColumn[] { colName, colType, colValue });
            dgv_Params.Location = new Point(123, 132);
            dgv_Params.Margin = new Padding(4);
            dgv_Params.Name = StringTable.GetText106();
            dgv_Params.Size = new Size(917, 198);
            dgv_Params.TabIndex = 25;
            dgv_Params.CellDoubleClick += new DataGridViewCellEventHandler(dgv_Params_CellDoubleClick);
            dgv_Params.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_Params_CellFormatting);
            dgv_Params.CellValueChanged += new DataGridViewCellEventHandler(dgv_Params_CellValueChanged);
            dgv_Params.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgv_Params_EditingControlShowing);
            dgv_Params.DataError += new DataGridViewDataErrorEventHandler(dgv_Params_DataError);
            //
            // colName
            //
            colName.HeaderText = StringTable.GetText107();
            colName.Name = StringTable.GetText107();
            //
            // colType
            //
            colType.HeaderText = StringTable.GetText108();
            colType.Name = StringTable.GetText108();
            colType.Resizable = DataGridViewTriState.True;
            colType.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // colValue
            //
            colValue.HeaderText = StringTable.GetText109();
            colValue.Name = StringTable.GetText109();
            colValue.Visible = false;
            //
            // txt_Filter
            //
            txt_Filter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_Filter.Location = new Point(123, 59);
            txt_Filter.Margin = new Padding(4);
            txt_Filter.Multiline = true;
            txt_Filter.Name = StringTable.GetText110();
            txt_Filter.Size = new Size(916, 65);
            txt_Filter.TabIndex = 24;
            //
            // lbl_Filter
            //
            lbl_Filter.AutoSize = true;
            lbl_Filter.Location = new Point(17, 66);
            lbl_Filter.Margin = new Padding(4, 0, 4, 0);
            lbl_Filter.Name = StringTable.GetText111();
            lbl_Filter.Size = new Size(89, 19);
            lbl_Filter.TabIndex = 23;
            lbl_Filter.Text = StringTable.GetText112();
            //
            // txtLdap
            //
            txtLdap.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLdap.Location = new Point(123, 25);
            txtLdap.Margin = new Padding(4);
            txtLdap.Name = StringTable.GetText113();
            txtLdap.Size = new Size(916, 27);
            txtLdap.TabIndex = 22;
            //
            // lbl_LdapPath
            //
            lbl_LdapPath.AutoSize = true;
            lbl_LdapPath.Location = new Point(17, 30);
            lbl_LdapPath.Margin = new Padding(4, 0, 4, 0);
            lbl_LdapPath.Name = StringTable.GetText114();
            lbl_LdapPath.Size = new Size(80, 19);
            lbl_LdapPath.TabIndex = 21;
            lbl_LdapPath.Text = StringTable.GetText115();
            //
            // btnApply
            //
            btnApply.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnApply.Image = (Image)resources.GetObject(StringTable.GetText116());
            btnApply.ImageAlign = ContentAlignment.MiddleRight;
            btnApply.Location = new Point(21, 338);
            btnApply.Margin = new Padding(4);
            btnApply.Name = StringTable.GetText117();
            btnApply.Size = new Size(1019, 45);
            btnApply.TabIndex = 1;
            btnApply.Text = StringTable.GetText118();
            btnApply.UseVisualStyleBackColor = true;
            btnApply.Click += new EventHandler(btnApply_Click);
            //
            // bw_RunQuery
            //
            bw_RunQuery.DoWork += new DoWorkEventHandler(bw_RunQuery_DoWork);
            bw_RunQuery.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunQuery_RunWorkerCompleted);
            //
            // bw_WaitSplash
            //
            bw_WaitSplash.DoWork += new DoWorkEventHandler(bw_WaitSplash_DoWork);
            bw_WaitSplash.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_WaitSplash_RunWorkerCompleted);
            //
            // bw_CheckConnection
            //
            bw_CheckConnection.DoWork += new DoWorkEventHandler(bw_CheckConnection_DoWork);
            bw_CheckConnection.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_CheckConnection_RunWorkerCompleted);
            //
            // MainForm
            //
            AutoScaleDimensions = new SizeF(8F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1061, 899);
            Controls.Add(gb_Query);
            Controls.Add(gb_Result);
            Controls.Add(gb_ServerParams);
            Font = new Font(StringTable.GetText119(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            HelpButton = true;
            Icon = (Icon)resources.GetObject(StringTable.GetText120());
            Margin = new Padding(4);
            MinimumSize = new Size(900, 768);
            Name = StringTable.GetText121();
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.GetText122();
            FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
            Load += new EventHandler(InitSplash);
            gb_ServerParams.ResumeLayout(false);
            gb_ServerParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(upd_PageSize)).EndInit();
            gb_Result.ResumeLayout(false);
            gb_Result.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_Result)).EndInit();
            gb_Query.ResumeLayout(false);
            gb_Query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgv_Params)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Holds the owning form and the hit position for one right click. CopyCellText reads that
        /// cell of the owner's result grid when the menu item is chosen and copies its text to the
        /// clipboard; a null value copies nothing.
        /// </summary>
        sealed class CellCopyMenu {
            public MainForm owner;
            public DataGridView.HitTestInfo hitInfo;

            internal void CopyCellText(object sender, EventArgs e) {
                // The row and column indexes were checked to be non-negative in
                // dgv_Result_MouseClick before the menu was shown.
                DataGridViewCell dataGridCell = owner.dgv_Result.Rows[hitInfo.RowIndex].Cells[hitInfo.ColumnIndex];
                if ((dataGridCell != null) && (dataGridCell.Value != null)) {
                    Clipboard.SetText(dataGridCell.Value.ToString());
                }
            }
        }

        private enum WorkState {
            Idle = 0,
            Busy = 1,
            Done = 2
        }
    }
}
