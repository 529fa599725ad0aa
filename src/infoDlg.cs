/*
 * Shows a message with an optional system icon, a scrollable read-only detail box and OK. Callers
 * fill it through SetMessage, or through SetException, which passes the exception's ToString as
 * the detail, before showing it.
 */
namespace taltaFen
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The program's modal message: an icon, the message, the detail text (an exception, or the
    /// list of values to correct) and OK.
    /// </summary>
    public class infoDlg : Form
    {
        private Button btnOK;
        private Label lblMessage;
        private PictureBox picIcon;
        private Panel pnlBottom;
        private TextBox txtDetail;

        public infoDlg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A null AException throws NullReferenceException here, before anything on the dialog
        /// changes.
        /// </summary>
        public void SetException(Exception AException, MessageBoxIcon AIcon, string AMessage)
        {
            this.SetMessage(AIcon, AMessage, AException.ToString());
        }

        /// <summary>
        /// MessageBoxIcon.Error, Warning and Information share values with Hand, Exclamation and
        /// Asterisk, so they land in these cases too; None matches no case and leaves the picture
        /// box as it was.
        /// </summary>
        public void SetMessage(MessageBoxIcon AIcon, string AMessage, string ADetail)
        {
            switch (AIcon)
            {
                case MessageBoxIcon.Hand:
                    this.picIcon.Image = SystemIcons.Hand.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation:
                    this.picIcon.Image = SystemIcons.Exclamation.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    this.picIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk:
                    this.picIcon.Image = SystemIcons.Asterisk.ToBitmap();
                    break;
            }
            this.lblMessage.Text = AMessage;
            this.txtDetail.Text = ADetail;
        }

        private void InitializeComponent()
        {
            this.picIcon = new PictureBox();
            this.lblMessage = new Label();
            this.txtDetail = new TextBox();
            this.pnlBottom = new Panel();
            this.btnOK = new Button();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.picIcon.Location = new Point(10, 10);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(32, 32);
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.Location = new Point(52, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(378, 32);
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            this.txtDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDetail.Location = new Point(10, 52);
            this.txtDetail.Multiline = true;
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.ReadOnly = true;
            this.txtDetail.ScrollBars = ScrollBars.Both;
            this.txtDetail.Size = new Size(420, 150);
            this.txtDetail.TabIndex = 1;
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(440, 40);
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(330, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 21);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnOK;
            base.ClientSize = new Size(440, 252);
            base.Controls.Add(this.picIcon);
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.txtDetail);
            base.Controls.Add(this.pnlBottom);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "infoDlg";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = global.gAppTitle;
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
