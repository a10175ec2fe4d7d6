using System.Configuration;

namespace mineto
{
    class Constants
    {
        /// <summary>
        /// host[:port] of the account server and of the config server, from App.config.
        /// </summary>
        public static readonly string API_HOST = ConfigurationManager.AppSettings["api_host"];
        public static readonly string CONFIG_HOST = ConfigurationManager.AppSettings["config_host"];

        /// <summary>
        /// The signing-certificate hash expected while the synced config holds none.
        /// </summary>
        public const string DEFUALT_CERT_HASH = "0000000000000000000000000000000000000000";

        /// <summary>
        /// Key of the AES cipher that Config keeps its file with.
        /// </summary>
        public const string CONFIG_AES_KEY = "bWluZXRvLWNmZy1rZXkxNg==";

        public const long HOUR_MILLS = 60 * 60 * 1000;
        public const long DAY_MILLS = 24 * HOUR_MILLS;
        public const long MAX_FAILED_COUNT = 3;

        public const long PROXY_TYPE_CARD = 0;
        public const long PROXY_TYPE_GENERAL = 1;
        public const long PROXY_TYPE_MANUALLY = 2;

        public const string SKU_WEEKLY = "vip_weekly";
        public const string SKU_MONTHLY = "vip_monthly";
        public const string SKU_YEARLY = "vip_yearly";

        // names of the values get_config_v2 returns
        public const string KEY_SERVER = "server";
        public const string KEY_DNS = "dns";
        public const string KEY_VI = "vi";
        public const string KEY_TIPS = "tips";
        public const string KEY_NEW_VERSION = "version";
        public const string KEY_DOWNLOAD_URL = "download_url";

        public const string KEY_LAST_VERSION = "last_version";
        public const string KEY_LAST_SERVER_SYNC = "last_server_sync";
        public const string KEY_SYNC_FAILED_COUNT = "sync_failed_count";
        public const string KEY_LAST_DEVICE_ID = "last_device_id";
        public const string KEY_LAST_SELECT_SERVER = "last_select_server";
        public const string KEY_LAST_TIPS = "last_tips";
        public const string KEY_LAST_USER_SYNC = "last_user_sync";
        public const string KEY_USER = "user";
        public const string KEY_PROXY_TYPE = "proxy_type";
        public const string KEY_IS_GLOBAL_PROXY = "is_global_proxy";
        public const string KEY_FIRST_CONNECT = "first_connect";
    }
}
