using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Entry of a new breaker for the user's library, in the order of Breaker's fields.
    /// </summary>
    public class frmNewBreaker : Form
    {
        static readonly string[] Captions = { "Make", "Series", "Part Number", "Current Rating, A", "Voltage Rating, V",
            "Interrupting Rating, kA", "Instant. Pickup, x rating", "Instant. Trip Time, sec", "I2t",
            "Min. Thermal Trip Time, sec", "Short-Time Pickup, x rating", "Short-Time Trip Time, sec", "10 sec Trip Current, x rating" };

        internal TextBox[] boxes;
        private Breaker newBreaker = null;

        public frmNewBreaker()
        {
            boxes = FormRows.AddRows(this, Captions, 180, 150);
            int top = 12 + 27 * boxes.Length;
            AcceptButton = FormRows.AddButton(this, "OK", 0, top, btnOK_Click);
            CancelButton = FormRows.AddButton(this, "Cancel", 1, top, (sender, e) => Close());
            FormRows.Finish(this, "Library: Add Breaker", 358, top + 36);
        }

        /// <summary>
        /// Shows the form; returns the breaker that was added to the user's file, or null.
        /// </summary>
        public Breaker GetNewDevice()
        {
            ShowDialog();
            return newBreaker;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                if (!Validation.IsPresent(boxes[i], Captions[i]))
                    return;
                // Make, series and part number are text; the three times are decimal, the rest whole numbers.
                bool isDecimal = i == 7 || i == 9 || i == 11;
                if (i > 2 && !(isDecimal ? Validation.IsDecimal(boxes[i], Captions[i]) : Validation.IsInt32(boxes[i], Captions[i])))
                    return;
            }

            newBreaker = new Breaker(boxes[0].Text, boxes[1].Text, boxes[2].Text, Convert.ToInt32(boxes[3].Text),
                Convert.ToInt32(boxes[4].Text), Convert.ToInt32(boxes[5].Text), Convert.ToInt32(boxes[6].Text),
                Convert.ToDecimal(boxes[7].Text), Convert.ToInt32(boxes[8].Text), Convert.ToDecimal(boxes[9].Text),
                Convert.ToInt32(boxes[10].Text), Convert.ToDecimal(boxes[11].Text), Convert.ToInt32(boxes[12].Text));

            List<Breaker> breakers = BreakersDB.GetBreakersFromFile("*", "*");
            breakers.Add(newBreaker);
            BreakersDB.SaveBreakersToFile(breakers);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
