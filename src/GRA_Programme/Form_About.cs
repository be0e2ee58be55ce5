/*
 * Shows the program title with the version and licence expiry from Form_HomePage, and closes on
 * its button, Enter or Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GRA_Programme
{
    /// <summary>
    /// Modal About dialog: the program's title, version and licence state.
    /// </summary>
    public class Form_About : Form
    {
        private Label label_Title;
        private Label label_Version;
        private Label label_Licence;
        private Button button_Close;

        public Form_About()
        {
            InitializeComponent();
            // The labels exist only after InitializeComponent, so their text is set here.
            label_Version.Text = Form_HomePage.Version;
            label_Licence.Text = "Licence: " + Form_HomePage.ExpiryDate;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label_Title = new Label();
            this.label_Version = new Label();
            this.label_Licence = new Label();
            this.button_Close = new Button();
            this.SuspendLayout();
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.label_Title.Location = new Point(12, 12);
            this.label_Title.Name = "label_Title";
            this.label_Title.Text = "Global Resilience Analysis Tool";
            this.label_Version.AutoSize = true;
            this.label_Version.Location = new Point(12, 45);
            this.label_Version.Name = "label_Version";
            this.label_Licence.AutoSize = true;
            this.label_Licence.Location = new Point(12, 70);
            this.label_Licence.Name = "label_Licence";
            this.button_Close.Location = new Point(247, 100);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(75, 27);
            this.button_Close.Text = "Close";
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            this.AcceptButton = this.button_Close;
            this.CancelButton = this.button_Close;
            this.ClientSize = new Size(334, 139);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_Licence);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_About";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
