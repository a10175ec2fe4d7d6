using System;
using System.Linq;
using System.Text;

namespace mineto
{
    class CustomBase64
    {
        private string table = "vE2GNUsDWJIOY4c1wuQprPnqfK_zdCLiFH9texZ5-7SkM8yBmohXAg3RTljaV60b";
        public CustomBase64(int random)
        {
            char[] tmp = table.ToCharArray();
            for (int j = 0; j < tmp.Length; j++)
            {
                int dest = (random + j) % (tmp.Length - j) + j;
                if (dest != j)
                {
                    char temp = tmp[j];
                    tmp[j] = tmp[dest];
                    tmp[dest] = temp;
                }
            }
            table = new string(tmp);
        }

        public string Encode(string str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            string bf = "";
            foreach (byte b in bytes)
            {
                bf += ByteToBin(b);
            }
            while (bf.Length % 8 != 0) bf = "0" + bf;
            int padding = 0;
            while (bf.Length % 24 != 0)
            {
                bf += "0";
                padding++;
            }
            StringBuilder builder = new StringBuilder();
            for (int j = 0; j <= bf.Length - 6; j += 6)
            {
                int i = BinToByte(bf.Substring(j, 6));
                if (i == 0 && j >= bf.Length - padding)
                {
                    builder.Append("=");
                }
                else
                {
                    builder.Append(table[i]);
                }
            }
            return builder.ToString();
        }

        public string Decode(string str)
        {
            string bf = "";
            for (int j = 0; j < str.Length; j++)
            {
                char c = str[j];
                if (c == '=') continue;
                bf += ByteToBin((byte)table.IndexOf(c), 6);
            }
            if (bf.Length % 8 != 0)
            {
                bf = bf.Substring(0, bf.Length - bf.Length % 8);
            }
            byte[] bytes = new byte[bf.Length / 8];
            for (int j = 0; j < bf.Length / 8; j++)
            {
                bytes[j] = BinToByte(bf.Substring(j * 8, 8));
            }
            return Encoding.UTF8.GetString(bytes);
        }

        private string ByteToBin(byte x, int pad = 8)
        {
            return Convert.ToString(x, 2).PadLeft(pad, '0');
        }

        private byte BinToByte(string x)
        {
            return Convert.ToByte(x, 2);
        }
    }
}
