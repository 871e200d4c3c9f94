/*
 * A text box that holds only characters from AllowedChars. Text assigned in code is filtered. A
 * user edit that introduces a disallowed character is undone by OnTextChanged, which restores the
 * last valid text and the selection recorded by the click and key handlers. Reading Text pads it
 * with underscores up to MinTextLenght and writes the padding back into the control.
 */
using System.Windows.Forms;

namespace MeldaTra.UI.Controls
{
    ///<summary>
    ///Textbox with restrictions concerning valid characters.
    ///</summary>
    public class RestrictedTextBox : TextBox
    {
        #region Private Member
        /// <summary>Is true during validation.</summary>
        private bool _fValidating;

        /// <summary>
        /// Membership is checked by exact char, so case and accented letters count; tab and
        /// newline, for example, are not in the set.
        /// </summary>
        private string _strAllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^";
        private bool _TextValidating;
        /// <summary>
        /// Restore point for OnTextChanged. It is empty until the first accepted change, so an
        /// early rejected edit clears the box.
        /// </summary>
        private string _strLastValidText = "";
        private int _iLastValidSelectionLength;
        private int _iLastValidSelectionStart;

        /// <summary>
        /// Minimal text length.
        /// </summary>
        private int _minTextLenght = 0;
        #endregion

        /// <summary>
        /// Minimal text length.
        /// </summary>
        public int MinTextLenght
        {
            get { return this._minTextLenght; }
            set { this._minTextLenght = value; }
        }

        /// <summary>
        ///Get/set the allowed characters for this control.
        /// </summary>
        public string AllowedChars
        {
            get { return this._strAllowedChars; }
            set { this._strAllowedChars = value; }
        }

        /// <summary>
        /// Gets/sets the text RestrictedTextBox displays.
        /// </summary>
        public override string Text
        {
            get
            {
                // Example: with MinTextLenght 5, the text "ab" becomes "ab___". Each appended
                // underscore passes through OnTextChanged like any other edit.
                if (base.Text.Length < this._minTextLenght)
                {
                    // Guards against a nested read during padding; such a read returns the text as
                    // it currently stands.
                    if (_TextValidating)
                        return base.Text;

                    this._TextValidating = true;

                    var iDif = this._minTextLenght - base.Text.Length;
                    for (var i = 0; i < iDif; i++)
                        base.Text += "_";

                    this._TextValidating = false;
                }
                return base.Text;
            }

            set
            {
                // Null leaves the text unchanged.
                if (value == null)
                    return;

                var strValue = "";
                // Disallowed characters are dropped rather than rejected; for example, "a", tab,
                // "b" becomes "ab".
                foreach (var ch in value)
                {
                    if (this._strAllowedChars.IndexOf(ch) >= 0)
                    {
                        strValue += ch;
                    }
                }
                base.Text = strValue;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RestrictedTextBox()
            : base()
        {
        }

        /// <summary>
        /// Handles TextChanged event.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            // Assigning base.Text during a revert raises this method again. The flag makes that
            // nested call return at once, so neither the revert nor the rejected text reaches
            // TextChanged subscribers.
            if (_fValidating)
                return;

            // Any exception during the check or the revert is swallowed; the finally block still
            // clears the flag.
            try
            {
                _fValidating = true;

                foreach (var ch in base.Text)
                {
                    if (this._strAllowedChars.IndexOf(ch) < 0)
                    {
                        base.Text = this._strLastValidText;
                        this.SelectionStart = this._iLastValidSelectionStart;
                        this.SelectionLength = this._iLastValidSelectionLength;
                        return;
                    }
                }

                // Only an accepted text becomes the new restore point, and only then is the event
                // passed on.
                this._strLastValidText = base.Text;
                this._iLastValidSelectionStart = this.SelectionStart;
                this._iLastValidSelectionLength = this.SelectionLength;
                base.OnTextChanged(e);
            }
            catch
            {
            }
            finally
            {
                _fValidating = false;
            }
        }

        /// <summary>
        /// Handles Click event.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            this._iLastValidSelectionStart = this.SelectionStart;
            this._iLastValidSelectionLength = this.SelectionLength;
            base.OnClick(e);
        }

        /// <summary>
        /// Handles KeyDown event.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs ke)
        {
            // The selection is recorded only while the text still equals the restore point, so the
            // saved caret always belongs to that text.
            if (base.Text == this._strLastValidText)
            {
                this._iLastValidSelectionStart = this.SelectionStart;
                this._iLastValidSelectionLength = this.SelectionLength;
            }
            base.OnKeyDown(ke);
        }

        /// <summary>
        /// Handles OnKeyUp event.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs ke)
        {
            if (base.Text == this._strLastValidText)
            {
                this._iLastValidSelectionStart = this.SelectionStart;
                this._iLastValidSelectionLength = this.SelectionLength;
            }
            base.OnKeyUp(ke);
        }
    }
}
