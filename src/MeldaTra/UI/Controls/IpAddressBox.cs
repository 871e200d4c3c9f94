/*
 * TextBox for typing an IPv4 address. OnKeyPress admits only digits, dots and control characters,
 * and it caps the number of dots. OnTextChanged checks each dot-separated part with CheckOktetts
 * and, once four parts parse, stores the result in TheIPAddress, which raises PropertyChanged.
 * IPAddressChanged fires after every edit that passes the part check, including partial text.
 * Setting TheIPAddress from code rewrites the text under the _initialize flag so that the change
 * is not parsed back.
 */
using System;
using System.Net;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MeldaTra.UI.Controls
{
    /// <summary>
    /// IpAddressBox
    /// </summary>
    public class IpAddressBox : System.Windows.Forms.TextBox, INotifyPropertyChanged
    {
        private readonly System.Windows.Forms.ErrorProvider _errorProvider = new System.Windows.Forms.ErrorProvider();
        private readonly char[] _pointSpliter = new[] { '.' };

        private IPAddress _ipAddress;
        /// <summary>
        /// True only while the TheIPAddress setter writes Text, so OnTextChanged skips that change.
        /// </summary>
        private bool _initialize = false;

        /// <summary>
        /// Filled by CheckOktetts on each call; _oktet4 is non-null only when the text has exactly
        /// four parts.
        /// </summary>
        private OktetTester _oktet1;
        private OktetTester _oktet2;
        private OktetTester _oktet3;
        private OktetTester _oktet4;

        /// <summary>
        /// Occurs when [IP address changed].
        /// </summary>
        public event EventHandler<EventArgs> IPAddressChanged;

        /// <summary>
        /// Gets the ip address.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPAddress TheIPAddress
        {
            get { return _ipAddress; }
            set
            {
                // Equal addresses return early without touching Text or notifying. The check needs
                // both sides non-null, so assigning null always rewrites the text.
                if (_ipAddress != null && value != null)
                    if (_ipAddress.Equals(value))
                        return;

                _ipAddress = value;

                _initialize = true;
                Text = value != null ? _ipAddress.ToString() : new IPAddress(0).ToString();
                _initialize = false;

                NotifyPropertyChanged("TheIPAddress");
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            if (_initialize)
                return;

            if (Assembly.GetEntryAssembly() == null)
                return;

            // Text whose parts fail the check is left as typed: no address is stored and no event
            // is raised.
            if (!CheckOktetts(Text))
            {
                return;
            }

            SetError("");

            // Only four parts count as the whole text: IPAddress.TryParse takes "1" as 0.0.0.1 too.
            if (IsValid() && _oktet4 != null)
            {
                if (IPAddress.TryParse(Text, out var tmpIPAddress))
                    TheIPAddress = tmpIPAddress;
            }

            // raise event
            if (IPAddressChanged != null)
                IPAddressChanged(this, new EventArgs());
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // Control characters pass, so backspace and clipboard shortcuts are not blocked here.
            // Text that arrives that way is still checked in OnTextChanged.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == '.' && Text.Length == 0)
            {
                e.Handled = true;
                return;
            }

            // With no selection, a dot typed directly after another dot would make an empty part,
            // so it is dropped.
            if (this.SelectionLength == 0 && this.SelectionStart > 0)
            {
                if (e.KeyChar == '.' && Text[this.SelectionStart - 1] == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            if (e.KeyChar == '.')
            {
                // secure max points
                var count = Text.ToList().Count(p => p == '.');
                if (count > 2)
                {
                    e.Handled = true;
                    return;
                }
            }

            IsValid();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!IsValid())
            {
                // if text is not an IP address, then occurs an error
                SetError("Ungültige IP-Adresse, bitte überprüfen! ( x??.x??.x??.x?? )");
            }
            else
            {
                SetError("");
            }
        }

        public bool IsValid()
        {
            return IPAddress.TryParse(Text, out _);
        }

        /// <summary>
        /// Gets the internal error.
        /// </summary>
        /// <returns>String</returns>
        public String GetError()
        {
            return _errorProvider.GetError(this);
        }

        public bool CheckOktetts(string input)
        {
            // Each part is tested with OktetTester, and the testers are kept for OnTextChanged. An
            // empty last part is accepted when every earlier part is valid, so partial input
            // passes while typing. For example, 192.168. splits into 192, 168 and an empty part
            // and returns true, while 1..2 fails on its empty middle part and 300.1 fails on 300.
            // More than four parts return false.
            var oktetts = input.Split(_pointSpliter);
            _oktet1 = null;
            _oktet2 = null;
            _oktet3 = null;
            _oktet4 = null;

            switch (oktetts.Length)
            {
                case 0:
                    return true;
                case 1:
                    // Empty text leaves all four testers null and counts as acceptable.
                    if (oktetts[0] == "")
                        return true;
                    _oktet1 = new OktetTester(oktetts[0]);
                    return _oktet1.IsValid;
                case 2:
                    _oktet1 = new OktetTester(oktetts[0]);
                    _oktet2 = new OktetTester(oktetts[1]);
                    if (oktetts[1] == "" && _oktet1.IsValid)
                        return true;
                    return _oktet1.IsValid && _oktet2.IsValid;
                case 3:
                    _oktet1 = new OktetTester(oktetts[0]);
                    _oktet2 = new OktetTester(oktetts[1]);
                    _oktet3 = new OktetTester(oktetts[2]);
                    if (oktetts[2] == "" && _oktet1.IsValid && _oktet2.IsValid)
                        return true;
                    return _oktet1.IsValid && _oktet2.IsValid && _oktet3.IsValid;
                case 4:
                    _oktet1 = new OktetTester(oktetts[0]);
                    _oktet2 = new OktetTester(oktetts[1]);
                    _oktet3 = new OktetTester(oktetts[2]);
                    _oktet4 = new OktetTester(oktetts[3]);
                    if (oktetts[3] == "" && _oktet1.IsValid && _oktet2.IsValid && _oktet3.IsValid)
                        return true;
                    return _oktet1.IsValid && _oktet2.IsValid && _oktet3.IsValid && _oktet4.IsValid;
                default:
                    return false;
            }
        }

        private void SelectTextInBox(string failText)
        {
            var firstIndexOfText = Text.IndexOf(failText);
            var len = failText.Length;

            this.SelectionStart = firstIndexOfText;
            this.SelectionLength = len;
        }

        private void SetError(string errorText)
        {
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name; TheIPAddress passes its own property name.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }

    public class OktetTester
    {
        /// <summary>
        /// Wert IsInRange
        /// </summary>
        public readonly bool IsInRange;
        /// <summary>
        /// Wert IsNumber
        /// </summary>
        public readonly bool IsNumber;
        /// <summary>
        /// Wert IsValid
        /// </summary>
        public readonly bool IsValid;
        /// <summary>
        /// Wert Text
        /// </summary>
        public readonly String Text = String.Empty;
        /// <summary>
        /// Wert Value
        /// </summary>
        public readonly int Value = -1;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="OktetTester" />-Klasse.
        /// </summary>
        /// <param name="input">input.</param>
        public OktetTester(String input)
        {
            Text = input;
            // int.TryParse sets Value to 0 when parsing fails, replacing the -1 initializer.
            // IsInRange can then be true for non-numbers, and only IsNumber keeps IsValid false.
            // Accepted numbers run from 0 to 255.
            IsNumber = int.TryParse(input, out Value);
            IsInRange = Value < 256 && Value > -1;
            IsValid = IsNumber && IsInRange;
        }
    }
}
