// Stand-in for the maker's control library JALBETIX.Windows.Forms, which can't be had here.
// Only the controls and members that the CS580 sources use, written from their callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALBETIX.Windows.Forms
{
    /// <summary>
    /// A NumericUpDown that shows a text in place of its minimum or maximum value,
    /// and, with Arithmetic set, keeps its value on Minimum + k * Increment.
    /// </summary>
    public class ExNumericUpDown : NumericUpDown
    {
        private string minimumText;
        private string maximumText;

        [DefaultValue(false)]
        public bool Arithmetic { get; set; }

        [DefaultValue(null)]
        public string MinimumText
        {
            get { return minimumText; }
            set { minimumText = value; UpdateEditText(); }
        }

        [DefaultValue(null)]
        public string MaximumText
        {
            get { return maximumText; }
            set { maximumText = value; UpdateEditText(); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (Arithmetic && Increment > 0)
            {
                decimal steps = Math.Round((Value - Minimum) / Increment, MidpointRounding.AwayFromZero);
                decimal value = Math.Min(Maximum, Minimum + steps * Increment);
                if (value != Value)
                {
                    Value = value;
                    return;
                }
            }
            base.OnValueChanged(e);
        }

        protected override void ValidateEditText()
        {
            if (!string.IsNullOrEmpty(minimumText) && Text == minimumText)
                Value = Minimum;
            else if (!string.IsNullOrEmpty(maximumText) && Text == maximumText)
                Value = Maximum;
            else
                base.ValidateEditText();
        }

        protected override void UpdateEditText()
        {
            string limitText = !string.IsNullOrEmpty(minimumText) && Value == Minimum ? minimumText
                : !string.IsNullOrEmpty(maximumText) && Value == Maximum ? maximumText
                : null;
            if (limitText == null)
            {
                base.UpdateEditText();
                return;
            }
            ChangingText = true;
            Text = limitText;
        }
    }

    /// <summary>
    /// A text box that takes hexadecimal digits only, upper-cased.
    /// </summary>
    public class HexTextBox : TextBox
    {
        [DefaultValue(false)]
        public bool WildcardEnable { get; set; }

        public HexTextBox()
        {
            CharacterCasing = CharacterCasing.Upper;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && Uri.IsHexDigit(e.KeyChar) == false)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public enum PasswordTypes
    {
        Advanced,
        Digits,
        NumericOnly = Digits
    }

    /// <summary>
    /// A password text box: Digits takes 0-9 only; PasswordFixedLength wants the text
    /// empty or exactly MaxLength characters long.
    /// </summary>
    public class PasswordBox : TextBox
    {
        [DefaultValue(PasswordTypes.Advanced)]
        public PasswordTypes PasswordType { get; set; }

        [DefaultValue(false)]
        public bool PasswordFixedLength { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (PasswordType == PasswordTypes.Digits && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (PasswordFixedLength && Text.Length != 0 && Text.Length != MaxLength)
                e.Cancel = true;
            base.OnValidating(e);
        }
    }
}
