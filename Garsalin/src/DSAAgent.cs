using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Garsalin
{
    /// <summary>
    /// Provides signing and signature verification using DSACryptoServiceProvider
    /// 
    /// IMPORTANT with this class: This class needs DSA keys that are generated
    /// by the DSAAgent itself. Therefore it can't be constructed without them. 
    /// Check out the DSAAgent.GeneratePair() method to see how and where to use
    /// it. Hashing is SHA1.
    /// </summary>
    public class DSAAgent
        : IDisposable
    {
        /// <summary>
        /// Generates a new key pair, writes the private block to a file and
        /// returns the public block as C# byte array source.
        /// </summary>
        /// <param name="keySize">Not used</param>
        /// <returns>Returns an array of bytes representing the public key</returns>
        public static string GeneratePair(int keySize, string privateBlockPath)
        {
            // Uses the provider's default key size. The keySize argument is not read.
            DSACryptoServiceProvider DSA =
                new DSACryptoServiceProvider();

            using (FileStream fs =
                new FileStream(privateBlockPath, FileMode.Create, FileAccess.Write))
            {
                // true includes the private parameters. This file is the signing key and must stay
                // with the signer.
                byte[] privateBlock =
                    DSA.ExportCspBlob(true);

                fs.Write(privateBlock, 0, privateBlock.Length);
            }

            byte[] publicBlock =
                DSA.ExportCspBlob(false);

            // The output is C# source, such as "new byte[] { 0x07, 0x22, ... }", for pasting into
            // code that constructs a DSAAgent.
            return string.Format("new byte[] {{ {0} }}", string.Join(", ", publicBlock.Select(pp => string.Format("0x{0:X2}", pp))));
        }

        private DSACryptoServiceProvider DSA;

        /// <summary>
        /// Uses the block that was generated back on the signing machine
        /// </summary>
        /// <param name="block"></param>
        public DSAAgent(byte[] block)
        {
            DSA =
                new DSACryptoServiceProvider();

            // The blob type decides the role. A public blob allows only Verify, and a private blob
            // also allows Sign.
            DSA.ImportCspBlob(block);
        }

        /// <summary>
        /// Sign something
        /// </summary>
        /// <param name="text">Text to be hashed and signed</param>
        /// <returns></returns>
        public string Sign(string text)
        {
            using (SHA1 sha1 =
                new SHA1CryptoServiceProvider())
            {
                DSASignatureFormatter signer =
                    new DSASignatureFormatter(DSA);

                // Must match the SHA1 digest computed below. DSA here signs a 20-byte hash.
                signer.SetHashAlgorithm("SHA1");

                byte[] hashed =
                    sha1.ComputeHash(Encoding.UTF8.GetBytes(text));

                byte[] signed =
                    signer.CreateSignature(hashed);

                // DSA signatures are random per call, so signing the same text twice gives
                // different hex strings. Both still verify.
                return signed.ToHex();
            }
        }

        /// <summary>
        /// Check that a signature was made by the private key associated
        /// with the public key provided to the DSAAgent constructor.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="signature"></param>
        /// <returns></returns>
        public bool Verify(string text, string signature)
        {
            using (SHA1 sha1 =
                new SHA1CryptoServiceProvider())
            {
                DSASignatureDeformatter deSigner =
                    new DSASignatureDeformatter(DSA);

                deSigner.SetHashAlgorithm("SHA1");

                byte[] hashed =
                    sha1.ComputeHash(Encoding.UTF8.GetBytes(text));

                // A malformed signature is reported as false rather than thrown. Errors from
                // HexToByteArray itself are not caught here.
                try
                {
                    return deSigner.VerifySignature(hashed, signature.HexToByteArray());
                }
                catch (CryptographicException)
                {
                    return false;
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            DSA.Dispose();
        }
        #endregion
    }
}
