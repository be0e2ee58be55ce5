/*
 * Asks for a licence key and sends the trimmed key to Licence.LicenceServer.Check. When the reply
 * is accepted, the dialog copies its node and link limits, comparison flag and expiry date into
 * Form_HomePage's static fields, then sets RegistrationComplete to 1 and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GRA_Programme
{
    /// <summary>
    /// Licence dialog shown before the home page. Only a key the licence server accepts sets
    /// RegistrationComplete and the limits it carries.
    /// </summary>
    public class Form_Registration : Form
    {
        private Label label_Key;
        private TextBox textBox_Key;
        private Button button_Register;
        private Button button_Close;
        private Label label_Status;

        public Form_Registration()
        {
            InitializeComponent();
        }

        private void button_Register_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is rejected without contacting the server.
            if (string.IsNullOrWhiteSpace(textBox_Key.Text))
            {
                label_Status.Text = "Please enter a licence key";
                return;
            }

            Licence.LicenceReply reply = Licence.LicenceServer.Check(textBox_Key.Text.Trim());
            // A rejected key leaves every Form_HomePage field unchanged and keeps the dialog open
            // for another try.
            if (!reply.Accepted)
            {
                label_Status.Text = "The licence key was not recognised";
                return;
            }

            // The limits are copied before RegistrationComplete is set, so the flag is raised only
            // once they are in place.
            Form_HomePage.NodeLimit = reply.NodeLimit;
            Form_HomePage.LinkLimit = reply.LinkLimit;
            Form_HomePage.ComparisonActive = reply.ComparisonActive;
            Form_HomePage.ExpiryDate = reply.ExpiryDate;
            Form_HomePage.RegistrationComplete = 1;
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label_Key = new Label();
            this.textBox_Key = new TextBox();
            this.button_Register = new Button();
            this.button_Close = new Button();
            this.label_Status = new Label();
            this.SuspendLayout();
            this.label_Key.AutoSize = true;
            this.label_Key.Location = new Point(12, 15);
            this.label_Key.Name = "label_Key";
            this.label_Key.Text = "Licence key:";
            this.textBox_Key.Location = new Point(110, 12);
            this.textBox_Key.Name = "textBox_Key";
            this.textBox_Key.Size = new Size(260, 23);
            this.button_Register.Location = new Point(214, 75);
            this.button_Register.Name = "button_Register";
            this.button_Register.Size = new Size(75, 27);
            this.button_Register.Text = "Register";
            this.button_Register.Click += new EventHandler(this.button_Register_Click);
            this.button_Close.Location = new Point(295, 75);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(75, 27);
            this.button_Close.Text = "Close";
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            this.label_Status.AutoSize = true;
            this.label_Status.ForeColor = Color.DarkRed;
            this.label_Status.Location = new Point(12, 47);
            this.label_Status.Name = "label_Status";
            this.AcceptButton = this.button_Register;
            this.CancelButton = this.button_Close;
            this.ClientSize = new Size(384, 114);
            this.Controls.Add(this.label_Key);
            this.Controls.Add(this.textBox_Key);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.button_Register);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Registration";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
