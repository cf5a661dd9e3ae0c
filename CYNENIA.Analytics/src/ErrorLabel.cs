/*
 * Wraps one docked, centred label whose text the Message property reads and writes directly, so
 * the control shows whatever its owner sets, in bold dark red on white.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYNENIA.Analytics
{
    /// <summary>
    /// Shown in place of a report that has nothing to show: the empty-report text or a prompt.
    /// </summary>
    public class ErrorLabel : System.Windows.Forms.UserControl
    {
        private Label messageLabel;

        public ErrorLabel()
        {
            InitializeComponent();
        }

        public string Message
        {
            get
            {
                return messageLabel.Text;
            }
            set
            {
                messageLabel.Text = value;
            }
        }

        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.messageLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ErrorLabel
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.messageLabel);
            this.Name = "ErrorLabel";
            this.Size = new System.Drawing.Size(400, 200);
            this.ResumeLayout(false);
        }
    }
}
