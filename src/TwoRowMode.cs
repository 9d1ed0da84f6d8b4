/*
 * Two-row processing modes, numbered implicitly, so the default zero value is UNPROCESSED.
 */
namespace AtomNET
{
  public enum TwoRowMode
  {
    UNPROCESSED,
    FIRST,
    SECOND,
    BOTH,
    AM,
    NESTED,
  }
}
