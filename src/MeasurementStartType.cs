/*
 * Measurement start choices, numbered implicitly from zero in declared order.
 */
namespace AtomNET
{
  public enum MeasurementStartType
  {
    Green,
    DarkSignal,
    Yellow,
    Blank,
  }
}
