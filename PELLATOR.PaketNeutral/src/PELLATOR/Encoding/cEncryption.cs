using System;
using System.Linq;
using System.Text;

namespace PELLATOR.Encoding
{
    /// <summary>
    /// Static helpers that turn a password into a hex string and back. The text is padded to 12
    /// characters before encoding, so every result is at least 24 hex characters long. Encode seeds
    /// the key from the padded length and decode seeds it from the hex length divided by 2. Both
    /// give the same count, so both start from the same key.
    /// </summary>
    public class cEncryption
    {

        ///  08/2009 - Encryption Algorithm created

        // constants
        private const int mMaxPassLength = 12; // strings below 12 chars get space padded


        /// <summary>
        ///   Shifts a clear-text string password into an encoded string..
        ///   Encoded strings are only to be decoded with the DecodePassword method
        /// </summary>
        public static string EncodePassword(string rawPass, int code)
        {
            // init
            string encodedPass = string.Empty;

            // strip whitespace
            rawPass = rawPass.Trim().PadRight(mMaxPassLength);

            // calculate master key (StartOfHash)
            int cipherPos = (((42 + code + rawPass.Length) & 0xFF));

            // iterate through items and perform algorithmic encoding
            for (int charPos = 1; charPos <= rawPass.Length; charPos++)
            {
                // get current index
                int num = System.Convert.ToChar(rawPass.Substring(charPos - 1, 1));
                // Each output value becomes the key for the next character, so characters must be
                // handled in order. Decode mirrors this with charPos starting at 1.
                cipherPos = (cipherPos ^ num) ^ charPos;

                // convert to two hex chars
                string current = "0" + string.Format("{0:X}", (cipherPos & 0xFF));
                // Keeps exactly two hex digits: 0x5 gives "05" and 0xAB gives "0AB", then "AB".
                // Only the low 8 bits are written, so a character above 0xFF does not come back
                // unchanged.
                current = current.Substring(current.Length - 2, 2);

                // append to new string
                encodedPass += current;
            }

            // return 
            return encodedPass;
        }


        /// <summary>
        ///   Returns a clear text string password from an encoded password
        ///   Encoded strings are only to be created by the EncodePassword method
        /// </summary>
        public static string DecodePassword(string encodedPass, int code)
        {
            // init
            string clearString = string.Empty;

            // calculate master key (StartOfHash)
            int cipherPos = ((((42 + code) + (encodedPass.Length / 2)) & 0xFF));

            // iterate through all item, pulling 2 chars and parsing results
            for (int charPos = 1; charPos <= (encodedPass.Length / 2); charPos++)
            {
                // pull out 2 hex chars and convert to dec
                int num = System.Convert.ToInt32(encodedPass.Substring((charPos - 1) * 2, 2), 16);

                // assign vars
                int num1 = (num ^ cipherPos) ^ charPos;
                // This reduces to the parsed byte, matching the encoder, whose next key is the
                // value it wrote out.
                cipherPos = (cipherPos ^ num1) ^ charPos;

                // read out original value
                clearString += ((char)(num1 & 0xFF)).ToString();
            }

            // Removes the space padding added by EncodePassword.
            return clearString.Trim();
        }



    }

};
