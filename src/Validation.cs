/*
 * Validates Windows Forms input controls before their text is used as numbers or selections. Most
 * checks come in pairs: a silent overload returns true or false, and an overload taking a field
 * name calls it and, on failure, shows an "Entry Error" message box and moves focus to the
 * control. IsDecimalFormat also works on plain strings, and Registration uses it to reject user
 * names. The range and comparison methods convert text directly and expect it to be numeric
 * already.
 */
using System;
using System.Windows.Forms;

namespace AFA_V5
{
    class Validation
    {
        //method: check if comboBox selected
        public static bool IsComboItemSelected(ComboBox comboBox, string name)
        {
            if (!IsComboItemSelected(comboBox))
            {
                MessageBox.Show(name + " not selected", "Entry Error");
                comboBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsComboItemSelected(ComboBox comboBox)
        {
            // Index 0 counts as "not selected" like -1, so the first list item acts as a
            // placeholder that never passes.
            if (comboBox.SelectedIndex == 0 || comboBox.SelectedIndex == -1)
                return false;
            return true;
        }

        //method: check if present textBox
        public static bool IsPresent(TextBox textBox, string name)
        {
            if (!IsPresent(textBox))
            {
                MessageBox.Show(name + " is empty", "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsPresent(TextBox textBox)
        {
            // Only exactly empty text fails; text made of spaces counts as present.
            if (textBox.Text == "")
                return false;               
            return true;
        }

        //method: check if decimal for textBox
        public static bool IsDecimal(TextBox textBox, string name)
        {
            if (!IsDecimal(textBox))
            {
                MessageBox.Show(name + " must be numeric value", "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsDecimal(TextBox textBox)
        {
            try
            {
                // Conversion uses the current culture's number format. Failures other than format
                // and overflow are not caught here.
                Convert.ToDecimal(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        //method: is double for textBox
        public static bool IsDouble(TextBox textBox, string name)
        {
            if (!IsDouble(textBox))
            {
                MessageBox.Show(name + " must be numeric value", "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsDouble(TextBox textBox)
        {
            try
            {
                // Same as IsDecimal but with double's wider range, so values too large for decimal
                // can still pass.
                Convert.ToDouble(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        //--method: chek if text is decimal
        public static bool IsDecimalFormat(TextBox textBox)
        {
            return IsDecimalFormat(textBox.Text);
        }
        public static bool IsDecimalFormat(string txt)
        {
            string textBoxContents = txt;
            int dotCount = 0;
            bool result = true;

            // Stops at the first character outside digits, '$', '%', ',', space and '.', and also
            // counts dots. For example, "$1,234.50" passes, while "1.2.3", "12a" and "" fail. The
            // check is only by character, so text such as "$ ," also passes.
            foreach (char c in textBoxContents)
            {
                if (c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9' && c != '$' && c != '%' && c != ',' && c != ' ' && c != '.')
                {
                    result = false;
                    break;
                }

                if (c == '.')
                {
                    dotCount += 1;
                }
            }
            if (result == true && dotCount <= 1 && (textBoxContents.Length > 0))
            {
                return true;
            }
            else
                return false;
        }

        //method: check if integer for textBox
        public static bool IsInt32(TextBox textBox, string name)
        {            
            try
            {
                // Unlike the other checks there is no silent overload; format and overflow
                // failures get separate messages.
                Convert.ToInt32(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                MessageBox.Show(name + " must be integer value", "Entry Error");
                textBox.Focus();
                return false;
            }
            catch (OverflowException)
            {
                MessageBox.Show(name + " value is either too small or too big", "Entry Error");
                textBox.Focus();
                return false;
            }
        }

        //----------------------------------------------------------------------------------
        //method: check if is in range
        public static bool IsWithinRange(TextBox textBox, string name, decimal min, decimal max)
        {
            // The bounds are inclusive, and the message puts min and max into its text.
            if (!IsWithinRange(textBox, min, max))
            {
                MessageBox.Show(name + " should be between " + min + " and " + max, "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsWithinRange(TextBox textBox, decimal min, decimal max)
        {
            // Convert.ToDecimal throws on non-numeric text, so this must run after IsDecimal or
            // IsDouble has passed.
            if (Convert.ToDecimal(textBox.Text) < min || Convert.ToDecimal(textBox.Text) > max)
                return false;
            return true;
        }

        //methods: Is bbigger then A or equal to A
        public static bool IsBbiggerthenA(TextBox textBox1, TextBox textBox2, string name1, string name2)
        {
            // Strict comparison: equal values fail, so the second box must be greater than the
            // first.
            if (Convert.ToDecimal(textBox2.Text) <= Convert.ToDecimal(textBox1.Text))
            {
                MessageBox.Show(name2 + " should be bigger then " + name1, "Entry Error");
                textBox2.Focus();
                return false;
            }
            return true;
        }

        public static bool IsBbiggerthenOrEqualA(TextBox textBox1, TextBox textBox2, string name1, string name2)
        {
            if (!IsBbiggerthenOrEqualA(textBox1, textBox2))
            {
                MessageBox.Show(name2 + " should be bigger then or equal to " + name1, "Entry Error");
                textBox2.Focus();
                return false;
            }
            return true;
        }

        public static bool IsBbiggerthenOrEqualA(TextBox textBox1, TextBox textBox2)
        {
            // Equal values pass; only a second value smaller than the first fails. Both texts must
            // already be numeric.
            if (Convert.ToDecimal(textBox2.Text) < Convert.ToDecimal(textBox1.Text))
                return false;
            return true;
        }


        //method: check if convertionable to uint
        public static bool IsUInt32(TextBox textBox, string name)
        {
            try
            {
                // A negative number raises OverflowException when converted to UInt32, which leads
                // to the "not unsigned" message below.
                UInt32 testNo = Convert.ToUInt32(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                MessageBox.Show(name + " must be integer value", "Entry Error");
                textBox.Focus();
                return false;
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show(name + " value is either too small or too big", "Entry Error");
                textBox.Focus();
                return false;
            }
            catch (OverflowException)
            {
                MessageBox.Show(name + " value is not unsigned integer", "Entry Error");
                textBox.Focus();
                return false;
            }
            catch (Exception m)
            {
                // Any other exception shows its type and stack trace and, unlike the other
                // branches, leaves focus where it is.
                MessageBox.Show(m.Message + "\n\n" + m.GetType().ToString() + "\n" + m.StackTrace , "Exception");
                return false;
            }
        }

        public static bool IsPresent(ComboBox comboBox, string name)
        {
            // Checks the typed or displayed text, not SelectedIndex, so an editable combo box with
            // typed text passes even with no list item selected.
            if (comboBox.Text == "")
            {
                MessageBox.Show(name + " is empty", "Entry Error");
                comboBox.Focus();
                return false;
            }
            return true;
        }
    }
}
