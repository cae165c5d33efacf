/*
 * Tests the cache type's save and load: a round trip keeps the entry count, and loading from an
 * unparseable or deleted file gives null.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace YoutubeTicker
{
    public class CacheTests
    {
        [Fact]
        public void SaveThenLoad()
        {
            new cache { Cache = new List<VideoEntry> { new VideoEntry(), new VideoEntry() } }.save();
            // Relies on save and the parameterless load sharing one location.
            Assert.Equal(2, cache.load().Cache.Count);
        }

        [Fact]
        public void LoadGivesNullOnMissingOrBadFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not json");
            Assert.Null(cache.load(path));
            File.Delete(path);
            Assert.Null(cache.load(path));
        }
    }
}
