// Stand-in for the licensing code's own hidden-string table (StringTable.AesProvider), which the first
// commit calls and does not hold. GetString decodes nothing: it returns a placeholder made from the id,
// never the hidden text. ComputeHash is MD5 and Create gives AES, handed on to System.Security.Cryptography.
using System.Security.Cryptography;

namespace Licensing
{
    public static class StringTable
    {
        public static class AesProvider
        {
            public static string GetString(int id)
            {
                return "<" + id + ">";
            }

            public static byte[] ComputeHash(byte[] data)
            {
                using (MD5 md5 = MD5.Create())
                {
                    return md5.ComputeHash(data);
                }
            }

            public static SymmetricAlgorithm Create()
            {
                return Aes.Create();
            }
        }
    }
}
