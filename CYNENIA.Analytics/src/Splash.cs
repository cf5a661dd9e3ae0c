/*
 * Shows the trial days left, from License.DaysLeft, in a borderless centred form. A 3000 ms timer,
 * enabled while the form is built, and a click on the form or on any of its three labels all lead
 * to Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYNENIA.Analytics
{
    /// <summary>
    /// Shown before the main window while the product is not registered. It closes itself after
    /// a few seconds, or when clicked.
    /// </summary>
    public class Splash : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Label titleLabel;
        private Label stateLabel;
        private Label trialLabel;
        private Timer closeTimer;

        public Splash()
        {
            InitializeComponent();

            this.trialLabel.Text = string.Format("{0} days left in the trial period", License.DaysLeft());
        }

        private void Splash_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stopping the timer first means no further tick arrives if the form is only hidden by
        /// Close, as after ShowDialog.
        /// </summary>
        private void closeTimer_Tick(object sender, EventArgs e)
        {
            this.closeTimer.Stop();
            this.Close();
        }

        /// <summary>
        /// Disposing components also disposes closeTimer, which was created in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLabel = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.trialLabel = new System.Windows.Forms.Label();
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(12, 40);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(376, 40);
            this.titleLabel.Text = "CYNENIA Analytics";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.titleLabel.Click += new System.EventHandler(this.Splash_Click);
            // 
            // stateLabel
            // 
            this.stateLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.stateLabel.Location = new System.Drawing.Point(12, 100);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.Size = new System.Drawing.Size(376, 24);
            this.stateLabel.Text = "Unregistered version";
            this.stateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stateLabel.Click += new System.EventHandler(this.Splash_Click);
            // 
            // trialLabel
            // 
            this.trialLabel.Location = new System.Drawing.Point(12, 130);
            this.trialLabel.Name = "trialLabel";
            this.trialLabel.Size = new System.Drawing.Size(376, 20);
            this.trialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.trialLabel.Click += new System.EventHandler(this.Splash_Click);
            // 
            // closeTimer
            // 
            this.closeTimer.Enabled = true;
            this.closeTimer.Interval = 3000;
            this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
            // 
            // Splash
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.stateLabel);
            this.Controls.Add(this.trialLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CYNENIA Analytics";
            this.Click += new System.EventHandler(this.Splash_Click);
            this.ResumeLayout(false);
        }
    }
}
