/*
 * Plugin type values, each a distinct power of two, so they can be OR-ed together.
 */
namespace AtomNET
{
  public enum AtomPluginTypes : uint
  {
    SOURCE = 1,
    TARGET = 2,
    CONVERTER = 4,
    WINDOW = 8,
    SUPPORT = 16, // 0x00000010
    SDI_PLUGIN = 32, // 0x00000020
    TOOL_WINDOW = 64, // 0x00000040
  }
}
