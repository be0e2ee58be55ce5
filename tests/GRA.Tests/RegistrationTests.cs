/*
 * Checks the unregistered start-up state: the home page opens a registration window, leaves the
 * analysis buttons disabled, and refuses an empty or unrecognised key. Field reaches private
 * controls by reflection, and the other test classes use it too.
 */
using System.Reflection;
using System.Windows.Forms;
using GRA_Programme;
using Xunit;

namespace GRA.Tests
{
    public class RegistrationTests
    {
        internal static T Field<T>(object owner, string name)
        {
            // A wrong name makes GetField return null, so the test fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void HomePageOpensAfterRegistrationWithAnalysisDisabled()
        {
            bool sawRegistration = false;
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // The registration window opened while the home page is shown is closed on the
                    // next tick, once it has been seen.
                    if (f is Form_Registration) { sawRegistration = true; f.Close(); return; }
                }
            };
            closer.Start();
            using (Form_HomePage home = new Form_HomePage())
            {
                home.Show();
                closer.Stop();
                Assert.True(sawRegistration);
                // Without registration, none of the three analysis buttons can be used, while the
                // register menu stays available.
                Assert.False(Field<Button>(home, "Button_New").Enabled);
                Assert.False(Field<Button>(home, "Button_Load").Enabled);
                Assert.False(Field<Button>(home, "button_LoadComparison").Enabled);
                Assert.True(Field<ToolStripMenuItem>(home, "registerToolStripMenuItem").Enabled);
            }
        }

        [Theory]
        [InlineData("", "Please enter a licence key")]
        [InlineData("ABCD-1234-EFGH", "The licence key was not recognised")]
        public void RegisterWithoutAValidKeyLeavesProgramUnregistered(string key, string message)
        {
            using (Form_Registration registration = new Form_Registration())
            {
                registration.Show();
                Field<TextBox>(registration, "textBox_Key").Text = key;
                Field<Button>(registration, "button_Register").PerformClick();
                Assert.Equal(message, Field<Label>(registration, "label_Status").Text);
                // A refused key must leave both the registration flag and the node limit at 0.
                Assert.Equal(0, Form_HomePage.RegistrationComplete);
                Assert.Equal(0, Form_HomePage.NodeLimit);
            }
        }
    }
}
