/*
 * Window plugin option bits, each a separate power of two; WANT_FOCUS is 8 despite being listed
 * last.
 */
namespace AtomNET
{
  public enum AtomWindowPluginFlags : uint
  {
    USE_MAXIMIZE = 1,
    USE_ALFABLENDING = 2,
    READING_THREAD = 4,
    READING_THREAD_NO_CLOSE = 16, // 0x00000010
    WANT_FOCUS = 8,
  }
}
