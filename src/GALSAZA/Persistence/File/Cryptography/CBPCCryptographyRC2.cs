/*
 * Encrypts and decrypts strings with RC2 and exchanges the ciphertext as a hex string.
 * InitializeCrypt must run first: it builds the key and IV and creates the provider. Encrypt and
 * Decrypt each create a fresh transform from that shared state.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Persistence.File.Cryptography
{
    public class CBPCCryptographyRC2 : CBCFServiceBase, IBCPCryptographyProvider, IBCFService, IDisposable
    {
        private const string CRYPTWORD = "EXAMPLEIVVALUE"; //always must be 14 signs
        private byte[] _iv;
        private byte[] _key;
        private RC2CryptoServiceProvider _rc2CryptoServiceProvider;

        public bool InitializeCrypt(string keyWord)
        {
            // The key word is forced to exactly 8 chars, keeping its last 8 or padding it on the
            // left with spaces. "ab" becomes six spaces followed by "ab". Unicode encoding then
            // gives a 16-byte key.
            int kLength = 8;
            if (keyWord.Length > kLength)
                keyWord = keyWord.Substring(keyWord.Length - kLength, kLength);
            else if (keyWord.Length < kLength)
                keyWord = keyWord.PadLeft(kLength, ' ');
            
            _key = Encoding.Unicode.GetBytes(keyWord);
            _iv = Encoding.ASCII.GetBytes(CRYPTWORD);
            _rc2CryptoServiceProvider = new RC2CryptoServiceProvider();
            return true;
        }


        public string Decrypt(string hexToDecrypt)
        {
            return DecryptImplementierung(hexToDecrypt);
        }

        public string Encrypt(string toEncrypt)
        {
            return EncryptImplementierung(toEncrypt);
        }


        private string EncryptImplementierung(string strToEncrypt)
        {   
            // Without a prior InitializeCrypt, the provider is null and this call throws.
            ICryptoTransform ct = _rc2CryptoServiceProvider.CreateEncryptor(_key, _iv);
            MemoryStream msCipher = new MemoryStream();
            CryptoStream csEncrypt = new CryptoStream(msCipher, ct, CryptoStreamMode.Write);

            // The plaintext is UTF-16; Decrypt relies on the same encoding.
            byte[] btClearText = Encoding.Unicode.GetBytes(strToEncrypt);
            csEncrypt.Write(btClearText, 0, btClearText.Length);
            csEncrypt.FlushFinalBlock();
            byte[] btCipher = msCipher.ToArray();

            StringBuilder sb = new StringBuilder(btCipher.Length);
            foreach (byte b in btCipher)
            {
                // Two lowercase hex digits per byte, so byte 10 becomes "0a" and the output length
                // is twice the cipher length.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        private string DecryptImplementierung(string strHexToDecrypt)
        {
            try
            {
                ICryptoTransform ct = _rc2CryptoServiceProvider.CreateDecryptor(_key, _iv);

                // Each pair of chars is one byte; an odd trailing char is ignored.
                int len = strHexToDecrypt.Length / 2;
                string hex;
                byte[] btCipher = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    hex = strHexToDecrypt.Substring(i*2, 2);
                    btCipher[i] = byte.Parse(hex, System.Globalization.NumberStyles.AllowHexSpecifier);
                }

                MemoryStream msCipher = new MemoryStream(btCipher);
                CryptoStream csDecrypt = new CryptoStream(msCipher, ct, CryptoStreamMode.Read);

                // The plaintext is never longer than the cipher, so a buffer of cipher length is
                // enough. Unused bytes stay zero and become '\0' chars, which the Replace below
                // strips.
                byte[] btClearText = new byte[btCipher.Length];
                csDecrypt.Read(btClearText, 0, btCipher.Length);

                string strClearText = Encoding.Unicode.GetString(btClearText);
                strClearText = strClearText.Replace("\0", "");
                return strClearText;
            }
            catch
            {
                // Any failure, including a missing InitializeCrypt, bad hex or a wrong key, yields
                // "0", which a caller cannot tell apart from a decrypted "0".
                return "0"; //failure    
            }
        }
    }
}
