/*
 * Filter selections; FILTER_NONE is zero and therefore the enum's default value.
 */
namespace AtomNET
{
  public enum eFilter
  {
    FILTER_NONE,
    FILTER_SPE_TRIANGULAR,
    FILTER_KINETICS_TRIANGULAR,
    FILTER_KINETICS_SUBTRACT_AVERAGE,
  }
}
