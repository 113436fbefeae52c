/*
 * Displays every field of one fuse read-only. It reuses frmNewFuse's captions, so the rows match
 * the entry form.
 */
using System;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Every field of one fuse and its curve points, read-only.
    /// </summary>
    public class frmFuseInfo : Form
    {
        public frmFuseInfo(Fuse fuse)
        {
            TextBox[] boxes = FormRows.AddRows(this, frmNewFuse.Captions, 170, 150);
            // Must keep the same order and count as frmNewFuse.Captions, because box i shows
            // values[i].
            object[] values = { fuse.Make, fuse.Series, fuse.PartNumber, fuse.CurrentRating, fuse.VoltageRating, fuse.InterruptingRating,
                fuse.CurrentPoint10msec, fuse.TimePoint2, fuse.CurrentPoint2, fuse.TimePoint3, fuse.CurrentPoint3,
                fuse.TimePoint4, fuse.CurrentPoint4, fuse.TimePoint5, fuse.CurrentPoint5 };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = values[i].ToString();
                boxes[i].ReadOnly = true;
            }
            // The button goes one row below the last box: with 15 captions, top is 417 and the
            // client area is 453 high.
            int top = 12 + 27 * boxes.Length;
            CancelButton = FormRows.AddButton(this, "Close", 0, top, (sender, e) => Close());
            FormRows.Finish(this, "Fuse: " + fuse.PartNumber, 348, top + 36);
        }
    }
}
