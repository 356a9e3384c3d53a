using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace BraveDor.Common
{
    /// <summary>
    ///     AES-GCM of the DLMS security suite 0 (AES-128, 12-byte IV = system title + frame counter,
    ///     12-byte tag) on hex strings, done by BouncyCastle. Both call forms take the key, the IV, the
    ///     additional authenticated data and the plaintext or ciphertext in that order; the lengths of
    ///     the eight-argument form only sized the output buffers. Returns 1 on success, 0 when the tag
    ///     does not match. An empty tag (encryption only) decrypts without a check.
    /// </summary>
    public static class AES_GCMAES_DLL
    {
        private const int TagBits = 96;

        public static int New_GCMAES_Encrypt_StringData(string pKey, string pIV, string pAAD, string pPlain, StringBuilder pCipher, StringBuilder pTag)
        {
            string tOutput = Helper.BytesToHex(Run(true, pKey, pIV, pAAD, pPlain));
            int tLength = tOutput.Length - TagBits / 4;
            pCipher.Append(tOutput.Substring(0, tLength));
            pTag.Append(tOutput.Substring(tLength));
            return 1;
        }

        public static int New_GCMAES_Encrypt_StringData(string pKey, string pIV, string pAAD, string pPlain, int pCipherLength, ref StringBuilder pCipher, int pTagBits, ref StringBuilder pTag)
        {
            return New_GCMAES_Encrypt_StringData(pKey, pIV, pAAD, pPlain, pCipher, pTag);
        }

        public static int New_GCMAES_Decrypt_StringData(string pKey, string pIV, string pAAD, string pCipher, string pTag, StringBuilder pPlain)
        {
            byte[] tOutput;
            if (string.IsNullOrEmpty(pTag))
            {
                // GCM's ciphering is a counter mode: running it forward over the ciphertext gives the
                // plaintext, followed by a tag that is not wanted here.
                tOutput = Run(true, pKey, pIV, pAAD, pCipher);
                System.Array.Resize(ref tOutput, tOutput.Length - TagBits / 8);
            }
            else
            {
                try
                {
                    tOutput = Run(false, pKey, pIV, pAAD, pCipher + pTag);
                }
                catch (InvalidCipherTextException)
                {
                    return 0;
                }
            }
            pPlain.Append(Helper.BytesToHex(tOutput));
            return 1;
        }

        public static int New_GCMAES_Decrypt_StringData(string pKey, string pIV, string pAAD, string pCipher, int pCipherLength, string pTag, int pTagBits, ref StringBuilder pPlain)
        {
            return New_GCMAES_Decrypt_StringData(pKey, pIV, pAAD, pCipher, pTag, pPlain);
        }

        private static byte[] Run(bool pEncrypt, string pKey, string pIV, string pAAD, string pInput)
        {
            GcmBlockCipher tCipher = new GcmBlockCipher(new AesEngine());
            tCipher.Init(pEncrypt, new AeadParameters(new KeyParameter(Helper.HexToBytes(pKey)), TagBits, Helper.HexToBytes(pIV), Helper.HexToBytes(pAAD)));
            byte[] tInput = Helper.HexToBytes(pInput);
            byte[] tOutput = new byte[tCipher.GetOutputSize(tInput.Length)];
            int tLength = tCipher.ProcessBytes(tInput, 0, tInput.Length, tOutput, 0);
            tCipher.DoFinal(tOutput, tLength);
            return tOutput;
        }
    }
}
