/*
 * Parses a received text line into a command and up to three parameters and passes it, with
 * settable response fields, to event subscribers. Words are split on spaces, and single quotes
 * enclose text whose spaces are kept. Carriage returns and line feeds are dropped.
 */
namespace MeldaTra.Communication.SpsServer
{
    using System;
    using System.Text;

    public class EABCCSPSServerDataRecieveEventArgs : EventArgs
    {
        #region Public Properties

        public string Comand;

        public bool IsProtError;

        public bool IsValid;

        public string Parameter1;

        public string Parameter2;

        public string Parameter3;

        public string RecieveString;

        public string ResponseValue { get; set; }
        public string ResponseIo { get; set; }

        #endregion

        #region Constructors and Destructors

        public EABCCSPSServerDataRecieveEventArgs(string recieveString)
        {
            // For null or empty input every string stays null and IsValid stays false.
            if (string.IsNullOrEmpty(recieveString))
            {
                this.IsValid = false;
                return;
            }

            this.RecieveString = recieveString;

            var com = new StringBuilder();
            var par1 = new StringBuilder();
            var par2 = new StringBuilder();
            var par3 = new StringBuilder();

            var dicParams = new[] { com, par1, par2, par3 };
            var escaped = false;
            var paramCount = 0;

            // sb always points at the builder of the current word; each unquoted space advances it
            // to the next builder.
            var sb = com;

            foreach (var c in this.RecieveString.ToCharArray())
            {
                switch (c)
                {
                    case '\'':
                        // The quote character only toggles quoting and is not stored, so 'a b'
                        // yields a b.
                        escaped = !escaped;
                        break;
                    case ' ':
                        if (escaped)
                        {
                            sb.Append(c);
                        }
                        else
                        {
                            paramCount++;
                            // Once the third parameter is reached, further unquoted spaces are
                            // kept, so SET 'a b' c d e gives SET, a b, c and d e. Two spaces in a
                            // row produce an empty parameter.
                            if (paramCount < dicParams.Length)
                            {
                                sb = dicParams[paramCount];
                            }
                            else
                            {
                                sb.Append(c);
                            }
                        }
                        break;
                    case '\r':
                    case '\n':
                        // do nothing
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }

            this.Comand = com.ToString();
            this.Parameter1 = par1.ToString();
            this.Parameter2 = par2.ToString();
            this.Parameter3 = par3.ToString();

            // The line counts as valid when a non-empty command was read; a leading space leaves
            // the command empty and the line invalid.
            if (this.Comand.Length > 0 && !this.IsProtError)
            {
                this.IsValid = true;
            }
        }

        #endregion

        #region Public Methods and Operators

        public string GetParametersAsStringStartByParameter1()
        {
            // TrimEnd removes the separators left by empty trailing parameters, so x followed by
            // two empty parameters gives just x.
            return
                $"{this.Parameter1} {this.Parameter2} {this.Parameter3}".TrimEnd();
        }

        public string GetParametersAsStringStartByParameter2()
        {
            return $"{this.Parameter2} {this.Parameter3}".TrimEnd();
        }

        #endregion
    }
}
