/*
 * Passes the typed key to License.Activate when Register is clicked. Only when activation succeeds
 * is the company text stored and the dialog closed with OK. Otherwise an error box is shown and
 * the dialog stays open for another try, with both text boxes as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYNENIA.Business.Data;

namespace CYNENIA.Analytics
{
    /// <summary>
    /// Activates the product with a licence key. On success the company is kept as the
    /// LicenseCompany option, which the title shows; a refused key is reported and nothing changes.
    /// </summary>
    public class Register : System.Windows.Forms.Form
    {
        private Label companyLabel;
        private Label keyLabel;
        private TextBox companyTextBox;
        private TextBox keyTextBox;
        private Button registerButton;
        private Button cancelButton;

        public Register()
        {
            InitializeComponent();
        }

        private void registerButton_Click(object sender, EventArgs e)
        {
            if (CYNENIA.Business.Utilites.License.Activate(this.keyTextBox.Text))
            {
                // The company is stored exactly as typed, even when empty, and only after the key
                // has been accepted.
                Options.SetOption(Options.OptionID.LicenseCompany, this.companyTextBox.Text);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("The license key is not valid. The product was not registered.", "Register", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.companyLabel = new System.Windows.Forms.Label();
            this.keyLabel = new System.Windows.Forms.Label();
            this.companyTextBox = new System.Windows.Forms.TextBox();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.registerButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // companyLabel
            // 
            this.companyLabel.AutoSize = true;
            this.companyLabel.Location = new System.Drawing.Point(12, 15);
            this.companyLabel.Name = "companyLabel";
            this.companyLabel.Text = "Company:";
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Location = new System.Drawing.Point(12, 45);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Text = "License key:";
            // 
            // companyTextBox
            // 
            this.companyTextBox.Location = new System.Drawing.Point(90, 12);
            this.companyTextBox.Name = "companyTextBox";
            this.companyTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(90, 42);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // registerButton
            // 
            this.registerButton.Location = new System.Drawing.Point(194, 76);
            this.registerButton.Name = "registerButton";
            this.registerButton.Size = new System.Drawing.Size(75, 23);
            this.registerButton.Text = "Register";
            this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(275, 76);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Cancel";
            // 
            // Register
            // 
            this.AcceptButton = this.registerButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(362, 111);
            this.Controls.Add(this.companyLabel);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.companyTextBox);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.registerButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register CYNENIA Analytics";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
