// Stand-in for the commercial Chilkat crypto component (Chilkat.Crypt2), only the members GalmeVio calls.
// UnlockComponent is the component's licence check: this stand-in has no licence and always refuses it.
// The decryption behind the check runs through BouncyCastle.
using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

namespace Chilkat
{
    public class Crypt2
    {
        private bool mFreigeschaltet;
        private byte[] mKey = new byte[0];

        public string CryptAlgorithm { get; set; } = "aes";
        public string CipherMode { get; set; } = "cbc";
        public int KeyLength { get; set; } = 128;
        /// <summary>0 = PKCS#5, 1 = FIPS81, 2 = random, 3 = pad with NULL bytes, 4 = pad with spaces.</summary>
        public int PaddingScheme { get; set; }
        public string EncodingMode { get; set; } = "base64";
        public string LastErrorText { get; private set; } = string.Empty;

        /// <summary>The component's licence check: no licence exists for this stand-in, so it refuses every code.</summary>
        public bool UnlockComponent(string unlockCode)
        {
            mFreigeschaltet = false;
            LastErrorText = "UnlockComponent: the unlock code is not valid for this component (no licence).";
            return false;
        }

        public void SetEncodedKey(string keyStr, string encoding)
        {
            mKey = Dekodieren(keyStr, encoding);
        }

        /// <summary>Decrypts the encoded text; returns null (and sets LastErrorText) while the component is locked.</summary>
        public string DecryptStringENC(string str)
        {
            if (!mFreigeschaltet)
            {
                LastErrorText = "Component is not unlocked.";
                return null;
            }
            IBlockCipher engine = CryptAlgorithm.StartsWith("blowfish") ? (IBlockCipher)new BlowfishEngine() : new AesEngine();
            int len = Math.Max(1, KeyLength / 8);
            var key = new byte[engine is BlowfishEngine ? Math.Min(len, 56) : len];
            Array.Copy(mKey, key, Math.Min(mKey.Length, key.Length));
            IBlockCipher modus;
            switch (CipherMode.ToLowerInvariant())
            {
                case "ecb": modus = engine; break;
                case "cfb": modus = new CfbBlockCipher(engine, engine.GetBlockSize() * 8); break;
                default: modus = new CbcBlockCipher(engine); break;
            }
            ICipherParameters param = new KeyParameter(key);
            if (modus != engine) param = new ParametersWithIV(param, new byte[engine.GetBlockSize()]);
            var cipher = new BufferedBlockCipher(modus);
            cipher.Init(false, param);
            byte[] daten = cipher.DoFinal(Dekodieren(str, EncodingMode));
            int ende = daten.Length;
            if (PaddingScheme == 0 && ende > 0 && daten[ende - 1] <= engine.GetBlockSize()) ende -= daten[ende - 1];
            else if (PaddingScheme == 3) while (ende > 0 && daten[ende - 1] == 0) ende--;
            else if (PaddingScheme == 4) while (ende > 0 && daten[ende - 1] == (byte)' ') ende--;
            return Encoding.UTF8.GetString(daten, 0, ende);
        }

        private static byte[] Dekodieren(string text, string encoding)
        {
            switch ((encoding ?? string.Empty).ToLowerInvariant())
            {
                case "base64": return Convert.FromBase64String(text);
                case "hex":
                    var b = new byte[text.Length / 2];
                    for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
                    return b;
                case "ascii": return Encoding.ASCII.GetBytes(text);
                default: return Encoding.UTF8.GetBytes(text);
            }
        }
    }
}
