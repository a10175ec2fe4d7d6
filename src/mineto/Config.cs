using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace mineto
{
    /// <summary>
    /// Settings kept across runs in one AES-encrypted JSON file beside the exe. Every call locks,
    /// so pool threads can store values while the UI reads them.
    /// </summary>
    class Config
    {
        private static readonly string CONFIG_PATH = Utils.APP_FOLDER + Path.DirectorySeparatorChar + "config.dat";

        private static Config gInstance = null;
        private static Object gLocker = new Object();

        private AES aes = new AES(Constants.CONFIG_AES_KEY);
        private Dictionary<string, object> values = null;

        public static Config GetInstance()
        {
            if (gInstance == null)
            {
                lock (gLocker)
                {
                    if (gInstance == null)
                    {
                        gInstance = new Config();
                    }
                }
            }
            return gInstance;
        }

        /// <summary>
        /// A missing or unreadable file starts an empty config.
        /// </summary>
        private Config()
        {
            try
            {
                byte[] data = aes.Decode(File.ReadAllBytes(CONFIG_PATH));
                values = JsonConvert.DeserializeObject<Dictionary<string, object>>(Encoding.UTF8.GetString(data));
            }
            catch (Exception)
            {
            }
            if (values == null)
            {
                values = new Dictionary<string, object>();
            }
        }

        /// <summary>
        /// Stored values are converted to T, so a number stored as int is read back as long and a
        /// synced string of digits as a number. A missing key, or one that does not convert, gives
        /// the default.
        /// </summary>
        public T GetConfig<T>(string key, T defaultValue)
        {
            lock (gLocker)
            {
                object value;
                if (!values.TryGetValue(key, out value) || value == null)
                {
                    return defaultValue;
                }
                try
                {
                    return (T)Convert.ChangeType(value, typeof(T));
                }
                catch (Exception)
                {
                    return defaultValue;
                }
            }
        }

        /// <summary>
        /// With flush the whole config is written to the file, including the values set before
        /// without it.
        /// </summary>
        public void SetConfig(string key, object value, bool flush)
        {
            lock (gLocker)
            {
                values[key] = value;
                if (flush)
                {
                    byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(values));
                    File.WriteAllBytes(CONFIG_PATH, aes.Encode(data));
                }
            }
        }
    }
}
