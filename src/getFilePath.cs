/*
 * Modal dialog where the user types a directory or picks one with a folder browser, and the caller
 * reads the result through DirectoryPath. OK and Cancel set the dialog result, and Enter and
 * Escape trigger them.
 */
namespace taltaFen
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class getFilePath : Form
    {
        private Button btnCancel;
        private Button btnDirectory;
        private Button btnOK;
        private IContainer components;
        private FolderBrowserDialog dlgDirectory;
        private Label lblPath;
        private Panel pnlBottom;
        private TextBox txtDirectory;

        public getFilePath()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Seeds the browser with the typed path only when aha.GoodDirectory accepts it. Cancelling
        /// the browser, or choosing a directory that the check rejects, leaves the text box
        /// unchanged; a rejected choice also shows a message.
        /// </summary>
        private void btnDirectory_Click(object sender, EventArgs e)
        {
            if ((this.txtDirectory.Text != "") && aha.GoodDirectory(this.txtDirectory.Text))
            {
                this.dlgDirectory.SelectedPath = this.txtDirectory.Text;
            }
            if (this.dlgDirectory.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!aha.GoodDirectory(this.dlgDirectory.SelectedPath))
            {
                aha.doMsg(MessageBoxIcon.Hand, "The directory chosen is not valid.");
                return;
            }
            this.txtDirectory.Text = this.dlgDirectory.SelectedPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads and writes the text box directly. A typed path is not checked when OK is pressed,
        /// so callers receive whatever text is there.
        /// </summary>
        public string DirectoryPath
        {
            get
            {
                return this.txtDirectory.Text;
            }
            set
            {
                this.txtDirectory.Text = value;
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(getFilePath));
            this.pnlBottom = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.lblPath = new Label();
            this.txtDirectory = new TextBox();
            this.btnDirectory = new Button();
            this.dlgDirectory = new FolderBrowserDialog();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 0x34);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(0x1ec, 40);
            this.pnlBottom.TabIndex = 3;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x181, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 0x15);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(280, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 0x15);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.lblPath.Location = new Point(5, 5);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new Size(0x69, 0x2d);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "Directory:";
            this.txtDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDirectory.Location = new Point(0x5f, 5);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new Size(360, 20);
            this.txtDirectory.TabIndex = 1;
            this.btnDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDirectory.Location = new Point(460, 5);
            this.btnDirectory.Name = "btnDirectory";
            this.btnDirectory.Size = new Size(0x18, 0x15);
            this.btnDirectory.TabIndex = 2;
            this.btnDirectory.Text = "...";
            this.btnDirectory.UseVisualStyleBackColor = true;
            this.btnDirectory.Click += new EventHandler(this.btnDirectory_Click);
            this.dlgDirectory.ShowNewFolderButton = false;
            base.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x1ec, 0x5c);
            base.Controls.Add(this.btnDirectory);
            base.Controls.Add(this.txtDirectory);
            base.Controls.Add(this.lblPath);
            base.Controls.Add(this.pnlBottom);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "getFilePath";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Directory";
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
