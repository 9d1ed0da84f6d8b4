/*
 * Measurement kinds; Unknown is -1, so valid kinds start at zero.
 */
namespace AtomNET.MeasurementParametersNet
{
  public enum MeasurementTypeNet
  {
    Unknown = -1, // 0xFFFFFFFF
    Normal = 0,
    Blank = 1,
    Draft = 2,
  }
}
