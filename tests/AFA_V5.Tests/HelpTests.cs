/*
 * Checks the help menu of an unregistered copy. The About box must show the version and the
 * unregistered state, and the registration window must refuse empty fields, a non-integer key and
 * a wrong numeric key, leaving the program unregistered.
 */
using System.IO;
using Xunit;

namespace AFA_V5.Tests
{
    public class HelpTests : UiTest
    {
        [Fact]
        public void AboutShowsAnUnregisteredCopy()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "aboutToolStripMenuItem"), about =>
            {
                string text = ((frmAbout)about).lblInfo.Text;
                Assert.Contains("Arc Flash Analytic (AFA) version 5.0.11", text);
                Assert.Contains("unregistered", text);
                Click(about, "OK");
            });
        }

        [Fact]
        public void RegistrationRefusesAWrongKeyAndEmptyEntries()
        {
            frmMain main = ShowMain();
            Run(() => Menu(main, "registerToolStripMenuItem"), window =>
            {
                frmRegistration registration = (frmRegistration)window;
                Assert.NotEqual("", registration.txtOfflineId.Text);
                // Each bad entry brings its own message in turn as fields are filled: first the
                // empty name, then the letter in 12x, then a numeric key that does not match.
                Run(() => Click(registration, "Activate"), Message("Name is empty"));
                registration.txtName.Text = "Test User Name";
                registration.txtOrganisation.Text = "Test Org";
                registration.txtKey.Text = "12x";
                Run(() => Click(registration, "Activate"), Message("Registration Key must be integer value"));
                registration.txtKey.Text = "123456789";
                Run(() => Click(registration, "Activate"), Message("The registration key is not valid"));
                Assert.False((bool)registration.Tag);
                Click(registration, "Cancel");
            });

            // After Cancel, the title still ends with unregistered, system voltage stays
            // read-only, and no arcan.dat is written.
            Assert.EndsWith("unregistered", main.Text);
            Assert.True(main.txtSystemVoltage.ReadOnly);
            Assert.False(File.Exists(Path.Combine(DataFolder, "arcan.dat")));
        }
    }
}
