/*
 * Names device parameters by explicit integer codes, which are neither contiguous nor declared in
 * numeric order.
 */
namespace AtomNET
{
    public enum DeviceGetParams
    {
        ArgonSupportObzig = 1018,
        ArgonSupportExposition = 1019,
        ArgonSupportProduvka = 1026,
        ImageHeight=7,
        Relaxation=11,
        AccumulationCount=12
    };
}
