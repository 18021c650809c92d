// Stand-in for the third-party TxtProNet text box, which no registry serves: a TextBox with the
// typing rules, thousands separators, date mask, Enter and Esc keys and focus look that the sales
// screen's designer sets on it.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TextBoxtest
{
    public class TxtProNet : TextBox
    {
        private Color oldBackColor, oldForeColor;
        private Font oldFont;

        /// <summary>
        /// While true, the text is shown with thousands separators whenever it changes.
        /// </summary>
        public bool AutoSprator { get; set; }
        public bool TypeNumricOnly { get; set; }
        public bool TypeFarsiOnly { get; set; }
        public bool TypeEnglishOnly { get; set; }
        public bool TypeAllChar { get; set; }
        public string TypeOtherChar { get; set; }
        /// <summary>
        /// The box holds the mask "13__/__/__"; a typed digit fills the next "_".
        /// </summary>
        public bool TypeDateShamsi { get; set; }
        public bool EnterToTab { get; set; }
        public bool EscToClose { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Font FocusFont { get; set; }
        public bool FocusTextSelect { get; set; }
        public string MessegeEmpty { get; set; }
        public bool MessageEmptyShowDialog { get; set; }
        public bool MessegeEmptyShowInForm { get; set; }
        public bool MessegeEmptyInFormRight { get; set; }

        /// <summary>
        /// The number that Text shows, without its thousands separators; 0 when it is no number.
        /// </summary>
        public double TextValue
        {
            get
            {
                double value;
                double.TryParse(Text.Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                return value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (AutoSprator)
            {
                string grouped = Group(Text);
                if (grouped != Text)
                {
                    // Setting the grouped text raises TextChanged once, with that text.
                    Text = grouped;
                    SelectionStart = Text.Length;
                    return;
                }
            }
            base.OnTextChanged(e);
        }

        private static string Group(string text)
        {
            string digits = text.Replace(",", "");
            string sign = digits.StartsWith("-") ? "-" : "";
            digits = digits.Substring(sign.Length);
            int point = digits.IndexOf('.');
            string fraction = point < 0 ? "" : digits.Substring(point);
            if (point >= 0)
            {
                digits = digits.Substring(0, point);
            }
            foreach (char c in digits)
            {
                if (c < '0' || c > '9')
                {
                    return text;
                }
            }
            for (int i = digits.Length - 3; i > 0; i -= 3)
            {
                digits = digits.Insert(i, ",");
            }
            return sign + digits + fraction;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (TypeDateShamsi && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete))
            {
                if (e.KeyCode == Keys.Back)
                {
                    for (int i = Text.Length - 1; i >= 2; i--)
                    {
                        if (char.IsDigit(Text[i]))
                        {
                            Text = Text.Remove(i, 1).Insert(i, "_");
                            break;
                        }
                    }
                    SelectionStart = Text.Length;
                }
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (TypeDateShamsi)
            {
                int slot = Text.IndexOf('_');
                if (c >= '0' && c <= '9' && slot >= 0)
                {
                    Text = Text.Remove(slot, 1).Insert(slot, c.ToString());
                    SelectionStart = Text.Length;
                }
                e.Handled = true;
            }
            else if (!char.IsControl(c) && !Allowed(c))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        private bool Allowed(char c)
        {
            return TypeAllChar
                || (TypeNumricOnly && c >= '0' && c <= '9')
                || (TypeFarsiOnly && (c == ' ' || (c >= '\u0600' && c <= '\u06FF' && char.IsLetter(c))))
                || (TypeEnglishOnly && (c == ' ' || (c < 128 && char.IsLetter(c))))
                || (TypeOtherChar ?? "").IndexOf(c) >= 0;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (EnterToTab && keyData == Keys.Enter)
            {
                FindForm().SelectNextControl(this, true, true, true, true);
                return true;
            }
            if (EscToClose && keyData == Keys.Escape)
            {
                FindForm().Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            oldBackColor = BackColor;
            oldForeColor = ForeColor;
            oldFont = Font;
            if (!FocusBackColor.IsEmpty)
            {
                BackColor = FocusBackColor;
            }
            if (!FocusForeColor.IsEmpty)
            {
                ForeColor = FocusForeColor;
            }
            if (FocusFont != null)
            {
                Font = FocusFont;
            }
            if (FocusTextSelect)
            {
                SelectAll();
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = oldBackColor;
            ForeColor = oldForeColor;
            Font = oldFont;
            base.OnLeave(e);
        }
    }
}
