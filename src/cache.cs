/*
 * Saves a list of VideoEntry items as JSON, by default in cache.js, and reads them back into this
 * class; both directions swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace YoutubeTicker
{
    public class cache
    {
        public List<VideoEntry> Cache { get; set; }

        public void save()
        {
            save("cache.js");
        }

        public void save(string path)
        {
            try
            {
                // The whole object is serialized, so the JSON keeps entries under a Cache key that
                // load can map back.
                string js = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                if (System.IO.File.Exists(path))
                    System.IO.File.Delete(path);
                System.IO.File.WriteAllText(path, js, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                return;
            }
        }

        public static cache load()
        {
            return load("cache.js");
        }

        public static cache load(string path)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<cache>(System.IO.File.ReadAllText(path));
            }
            catch { }
            // A null result covers a missing file, a read error or JSON that does not parse.
            return null;
        }
    }

}
