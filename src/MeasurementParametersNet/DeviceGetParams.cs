/*
 * Device parameter identifiers with explicit, non-contiguous numeric codes; the member order does
 * not follow the numeric values, so code should rely on names rather than position.
 */
namespace AtomNET.MeasurementParametersNet
{
  public enum DeviceGetParams
  {
    Relaxation = 11, // 0x0000000B
    ImageHeight = 7,
    AccumulationCount = 12, // 0x0000000C
    ArgonSupportObzig = 1018, // 0x000003FA
    ArgonSupportExposition = 1019, // 0x000003FB
    ArgonSupportProduvka = 1026, // 0x00000402
  }
}
