using System;
using System.Security.Cryptography;
using System.Text;

namespace JaldeZa.Encryption
{
    /// <summary>
    /// Bytes to encrypt, or used as a key, or given back by Symmetric. A string is taken as UTF-8.
    /// </summary>
    public class Data
    {
        private byte[] _b;

        public Data(string s)
        {
            _b = Encoding.UTF8.GetBytes(s);
        }

        public Data(byte[] b)
        {
            _b = b;
        }

        internal byte[] Bytes
        {
            get { return _b; }
        }

        /// <summary>
        /// Two upper-case hex digits a byte.
        /// </summary>
        public string ToHex()
        {
            StringBuilder sb = new StringBuilder(_b.Length * 2);
            foreach (byte b in _b)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Symmetric encryption (CBC, PKCS7 padding). The key is cut or padded with zero bytes to the
    /// nearest key size the algorithm allows. With useDefaultInitializationVector the IV is all
    /// zero bytes, so the same text and key always give the same result; otherwise a random IV is
    /// made once for this object.
    /// </summary>
    public class Symmetric
    {
        public enum Provider
        {
            Rijndael
        }

        private Provider _provider;
        private byte[] _iv;

        public Symmetric(Provider provider, bool useDefaultInitializationVector)
        {
            _provider = provider;
            using (SymmetricAlgorithm alg = Create())
            {
                _iv = new byte[alg.BlockSize / 8];
                if (!useDefaultInitializationVector)
                {
                    using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                    {
                        rng.GetBytes(_iv);
                    }
                }
            }
        }

        private SymmetricAlgorithm Create()
        {
            switch (_provider)
            {
                case Provider.Rijndael:
                    return Rijndael.Create();
                default:
                    throw new NotSupportedException(_provider.ToString());
            }
        }

        public Data Encrypt(Data d, Data key)
        {
            using (SymmetricAlgorithm alg = Create())
            {
                alg.Mode = CipherMode.CBC;
                alg.Padding = PaddingMode.PKCS7;
                alg.Key = FitKey(alg, key.Bytes);
                alg.IV = _iv;
                using (ICryptoTransform t = alg.CreateEncryptor())
                {
                    return new Data(t.TransformFinalBlock(d.Bytes, 0, d.Bytes.Length));
                }
            }
        }

        private static byte[] FitKey(SymmetricAlgorithm alg, byte[] key)
        {
            int bits = key.Length * 8;
            int size = alg.LegalKeySizes[0].MaxSize;
            foreach (KeySizes ks in alg.LegalKeySizes)
            {
                for (int s = ks.MinSize; s <= ks.MaxSize; s += ks.SkipSize)
                {
                    if (s >= bits && s < size) size = s;
                    if (ks.SkipSize == 0) break;
                }
            }
            byte[] k = new byte[size / 8];
            Array.Copy(key, k, Math.Min(key.Length, k.Length));
            return k;
        }
    }
}
