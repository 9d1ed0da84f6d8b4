/*
 * Names idling and exposure events, numbered implicitly from zero in declared order.
 */
namespace AtomNET
{
  public enum MeasurementEventNet
  {
    BeginIdling,
    EndIdling,
    EmptyIdling,
    BeginExposure,
    EndExposure,
  }
}
