/*
 * Holds one server entry as read from the server list JSON, builds its display title and makes a
 * property-by-property copy that can be changed without touching the source.
 */
using System;

namespace mineto
{
    class Profile
    {
        public String name { get; set; }
        public String desc { get; set; }
        public String country { get; set; }
        public String host { get; set; }
        public int port { get; set; }
        public String cdn { get; set; }
        public int udp { get; set; }
        public int vip { get; set; }
        public int extraScore { get; set; }
        public String password { get; set; }
        public String extraName { get; set; }
        public String excludeMcc { get; set; }
        public String plugin { get; set; }
        public Boolean pcFlag { get; set; }

        /// <summary>
        /// Appends extraName to the translated name, then at most one suffix. The kcp plugin takes
        /// priority over a non-empty cdn, so a kcp entry that also has a cdn shows only UDP.
        /// </summary>
        public string GetTitle()
        {
            String title = Utils.GetTranslation(name);
            if (extraName != null && extraName.Length > 0)
            {
                title += extraName;
            }
            if (plugin == "kcp") {
                title += " - UDP";
            }
            else if (cdn != null && cdn.Length > 0)
            {
                title += " - CDN";
            }
            return title;
        }

        /// <summary>
        /// Copies every property, so UpdateServerList can give a UDP clone a new port and plugin
        /// while the home list keeps the original entry.
        /// </summary>
        public Profile Clone() {
            return new Profile() { name = this.name, desc = this.desc, country = this.country, host = this.host, port = this.port, cdn = this.cdn, udp = this.udp, vip = this.vip, extraScore = this.extraScore, password = this.password, extraName = this.extraName, excludeMcc = this.excludeMcc, plugin = this.plugin, pcFlag = this.pcFlag };
        }
    }
}
