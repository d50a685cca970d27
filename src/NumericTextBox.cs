/*
 * A TextBox that keeps its text numeric: key presses other than digits and control keys are
 * dropped, Ctrl+V is swallowed, and a text change failing CommonUtils.CheckForNumeric is rolled
 * back to the last accepted text.
 */
using System;
using System.Windows.Forms;

namespace SytaVik
{
    /// <summary>
    /// Inherits from Control
    /// </summary>
    public class NumericTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// To RollBack
        /// </summary>
        private string _numericBkUp;

        /// <summary>
        /// On Key Press
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as backspace stay allowed so the user can still edit.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;

            base.OnKeyPress(e);
        }

        /// <summary>
        /// Precess Command Key
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.V | Keys.Control))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text that arrives without a key press, such as a programmatic assignment, is checked
            // here; empty text is always accepted, and the rollback assignment re-enters this
            // method with the numeric backup.
            if (!CommonUtils.CheckForNumeric(this.Text))
            {
                if (!String.IsNullOrEmpty(this.Text))
                    this.Text = _numericBkUp;
            }
            _numericBkUp = this.Text;

        }

        public NumericTextBox()
        {
            _numericBkUp = String.Empty;
        }
    }
}
