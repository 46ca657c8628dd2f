using System;
using System.Security.Cryptography;
using System.Text;
using Chilkat;
using GalmeVio.Framework.General.Helper.Cryptography;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Hashing, encoding and decryption helpers.
    /// </summary>
    public static class NcCryptographyHelper
    {
        /// <summary>
        /// Uses ASCII, where every non-ASCII character becomes '?', so texts differing only in such
        /// characters hash the same.
        /// </summary>
        public static string MD5HashCodeErzeugen(string pText)
        {
            return MD5HashCodeErzeugen(pText, Encoding.ASCII);
        }


        public static string MD5HashCodeErzeugen(string pText, Encoding pEncoding)
        {
            var bytes = pEncoding.GetBytes(pText);
            return MD5HashCodeErzeugen(bytes);
        }

        /// <summary>
        /// Returns 32 lowercase hex characters.
        /// </summary>
        public static string MD5HashCodeErzeugen(byte[] pDaten)
        {
            var md5 = new MD5CryptoServiceProvider();

            var hash = md5.ComputeHash(pDaten);
            var stringBuilder = new StringBuilder();
            for (var i = 0; i < hash.Length; i++)
            {
                stringBuilder.Append(hash[i].ToString("x2").ToLower());
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns base64 (28 characters), not hex like the MD5 helpers, over the ASCII bytes of
        /// the text.
        /// </summary>
        public static string SH1HashErzeugen(string pText)
        {
            //  Calculate SHA-1 hash
            var mySHA1 = new SHA1CryptoServiceProvider();
            byte[] hash = mySHA1.ComputeHash(Encoding.ASCII.GetBytes(pText));

            // Convert to base64 string
            return Convert.ToBase64String(hash);
        }

        public static string Base64Encode(byte[] pInhalt)
        {
            string to64 = Convert.ToBase64String(pInhalt);
            return to64;
        }

        public static string Base64Encode(string pText)
        {
            var inhaltBytes = System.Text.Encoding.UTF8.GetBytes(pText);
            return Base64Encode(inhaltBytes);
        }

        public static string Base64Decode(string pText)
        {
            return Base64Decode(pText, Encoding.UTF8);
        }

        /// <summary>
        /// Throws FormatException when the text is not valid base64.
        /// </summary>
        public static string Base64Decode(string pText, Encoding pEncoding)
        {
            byte[] from64 = Convert.FromBase64String(pText);

            return pEncoding.GetString(from64);
        }

        /// <summary>
        /// Rotates only ASCII letters by 13 and keeps case. Applying it twice gives the input back,
        /// e.g. 'a' to 'n' and 'n' to 'a'.
        /// </summary>
        public static string ROT13Decode(string pValue)
        {
            char[] array = pValue.ToCharArray();
            for (int i = 0; i < array.Length; i++)
            {
                int number = (int)array[i];

                if (number >= 'a' && number <= 'z')
                {
                    if (number > 'm')
                    {
                        number -= 13;
                    }
                    else
                    {
                        number += 13;
                    }
                }
                else if (number >= 'A' && number <= 'Z')
                {
                    if (number > 'M')
                    {
                        number -= 13;
                    }
                    else
                    {
                        number += 13;
                    }
                }
                array[i] = (char)number;
            }
            return new string(array);
        }

        public static string BlowfishDecode(string pKey, string pBase64Text)
        {
            return BlowfishDecode(pKey, pBase64Text, NeBlowfishDecodierMethode.cbc);
        }

        /// <summary>
        /// Unknown mode values fall back to CBC. Algorithm, key length and padding must match what
        /// the encrypting side used.
        /// </summary>
        public static string BlowfishDecode(string pKey, string pBase64Text, NeBlowfishDecodierMethode pBlowfishDecodierMethode)
        {
            var crypt = new Crypt2();
            
            // License Key Erwerb bei http://www.chilkatsoft.com
            var success = crypt.UnlockComponent("CHILKAT_UNLOCK_CODE_PLACEHOLDER");
            // On unlock failure the method returns a message text rather than throwing.
            if (success != true)
            {
                Console.WriteLine("Crypt component unlock failed");
                return "error in license key";
            }

            crypt.CryptAlgorithm = "blowfish2";
            switch (pBlowfishDecodierMethode)
            {
                case NeBlowfishDecodierMethode.cbc:
                    crypt.CipherMode = "cbc";
                    break;
                case NeBlowfishDecodierMethode.ecb:
                    crypt.CipherMode = "ecb";
                    break;
                case NeBlowfishDecodierMethode.cfb:
                    crypt.CipherMode = "cfb";
                    break;
                default:
                    crypt.CipherMode = "cbc";
                    break;

            }

            crypt.KeyLength = 32;
            crypt.PaddingScheme = 3;
            crypt.EncodingMode = "base64";

            crypt.SetEncodedKey(pKey, "ascii");
            var decryptedString = crypt.DecryptStringENC(pBase64Text);

            return decryptedString;
        }

        /// <summary>
        /// Returns length lowercase hex digits; zero or negative gives an empty string. 256 is
        /// divisible by 16, so byte % 16 makes every digit equally likely.
        /// </summary>
        public static string HexadecimalZahlGenerieren(int length)
        {
            var random = new RNGCryptoServiceProvider();
            var zufallsByte = new byte[1];
            var res = string.Empty;
            const string format = "{0}{1}";
            for (var i = 0; i < length; i++)
            {
                random.GetBytes(zufallsByte);
                var value = zufallsByte[0] % 16;
                var v = string.Empty;
                if (value >= 10)
                {
                    switch (value)
                    {
                        case 10:
                            v = "a";
                            break;
                        case 11:
                            v = "b";
                            break;
                        case 12:
                            v = "c";
                            break;
                        case 13:
                            v = "d";
                            break;
                        case 14:
                            v = "e";
                            break;
                        case 15:
                            v = "f";
                            break;
                    }
                }
                else
                    v = value.ToString();
                res = string.Format(format, res, v);
            }
            return res;
        }

        /// <summary>
        /// Erstellt die Signatur für OAuth2 Zugriff
        /// </summary>
        /// <param name="pUrl">Absolute URL bis zum Start der Parameter (ohne evtl. in URL kodierte Parameter)</param>
        /// <param name="pConsumerKey">Zuvor beim Provider vergebener Consumer Key (Client ID)</param>
        /// <param name="pConsumerSecret">Zuvor beim Provider vergebener Consumer Secret (Client Secret)</param>
        /// <param name="pToken">Token aus dem Authentification Request auf dem access_token Parameter</param>
        /// <param name="pTokenSecret">Secret aus dem Authentification Request auf dem oauth_token_secret Parameter</param>
        /// <param name="pHttpMethod">HTTP Methode (GET oder POST)</param>
        /// <param name="pSignatureType">Verschlüsselungsmethode</param>
        /// <param name="pAddVersion">Oauth Version in Signatur mit Einbeziehen (ja/nein)</param>
        /// <returns>URL für Zugriff mit korrekt formatierter Signatur sowie Rückgabe der für die Signierung verwendeten nonce und timestamp</returns>
        public static string OAuthSignaturURLGenerieren(Uri pUrl, string pConsumerKey, string pConsumerSecret,
            string pToken, string pTokenSecret, string pHttpMethod, NcOAuthBase.SignatureTypes pSignatureType, bool pAddVersion)
        {
            var oauth = new NcOAuthBase();

            string signature = string.Empty;
            string normUrl = string.Empty;
            string normParams = string.Empty;

            // Signatur generieren bestehend aus nonce, timestamp, URL + Parameter der URL + Version
            // Es ist ggf. auch eine Prüfung ob nur base64 Zeichen vorkommen nötig da 
            // einige Webservice Provider wie z. B. Xing dies voraussetzen (vs. klassische OAuth Standard)
            // Im Sonderfall wird bei dieser Prüfung ein erneuter Generierungsversuch mit neuem nonce ausgeführt
            // Dies dann solange bis die Prüfung fehlerfrei ist.
            do
            {
                // Both are renewed each pass; retrying with the same nonce and timestamp would
                // give the same signature and never leave the loop.
                var nonce = oauth.GenerateNonce();
                var timeStamp = oauth.GenerateTimeStamp();
                signature = oauth.GenerateSignature(pUrl, pConsumerKey, pConsumerSecret, pToken,
                pTokenSecret, pHttpMethod, timeStamp, nonce, pSignatureType, pAddVersion, out normUrl, out normParams);           
            } while (signature.Contains(" ") || signature.Contains("+"));

            // OAuth Access URL generieren bestehend aus normStr + tmpSignaturStr
            string urlWithSignature = string.Format("{0}?{1}&oauth_signature={2}", normUrl, normParams, signature);

            // The signature is inserted as is, which is why the loop rules out '+' and spaces that
            // change meaning inside a query string.
            return urlWithSignature;
        }

    }
}
