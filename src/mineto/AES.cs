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
                byte[] inputBuffer = b;
                RijndaelManaged managed = new RijndaelManaged
                {
                    Key = rgbKey,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };
                return managed.CreateEncryptor().TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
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
                byte[] inputBuffer = b;
                RijndaelManaged managed = new RijndaelManaged
                {
                    Key = rgbKey,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };
                return managed.CreateDecryptor().TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
