using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Entry of a new fuse for the user's library, in the order of Fuse's fields.
    /// </summary>
    public class frmNewFuse : Form
    {
        internal static readonly string[] Captions = { "Make", "Series", "Part Number", "Current Rating, A", "Voltage Rating, V",
            "Interrupting Rating, kA", "Current at 10 msec, A", "Curve Point 2 Time, sec", "Curve Point 2 Current, A",
            "Curve Point 3 Time, sec", "Curve Point 3 Current, A", "Curve Point 4 Time, sec", "Curve Point 4 Current, A",
            "Curve Point 5 Time, sec", "Curve Point 5 Current, A" };

        internal TextBox[] boxes;
        private Fuse newFuse = null;

        public frmNewFuse()
        {
            boxes = FormRows.AddRows(this, Captions, 170, 150);
            int top = 12 + 27 * boxes.Length;
            AcceptButton = FormRows.AddButton(this, "OK", 0, top, btnOK_Click);
            CancelButton = FormRows.AddButton(this, "Cancel", 1, top, (sender, e) => Close());
            FormRows.Finish(this, "Library: Add Fuse", 348, top + 36);
        }

        /// <summary>
        /// Shows the form; returns the fuse that was added to the user's file, or null.
        /// </summary>
        public Fuse GetNewDevice()
        {
            ShowDialog();
            return newFuse;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                if (!Validation.IsPresent(boxes[i], Captions[i]))
                    return;
                // Make, series and part number are text; the rating and the times are decimal, the rest whole numbers.
                bool isDouble = i == 3 || (i >= 7 && i % 2 == 1);
                if (i > 2 && !(isDouble ? Validation.IsDouble(boxes[i], Captions[i]) : Validation.IsInt32(boxes[i], Captions[i])))
                    return;
            }

            newFuse = new Fuse(boxes[0].Text, boxes[1].Text, boxes[2].Text, Convert.ToDouble(boxes[3].Text),
                Convert.ToInt32(boxes[4].Text), Convert.ToInt32(boxes[5].Text), Convert.ToInt32(boxes[6].Text),
                Convert.ToDouble(boxes[7].Text), Convert.ToInt32(boxes[8].Text), Convert.ToDouble(boxes[9].Text),
                Convert.ToInt32(boxes[10].Text), Convert.ToDouble(boxes[11].Text), Convert.ToInt32(boxes[12].Text),
                Convert.ToDouble(boxes[13].Text), Convert.ToInt32(boxes[14].Text));

            List<Fuse> fuses = FusesDB.GetAllFusesFromFile();
            fuses.Add(newFuse);
            FusesDB.SaveFusesToFile(fuses);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
