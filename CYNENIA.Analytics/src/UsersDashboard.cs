/*
 * Builds a fixed-layout panel in code: four captions, four bold value labels that start at "0", a
 * refresh note and two buttons. The constructor fills in the note, and SetValues later overwrites
 * the four values and may be called from any thread. The buttons are public so the owner can
 * attach their Click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYNENIA.Analytics
{
    /// <summary>
    /// The dashboard's counts of sessions by state and of running processes. The two buttons are
    /// wired by Main to the Active Sessions and Active Processes reports.
    /// </summary>
    public class UsersDashboard : System.Windows.Forms.UserControl
    {
        private Label activeLabel;
        private Label idleLabel;
        private Label disconnectedLabel;
        private Label processesLabel;
        private Label activeValueLabel;
        private Label idleValueLabel;
        private Label disconnectedValueLabel;
        private Label processesValueLabel;
        private Label refreshLabel;
        public Button showUsersButton;
        public Button showRunningProcessesButton;

        /// <param name="Interval">Refresh interval of the dashboard, in seconds.</param>
        public UsersDashboard(int Interval)
        {
            // InitializeComponent creates refreshLabel, so it has to run before the next line,
            // which would otherwise fail on a null label.
            InitializeComponent();

            this.refreshLabel.Text = string.Format("Refreshed every {0} seconds", Interval);
        }

        /// <summary>
        /// A call from another thread is passed on to the control's thread, where the labels are set.
        /// </summary>
        public void SetValues(int ActiveSessions, int IdleSessions, int DisconnectedSessions, int RunningProcesses)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the same call on the control's thread and returns at once, so
                // the caller never waits. The queued call finds InvokeRequired false and sets the
                // labels.
                this.BeginInvoke(new MethodInvoker(delegate { SetValues(ActiveSessions, IdleSessions, DisconnectedSessions, RunningProcesses); }));
                return;
            }
            this.activeValueLabel.Text = ActiveSessions.ToString();
            this.idleValueLabel.Text = IdleSessions.ToString();
            this.disconnectedValueLabel.Text = DisconnectedSessions.ToString();
            this.processesValueLabel.Text = RunningProcesses.ToString();
        }

        /// <summary>
        /// Every label auto-sizes and uses 12-point Arial. Bold marks the value column at x=230,
        /// and plain text the captions at x=20.
        /// </summary>
        private static Label NewLabel(string Name, string Text, int X, int Y, bool Bold)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(X, Y);
            label.Name = Name;
            label.Text = Text;
            if (Bold)
            {
                label.Font = new Font("Arial", 12F, FontStyle.Bold);
            }
            else
            {
                label.Font = new Font("Arial", 12F);
            }
            return label;
        }

        private void InitializeComponent()
        {
            this.activeLabel = NewLabel("activeLabel", "Active sessions:", 20, 20, false);
            this.idleLabel = NewLabel("idleLabel", "Idle sessions:", 20, 50, false);
            this.disconnectedLabel = NewLabel("disconnectedLabel", "Disconnected sessions:", 20, 80, false);
            this.processesLabel = NewLabel("processesLabel", "Running processes:", 20, 110, false);
            this.activeValueLabel = NewLabel("activeValueLabel", "0", 230, 20, true);
            this.idleValueLabel = NewLabel("idleValueLabel", "0", 230, 50, true);
            this.disconnectedValueLabel = NewLabel("disconnectedValueLabel", "0", 230, 80, true);
            this.processesValueLabel = NewLabel("processesValueLabel", "0", 230, 110, true);
            this.refreshLabel = NewLabel("refreshLabel", "", 20, 150, false);
            this.refreshLabel.Font = new Font("Arial", 8F);
            this.showUsersButton = new System.Windows.Forms.Button();
            this.showRunningProcessesButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // showUsersButton
            // 
            this.showUsersButton.Location = new System.Drawing.Point(320, 18);
            this.showUsersButton.Name = "showUsersButton";
            this.showUsersButton.Size = new System.Drawing.Size(160, 25);
            this.showUsersButton.Text = "Show active sessions";
            // 
            // showRunningProcessesButton
            // 
            this.showRunningProcessesButton.Location = new System.Drawing.Point(320, 108);
            this.showRunningProcessesButton.Name = "showRunningProcessesButton";
            this.showRunningProcessesButton.Size = new System.Drawing.Size(160, 25);
            this.showRunningProcessesButton.Text = "Show active processes";
            // 
            // UsersDashboard
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.AddRange(new Control[] { this.activeLabel, this.idleLabel, this.disconnectedLabel, this.processesLabel,
                this.activeValueLabel, this.idleValueLabel, this.disconnectedValueLabel, this.processesValueLabel,
                this.refreshLabel, this.showUsersButton, this.showRunningProcessesButton });
            this.Name = "UsersDashboard";
            this.Size = new System.Drawing.Size(769, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
