/*
 * Spectrum kinds; Unknown is -1, so default(SpectrumTypeNet) is Normal, not Unknown.
 */
namespace AtomNET.MeasurementParametersNet
{
  public enum SpectrumTypeNet
  {
    Unknown = -1, // 0xFFFFFFFF
    Normal = 0,
    Dark = 1,
    Light = 2,
    Blank = 3,
  }
}
