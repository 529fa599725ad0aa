/*
 * Lays out a label and an editable combo box above a bottom-docked panel of OK and Cancel. The
 * caller reaches the label and combo box through ItemLabel and ItemControl, and Enter or Escape
 * press OK or Cancel.
 */
namespace taltaFen
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal box asking for one value. The caller sets the label and the combo box's list, and
    /// reads the combo box's text once OK closes it.
    /// </summary>
    public class getItem : Form
    {
        private Button btnCancel;
        private Button btnOK;
        private ComboBox cboItem;
        private Label lblItem;
        private Panel pnlBottom;

        public getItem()
        {
            this.InitializeComponent();
        }

        public Label ItemLabel
        {
            get
            {
                return this.lblItem;
            }
        }

        public ComboBox ItemControl
        {
            get
            {
                return this.cboItem;
            }
        }

        private void InitializeComponent()
        {
            this.lblItem = new Label();
            this.cboItem = new ComboBox();
            this.pnlBottom = new Panel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.lblItem.Location = new Point(5, 5);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new Size(90, 21);
            this.lblItem.TextAlign = ContentAlignment.MiddleLeft;
            this.cboItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboItem.Location = new Point(95, 5);
            this.cboItem.Name = "cboItem";
            this.cboItem.Size = new Size(230, 21);
            this.cboItem.TabIndex = 0;
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(335, 40);
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(120, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 21);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(225, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 21);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(335, 75);
            base.Controls.Add(this.cboItem);
            base.Controls.Add(this.lblItem);
            base.Controls.Add(this.pnlBottom);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "getItem";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
