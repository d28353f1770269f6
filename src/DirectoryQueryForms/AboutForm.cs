/*
 * A borderless, centred dialog showing a name, a version and three clickable items, each of which
 * opens a StringTable string through the shell. Enter and Escape both close it through btnClose.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;

namespace DirectoryQueryForms {
    /// <summary>
    /// The program's name, version and addresses; MainForm shows it as the start splash.
    /// </summary>
    public class AboutForm : Form {
        private System.ComponentModel.IContainer components;
        private Panel pnlMain;
        private PictureBox picLogo;
        private PictureBox picMail;
        private Label lblName;
        private Label lblVersionCaption;
        private Label lblVersion;
        private Label lblCopyright;
        private LinkLabel lblUrl;
        private Button btnClose;

        public AboutForm(string name) {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces the placeholder text that the designer
            // code gives lblName.
            lblName.Text = name;
        }

        public void SetInfo(string version) {
            // Likewise replaces the designer's placeholder, so call it after construction.
            lblVersion.Text = version;
        }

        private void lblUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Process.Start hands the string to the shell, which opens it with the handler the
            // system has registered for it.
            Process.Start(StringTable.GetText124());
        }

        private void picLogo_Click(object sender, EventArgs e) {
            Process.Start(StringTable.GetText125());
        }

        private void picMail_Click(object sender, EventArgs e) {
            Process.Start(StringTable.GetText126());
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            pnlMain = new Panel();
            picLogo = new PictureBox();
            picMail = new PictureBox();
            lblName = new Label();
            lblVersionCaption = new Label();
            lblVersion = new Label();
            lblCopyright = new Label();
            lblUrl = new LinkLabel();
            btnClose = new Button();
            ToolTip tt = new ToolTip(components);
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picMail)).BeginInit();
            SuspendLayout();
            //
            // pnlMain
            //
            pnlMain.BorderStyle = BorderStyle.FixedSingle;
            pnlMain.Controls.Add(picLogo);
            pnlMain.Controls.Add(lblName);
            pnlMain.Controls.Add(lblVersionCaption);
            pnlMain.Controls.Add(lblVersion);
            pnlMain.Controls.Add(lblCopyright);
            pnlMain.Controls.Add(lblUrl);
            pnlMain.Controls.Add(picMail);
            pnlMain.Controls.Add(btnClose);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Name = StringTable.GetText127();
            //
            // picLogo
            //
            picLogo.Cursor = Cursors.Hand;
            picLogo.Image = (Image)resources.GetObject(StringTable.GetText139());
            picLogo.Location = new Point(16, 16);
            picLogo.Name = StringTable.GetText140();
            picLogo.Size = new Size(96, 96);
            picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            picLogo.TabStop = false;
            picLogo.Click += new EventHandler(picLogo_Click);
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            lblName.Location = new Point(128, 16);
            lblName.Name = StringTable.GetText135();
            lblName.Text = StringTable.GetText136();
            //
            // lblVersionCaption
            //
            lblVersionCaption.AutoSize = true;
            lblVersionCaption.Location = new Point(128, 56);
            lblVersionCaption.Text = StringTable.GetText132();
            //
            // lblVersion
            //
            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(240, 56);
            lblVersion.Name = StringTable.GetText130();
            lblVersion.Text = StringTable.GetText131();
            //
            // lblCopyright
            //
            lblCopyright.AutoSize = true;
            lblCopyright.Location = new Point(128, 80);
            lblCopyright.Text = StringTable.GetText129();
            //
            // lblUrl
            //
            lblUrl.AutoSize = true;
            lblUrl.Location = new Point(128, 104);
            lblUrl.Name = StringTable.GetText137();
            lblUrl.TabIndex = 1;
            lblUrl.Text = StringTable.GetText138();
            lblUrl.LinkClicked += new LinkLabelLinkClickedEventHandler(lblUrl_LinkClicked);
            //
            // picMail
            //
            picMail.Cursor = Cursors.Hand;
            picMail.Location = new Point(16, 128);
            picMail.Name = StringTable.GetText128();
            picMail.Size = new Size(32, 32);
            picMail.TabStop = false;
            tt.SetToolTip(picMail, StringTable.GetText123());
            picMail.Click += new EventHandler(picMail_Click);
            //
            // btnClose
            //
            btnClose.Location = new Point(320, 132);
            btnClose.Name = StringTable.GetText133();
            btnClose.Size = new Size(96, 28);
            btnClose.TabIndex = 0;
            btnClose.Text = StringTable.GetText134();
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            //
            // AboutForm
            //
            AcceptButton = btnClose;
            CancelButton = btnClose;
            ClientSize = new Size(432, 176);
            Controls.Add(pnlMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = StringTable.GetText141();
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picMail)).EndInit();
            ResumeLayout(false);
        }
    }
}
