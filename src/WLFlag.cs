namespace AtomNET
{
  /// <summary>
  /// Single-bit flags meant to be OR-ed together; the enum lacks [Flags], so ToString on a
  /// combination prints a number.
  /// </summary>
  public enum WLFlag
  {
    ITEM_ALL = 1,
    ITEM_STE1 = 2,
    ITEM_COMMON = 4,
    ITEM_2S_AUTO = 8,
    ITEM_DEF = 16, // 0x00000010
    ITEM_USEDEF = 32, // 0x00000020
    ITEM_CORR = 64, // 0x00000040
    ITEM_OVERLAY = 128, // 0x00000080
    ITEM_200NM = 256, // 0x00000100
    ITEM_2ROW = 512, // 0x00000200
    ITEM_2R_GAP = 1024, // 0x00000400
    ITEM_SPEERR = 2048, // 0x00000800
  }
}
