/*
 * RichTextBox limited to the characters in AllowedChars. Text assigned in code is filtered
 * silently. A user edit that brings in any other character is undone by OnTextChanged, which
 * restores the last accepted text and the selection recorded by the click and key handlers.
 * Reading Text pads the box with underscores up to MinTextLenght.
 */
using System.Windows.Forms;

namespace MeldaTra.UI.Controls
{
    /// <summary>
    /// RestrictedTextBox
    /// </summary>
    public class RestrictedRtfTextBox : RichTextBox
    {
        private bool _fValidating;
        private bool _TextValidating;

        private int _iLastValidSelectionLength;
        private int _iLastValidSelectionStart;
        private string _strAllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^";
        string _strLastValidText = "";
        int _minTextLenght = 0;

        public int MinTextLenght
        {
            get { return _minTextLenght; }
            set { _minTextLenght = value; }
        }
        public string AllowedChars
        {
            get { return _strAllowedChars; }
            set { _strAllowedChars = value; }
        }
        public override string Text
        {
            get
            {
                // Padding is written into the control itself, so reading Text changes the box:
                // with MinTextLenght 5 and text ab, the getter leaves ab___. _TextValidating stops
                // a nested read during padding from padding again.
                if (base.Text.Length < _minTextLenght)
                {
                    if (_TextValidating)
                        return base.Text;

                    _TextValidating = true;

                    int len = _minTextLenght - base.Text.Length;
                    for (int i = 0; i < len; i++)
                        base.Text += "_";

                    _TextValidating = false;
                }

                return base.Text;
            }
            set
            {
                // A null value is ignored and the text stays as it was. Disallowed characters are
                // dropped, so a value with a tab between a and b becomes ab.
                if (value == null) return;
                string newStr = "";
                foreach (char c in value)
                {
                    if (_strAllowedChars.IndexOf(c) >= 0)
                    {
                        newStr += c.ToString();
                    }
                }
                base.Text = newStr;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            // Assigning base.Text below raises TextChanged again, and _fValidating makes that
            // nested call return at once.
            if (_fValidating) { return; }

            try
            {
                _fValidating = true;

                string val = base.Text;
                foreach (char c in val)
                {
                    if (_strAllowedChars.IndexOf(c) < 0)
                    {
                        // A rejected edit returns before base.OnTextChanged, so TextChanged
                        // subscribers never see it.
                        base.Text = _strLastValidText;
                        this.SelectionStart = _iLastValidSelectionStart;
                        this.SelectionLength = _iLastValidSelectionLength;
                        return;
                    }
                }

                _strLastValidText = base.Text;
                _iLastValidSelectionStart = this.SelectionStart;
                _iLastValidSelectionLength = this.SelectionLength;

                base.OnTextChanged(e);
            }
            catch { }
            finally { _fValidating = false; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            _iLastValidSelectionStart = this.SelectionStart;
            _iLastValidSelectionLength = this.SelectionLength;
            base.OnClick(e);
        }


        protected override void OnKeyDown(KeyEventArgs ke)
        {
            // The selection is saved only while the text still equals the last accepted text, so a
            // rollback puts the caret back where it was before the rejected key.
            if (base.Text == _strLastValidText)
            {
                _iLastValidSelectionStart = this.SelectionStart;
                _iLastValidSelectionLength = this.SelectionLength;
            }
            base.OnKeyDown(ke);
        }

        protected override void OnKeyUp(KeyEventArgs ke)
        {
            if (base.Text == _strLastValidText)
            {
                _iLastValidSelectionStart = this.SelectionStart;
                _iLastValidSelectionLength = this.SelectionLength;
            }
            base.OnKeyUp(ke);
        }
    }
}
