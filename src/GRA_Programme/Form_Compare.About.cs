/*
 * Shows the About window as a modal dialog from the Compare form's menu.
 */
using System;
using System.Windows.Forms;

namespace GRA_Programme
{
    public partial class Form_Compare : Form
    {
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_About a = new Form_About();
            a.ShowDialog();
            // Forms shown with ShowDialog aren't disposed on closing, so this one is released
            // here.
            a.Dispose();
        }



    }
}
