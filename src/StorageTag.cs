/*
 * Storage tag codes stored as uint, with explicit values listed out of numeric order.
 */
namespace AtomNET
{
  public enum StorageTag : uint
  {
    XML_SPE = 1329, // 0x00000531
    XML_SCINTILLATION_MINERAL_FORMS = 1341, // 0x0000053D
    XML_TIME_RESOLVED_SPECTRUM = 1342, // 0x0000053E
    XML_WL = 1331, // 0x00000533
  }
}
