/*
 * Builds the controls of the simple dialogs in code. AddRows stacks caption labels and text boxes
 * on a 27-pixel row grid, AddButton places buttons on a 100-pixel column grid, and Finish gives
 * the form a fixed, centred dialog frame. Callers compute their button rows and form heights from
 * the same grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Lays out the plain dialogs: a caption and a text box a row, buttons in a row below them.
    /// </summary>
    static class FormRows
    {
        public static TextBox[] AddRows(Form form, string[] captions, int captionWidth, int boxWidth, int firstRow = 0)
        {
            TextBox[] boxes = new TextBox[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                // Each row sits 27 pixels below the previous one, and firstRow shifts the whole
                // stack down: firstRow 1 puts the first box at y 39, below a control at the top of
                // the form.
                int top = 12 + 27 * (firstRow + i);
                form.Controls.Add(new Label { Text = captions[i], Location = new Point(12, top + 3), Size = new Size(captionWidth, 20) });
                boxes[i] = new TextBox { Location = new Point(16 + captionWidth, top), Width = boxWidth };
                form.Controls.Add(boxes[i]);
            }
            return boxes;
        }

        /// <summary>
        /// Column n starts at x 12 + 100n, so column 5 is at 512, leaving 8 pixels between the
        /// 92-wide buttons.
        /// </summary>
        public static Button AddButton(Form form, string text, int column, int top, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(12 + 100 * column, top), Size = new Size(92, 24) };
            button.Click += click;
            form.Controls.Add(button);
            return button;
        }

        public static void Finish(Form form, string title, int width, int height)
        {
            form.Text = title;
            form.ClientSize = new Size(width, height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
