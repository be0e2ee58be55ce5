/*
 * Drives Form_New through its private controls and click handlers, exactly as a user filling in
 * and submitting the form would. The test checks the results folder a completed partial pipe
 * analysis leaves behind. A WinForms timer closes every other window that opens during the
 * handlers and records each one. The recorded list proves that one failed save shows an error and
 * that each good run shows a completion box and then the analysis form. The static node and link
 * limits on Form_HomePage are raised for the test and reset afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GRA_Programme;
using Xunit;

namespace GRA.Tests
{
    /// <summary>
    /// Fills in Form_New as a user would and presses Initialise and Run. The limits an accepted
    /// licence would carry are set by the test itself.
    /// </summary>
    public class NewAnalysisTests
    {
        [Fact]
        public void NewAnalysisFormInitialisesRunsAndOpensTheResults()
        {
            string root = Path.Combine(Path.GetTempPath(), "gra_new_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            string inp = Path.Combine(root, "pipes.inp");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "gra", "pipes.inp"), inp);
            List<string> closed = new List<string>();
            // A WinForms Timer ticks on the UI thread, so it also fires inside the modal loops the
            // handlers open. Each tick closes at most one form other than Form_New and records its
            // type and title.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!(f is Form_New)) { closed.Add(f.GetType().Name + ":" + f.Text); f.Close(); return; }
                }
            };
            Form_HomePage.NodeLimit = 1000;
            Form_HomePage.LinkLimit = 1000;
            // The finally block restores limits of 0, so later tests such as the registration test
            // still see an unregistered program.
            try
            {
                // The same partial analysis with user seed 42 made twice, as a user would.
                foreach (string run in new[] { "run1", "run2" })
                {
                    using (Form_New form = new Form_New())
                    {
                        form.Show();
                        closer.Start();
                        // What the browse button sets for the chosen file.
                        RegistrationTests.Field<TextBox>(form, "textBox_InpLocation").Text = inp;
                        // These statics stand in for the file browser's choice; Initialise and Run
                        // read the input paths from them.
                        Form_New.Root_inp = root;
                        Form_New.Name_inp = "pipes.inp";
                        Form_New.Address_inp2 = root + "\\InpFile.inp";
                        Form_New.Address_report = root + "\\report.rpt";
                        RegistrationTests.Field<TextBox>(form, "textBox_SaveLocation").Text = root;
                        RegistrationTests.Field<TextBox>(form, "textBox_RunName").Text = run;
                        RegistrationTests.Field<TextBox>(form, "textBox_dur").Text = "8";
                        RegistrationTests.Field<TextBox>(form, "textBox_FailStartTime").Text = "2";
                        RegistrationTests.Field<TextBox>(form, "textBox_FailDur").Text = "3";
                        RegistrationTests.Field<TextBox>(form, "textBox_MinPressure").Text = "20";
                        RegistrationTests.Field<RadioButton>(form, "radio_PartialGRA").Checked = true;
                        RegistrationTests.Field<TextBox>(form, "textBox_NumRandom").Text = "3";
                        RegistrationTests.Field<TextBox>(form, "textBox_MaxMag").Text = "2";
                        RegistrationTests.Field<RadioButton>(form, "radioButton_SeedUser").Checked = true;
                        RegistrationTests.Field<TextBox>(form, "textBox_Seed").Text = "42";
                        RegistrationTests.Field<RadioButton>(form, "radioButton_Pipe").Checked = true;

                        if (run == "run1")
                        {
                            // Individual failures first, then back to partial with the boxes still filled.
                            RegistrationTests.Field<RadioButton>(form, "radio_IndividualFailures").Checked = true;
                            // Initialising under individual failures and then switching back
                            // checks that the partial settings still in the boxes are the ones
                            // used.
                            Click(form, "button_Initialise_Click");
                            RegistrationTests.Field<RadioButton>(form, "radio_PartialGRA").Checked = true;
                            // A run that fails at saving, retried under another run name.
                            RegistrationTests.Field<TextBox>(form, "textBox_RunName").Text = "failed";
                            Click(form, "button_Initialise_Click");
                            // A folder named NameWDS.txt stops that file from being written, so
                            // this Run ends in the error box recorded first.
                            Directory.CreateDirectory(Path.Combine(root, "failed", "NameWDS.txt"));
                            Click(form, "button_Run_Click");
                            RegistrationTests.Field<TextBox>(form, "textBox_RunName").Text = run;
                        }
                        Click(form, "button_Initialise_Click");
                        // Run is only enabled after a successful Initialise.
                        Assert.True(RegistrationTests.Field<Button>(form, "button_Run").Enabled);
                        Click(form, "button_Run_Click");
                    }
                }
            }
            finally
            {
                closer.Stop();
                Form_HomePage.NodeLimit = 0;
                Form_HomePage.LinkLimit = 0;
            }

            string results = Path.Combine(root, "run1"), again = Path.Combine(root, "run2");
            Assert.True(File.Exists(Path.Combine(results, "Complete.txt")));
            Assert.Equal("pipes", File.ReadAllText(Path.Combine(results, "NameWDS.txt")));
            Assert.Equal("42", File.ReadAllText(Path.Combine(results, "Seed.txt")));
            Assert.Equal("3", File.ReadAllText(Path.Combine(results, "NumRandom.txt")));
            Assert.True(File.Exists(Path.Combine(results, "pipes.inp")));
            // The same user seed must give identical magnitudes and failed pipes in both runs.
            foreach (string f in new[] { "StressMags.txt", "FailureStatus_pipes.txt" })
                Assert.Equal(File.ReadAllLines(Path.Combine(results, f)), File.ReadAllLines(Path.Combine(again, f)));
            string[] shown = { "MessageBox:Analysis complete", "Form_Analysis" };
            // Form_Analysis titles vary, so only the type is compared, and the message box window
            // type is shortened to MessageBox.
            Assert.Equal(new[] { "MessageBox:Error" }.Concat(shown).Concat(shown), closed.ConvertAll(c => c.StartsWith("Form_Analysis") ? "Form_Analysis" : c.Replace("MessageBoxForm", "MessageBox")));
            Directory.Delete(root, true);
        }

        static void Click(Form form, string handler)
        {
            // The private handler is called directly with the form as sender, just as a button
            // click would call it.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
