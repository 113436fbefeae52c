/*
 * Opens a read-only, monospaced, scrollable view of a saved text results file. The whole file is
 * read in the constructor, so a missing or unreadable file throws before the dialog is shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Shows a saved results file, read-only.
    /// </summary>
    public class frmBrowseResults : Form
    {
        internal TextBox txtResults;

        public frmBrowseResults(string fileName)
        {
            txtResults = new TextBox { Multiline = true, ReadOnly = true, TabStop = false, ScrollBars = ScrollBars.Both, WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 9F), Location = new Point(12, 12), Size = new Size(560, 400),
                Text = File.ReadAllText(fileName) };
            Controls.Add(txtResults);
            CancelButton = FormRows.AddButton(this, "Close", 0, 420, (sender, e) => Close());
            FormRows.Finish(this, "Results: " + fileName, 584, 456);
        }
    }
}
