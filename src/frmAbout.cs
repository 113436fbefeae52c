/*
 * Shows the program's long and short name and its version. When the caller passes activated true,
 * it adds the registered user and company; otherwise it shows a demo notice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// The program's name and version, and whom this copy is registered to.
    /// </summary>
    public class frmAbout : Form
    {
        internal Label lblInfo;

        public frmAbout(bool activated)
        {
            string registration = activated
                ? "Registered to: " + Registration.GetUserName() + "\n" + Registration.GetCompanyName()
                : "This copy is unregistered (demo mode).";
            lblInfo = new Label { Location = new Point(12, 12), Size = new Size(320, 80),
                Text = Config.PROGRAM_LONG_NAME + " (" + Config.PROGRAM_SHORT_NAME + ") version " + Config.PROGRAM_VERSION + "\n\n" + registration };
            Controls.Add(lblInfo);
            // The single button is both the accept and the cancel button, so Enter and Esc both
            // close the dialog.
            AcceptButton = CancelButton = FormRows.AddButton(this, "OK", 0, 100, (sender, e) => Close());
            FormRows.Finish(this, "About " + Config.PROGRAM_LONG_NAME, 344, 136);
        }
    }
}
