// Stand-in for the third-party LookupComboBox, which no registry serves: a ComboBox that looks its
// list up as the user types, with only the members the sales screen uses.
namespace System.Windows.Forms
{
    public class LookupComboBox : ComboBox
    {
        public LookupComboBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        /// <summary>
        /// When false, only letters, digits and space can be typed.
        /// </summary>
        public bool AllowTypeAllSymbols { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!AllowTypeAllSymbols && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != ' ')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
