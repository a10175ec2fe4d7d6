using System;
using System.Security.Cryptography;

namespace mineto
{
    class AES
    {
        private string key;
        public AES(string key)
        {
            this.key = key;
        }
        public byte[] Encode(byte[] b)
        {
            try
            {
                byte[] rgbKey = Convert.FromBase64String(key);
                RijndaelManaged managed = new RijndaelManaged
                {
                    Key = rgbKey,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };
                return managed.CreateEncryptor().TransformFinalBlock(b, 0, b.Length);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public byte[] Decode(byte[] b)
        {
            try
            {
                byte[] rgbKey = Convert.FromBase64String(key);
                RijndaelManaged managed = new RijndaelManaged
                {
                    Key = rgbKey,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };
                return managed.CreateDecryptor().TransformFinalBlock(b, 0, b.Length);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
