/*
 * Reports named events to the stats endpoint on the config host, optionally at most once per day
 * per event. Event builds a map from event name to a flag and sends it. StatCallback stores a
 * timestamp for each key the reply marks true, and those timestamps drive the daily check.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace mineto
{
    public class Stats
    {
        public static void Event(List<string> events, bool dayOnce = false)
        {
            if (events.Count == 0)
            {
                return;
            }
            Dictionary<string, object> statEvents = new Dictionary<string, object>();
            foreach (string ev in events)
            {
                if (!dayOnce)
                {
                    statEvents[ev] = false;
                }
                else if (Utils.GetTime() - Config.GetInstance().GetConfig("_stat_" + ev, 0L) > Constants.DAY_MILLS)
                {
                    statEvents[ev] = true;
                }
            }

            if (statEvents.Count > 0)
            {
                new AsyncTask(string.Format("https://{0}/stat", Constants.CONFIG_HOST), statEvents, new Listener(StatCallback));
            }
        }

        private static void StatCallback(int result, string data)
        {
            try
            {
                if (result == 1000)
                {
                    Dictionary<string, object> dict = JsonConvert.DeserializeObject<Dictionary<string, object>>(data);
                    foreach (KeyValuePair<string, object> pair in dict)
                    {
                        // A non-boolean value or an unparsable reply throws and is swallowed,
                        // leaving no timestamp, so that event is sent again on the next call.
                        if ((bool)pair.Value)
                        {
                            Config.GetInstance().SetConfig("_stat_" + pair.Key, Utils.GetTime(), true);
                        }
                    }
                }
            }
            catch (Exception)
            {
               
            }
        }
    }
}
