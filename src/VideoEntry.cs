/*
 * Declares an empty entry type that the cache tests store and count.
 */
namespace YoutubeTicker
{
    public class VideoEntry
    {
    }
}
