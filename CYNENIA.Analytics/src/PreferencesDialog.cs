/*
 * Loads the four options into numeric boxes when built and writes all four back, as text, only
 * when OK is clicked; Cancel closes without saving. AddRow lays each label and box out on a
 * 30-pixel row grid and sets its range. InitializeComponent then raises the two interval minimums
 * to 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYNENIA.Business.Data;

namespace CYNENIA.Analytics
{
    /// <summary>
    /// Edits the options kept in the database: the service's sampling interval and working hours,
    /// and the dashboard's refresh interval. The service re-reads them on every tick.
    /// </summary>
    public class PreferencesDialog : System.Windows.Forms.Form
    {
        private Label intervalLabel;
        private Label refreshIntervalLabel;
        private Label workingHoursStartLabel;
        private Label workingHoursEndLabel;
        private NumericUpDown intervalNumericUpDown;
        private NumericUpDown refreshIntervalNumericUpDown;
        private NumericUpDown workingHoursStartNumericUpDown;
        private NumericUpDown workingHoursEndNumericUpDown;
        private Button okButton;
        private Button cancelButton;

        public PreferencesDialog()
        {
            InitializeComponent();

            // The ranges are already set at this point, and a stored value outside them (0 to the
            // row's maximum, or below 1 for the intervals) makes NumericUpDown throw.
            this.intervalNumericUpDown.Value = Options.GetOption(Options.OptionID.Interval);
            this.refreshIntervalNumericUpDown.Value = Options.GetOption(Options.OptionID.RefreshInterval);
            this.workingHoursStartNumericUpDown.Value = Options.GetOption(Options.OptionID.WorkingHoursStart);
            this.workingHoursEndNumericUpDown.Value = Options.GetOption(Options.OptionID.WorkingHoursEnd);
        }

        /// <summary>
        /// Each value is stored as its decimal text, e.g. 60 becomes "60"; setting DialogResult
        /// lets the caller of ShowDialog tell a save from a cancel.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            Options.SetOption(Options.OptionID.Interval, this.intervalNumericUpDown.Value.ToString());
            Options.SetOption(Options.OptionID.RefreshInterval, this.refreshIntervalNumericUpDown.Value.ToString());
            Options.SetOption(Options.OptionID.WorkingHoursStart, this.workingHoursStartNumericUpDown.Value.ToString());
            Options.SetOption(Options.OptionID.WorkingHoursEnd, this.workingHoursEndNumericUpDown.Value.ToString());

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Row 2 puts the label at y = 16 + 2 * 30 = 76 and the box at y = 74. Minimum is reset to
        /// 0 here, so any larger minimum must be set after the call.
        /// </summary>
        private void AddRow(Label Label, string Text, NumericUpDown Value, int Row, int Maximum)
        {
            Label.AutoSize = true;
            Label.Location = new Point(12, 16 + Row * 30);
            Label.Text = Text;
            Value.Location = new Point(250, 14 + Row * 30);
            Value.Size = new Size(70, 20);
            Value.Minimum = 0;
            Value.Maximum = Maximum;
            this.Controls.Add(Label);
            this.Controls.Add(Value);
        }

        private void InitializeComponent()
        {
            this.intervalLabel = new System.Windows.Forms.Label();
            this.refreshIntervalLabel = new System.Windows.Forms.Label();
            this.workingHoursStartLabel = new System.Windows.Forms.Label();
            this.workingHoursEndLabel = new System.Windows.Forms.Label();
            this.intervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.refreshIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.workingHoursStartNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.workingHoursEndNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.intervalNumericUpDown.Name = "intervalNumericUpDown";
            this.refreshIntervalNumericUpDown.Name = "refreshIntervalNumericUpDown";
            this.workingHoursStartNumericUpDown.Name = "workingHoursStartNumericUpDown";
            this.workingHoursEndNumericUpDown.Name = "workingHoursEndNumericUpDown";
            this.AddRow(this.intervalLabel, "Sampling interval (seconds):", this.intervalNumericUpDown, 0, 86400);
            this.AddRow(this.refreshIntervalLabel, "Dashboard refresh interval (seconds):", this.refreshIntervalNumericUpDown, 1, 86400);
            this.AddRow(this.workingHoursStartLabel, "Working hours start (hour):", this.workingHoursStartNumericUpDown, 2, 24);
            this.AddRow(this.workingHoursEndLabel, "Working hours end (hour):", this.workingHoursEndNumericUpDown, 3, 24);
            this.intervalNumericUpDown.Minimum = 1;
            this.refreshIntervalNumericUpDown.Minimum = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(164, 136);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(245, 136);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Cancel";
            // 
            // PreferencesDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(336, 172);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreferencesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
