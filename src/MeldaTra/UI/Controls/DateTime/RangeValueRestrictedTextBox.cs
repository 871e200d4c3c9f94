using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.DateTime
{
	public class RangeValueRestrictedTextBox : TextBox
    {
	    public RangeValueRestrictedTextBox ()
        {
            Text = "";
        }

        /// <summary>
        /// Only the setter is overridden. Disallowed characters are removed first, then the
        /// remaining number is range-checked. A value out of range restores the last accepted text
        /// and selection.
        /// </summary>
        public override string Text {
            set {
                string strFiltered = "";
	            var str = value;

                // die FOR-Schleife dient zum Ausschalten der ungültigen Werte
                for (var i = 0; i <= str.Length - 1; i++) {
                    var ch = str[i];
                    // Underscore passes this filter, but Int32.Parse rejects it, so any non-empty
                    // text containing one is refused.
                    if (!(_strAllowedChars.IndexOf(ch) < 0)) {
                        strFiltered = strFiltered + ch;
                    }
                }

                base.Text = strFiltered;
                // jetzt testen auf einen gültigen Wert 
                if (base.Text != "") {
                    if (hhmmssValueIsValid(base.Text)) {
                        // OK 
                    } else {
                        // NOK
                        base.Text = _strLastValidText;
                        SelectionStart = _iLastValidSelectionStart;
                        SelectionLength = _iLastValidSelectionLength;
                    }
                }
            }
        }

        private bool _fValidating;
        private string _strAllowedChars = "0123456789_";
        private string _strLastValidText = "";
        private int _iLastValidSelectionLength;
        private int _iLastValidSelectionStart;

		/// <summary>
		/// Der minimale Wert für den RangeValueTextBox
		/// in der Objekteigenschaftenansicht
		/// </summary>
		[Browsable(true)]
		[Category("Appearance")]
		[Description("Zeigt den minimalen Wert für das uctlRangeValueRestrictedTextBox-Steuerelement an")]
		public virtual decimal Minimum {
			get { return decMinimum; }
			set { decMinimum = value; }
		}

		/// <summary>
		/// Der maximale Wert für den RangeValueTextBox
		/// in der Objekteigenschaftenansicht
		/// </summary>
		[Browsable(true)]
		[Category("Appearance")]
		[Description("Zeigt den maximalen Wert für das uctlRangeValueRestrictedTextBox-Steuerelement an")]
		public virtual decimal Maximum {
			get { return decMaximum; }
			set { decMaximum = value; }
		}

		/// <summary>
		/// maximal erlaubter Wert
		/// </summary>
		private decimal decMaximum;

		/// <summary>
		/// minimal erlaubter Wert
		/// </summary>
		private decimal decMinimum;

		protected override void OnTextChanged (EventArgs e)
		{
		    // Restoring base.Text raises TextChanged again. This flag keeps that nested call from
		    // validating or restoring a second time.
		    if (_fValidating) {
                //nop
		    } else {
                try {
                    _fValidating = true;
                    string strData = Text;
                    for (var i = 0; i <= strData.Length - 1; i++) {
                        char chTest = strData[i];
                        // schauen ob die gültigen Zeichen überschritten wurden
                        if (_strAllowedChars.IndexOf(chTest) < 0) {
                            // Typed or pasted characters outside the allowed set are undone as a
                            // whole, not filtered.
                            base.Text = _strLastValidText;
                            SelectionStart = _iLastValidSelectionStart;
                            SelectionLength = _iLastValidSelectionLength;
                            return;
                        }
                    }
                    // jetzt testen auf einen gültigen Wert 
                    if (Text != "") {
                        // Empty text is always accepted and is not range-checked.
                        if (!(hhmmssValueIsValid(Text))) {
                            base.Text = _strLastValidText;
                            SelectionStart = _iLastValidSelectionStart;
                            SelectionLength = _iLastValidSelectionLength;
                            return;
                        }
                    }
                    // Wert OK zu den Last Valid Text zuweisung des Wertes
                    _strLastValidText = Text;
                    // These values are the snapshot that both the setter and this handler restore
                    // from.
                    _iLastValidSelectionStart = SelectionStart;
                    _iLastValidSelectionLength = SelectionLength;
                    // The base event is raised only for accepted text, so subscribers never see a
                    // rejected value.
                    base.OnTextChanged(e);
                } finally {
                    _fValidating = false;
                }
            }
        }

		/// <summary>
		/// berechnet den aText-Wert, um zu sehen, ob er in den Wertebereich fällt
		/// </summary>
		private bool hhmmssValueIsValid (string aText)
		{
			try {
				// Text too long for an int fails to parse and is reported as invalid. Both bounds
				// are inclusive. With Minimum 0 and Maximum 59, "59" passes and "60" fails. Both
				// bounds default to 0, so only zero is accepted until they are set.
				int iTest = Int32.Parse(aText);
			    return (iTest >= decMinimum) && (iTest <= decMaximum);
            } catch {
				return false;
			}
		}
    }
}
