/*
 * Lays out a title-and-version label and one OK button set as both AcceptButton and CancelButton,
 * so Enter and Escape both press it.
 */
namespace taltaFen
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal box naming the program and its version.
    /// </summary>
    public class About : Form
    {
        private Button btnOK;
        private Label lblTitle;

        public About()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.btnOK = new Button();
            base.SuspendLayout();
            this.lblTitle.Location = new Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(260, 40);
            this.lblTitle.Text = global.gAppTitle + " version " + global.gAppVersion;
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(90, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 21);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnOK;
            base.ClientSize = new Size(280, 95);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.btnOK);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "About";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + global.gAppTitle;
            base.ResumeLayout(false);
        }
    }
}
