/// <summary>
/// Nonzero members are distinct powers of two, so they combine by bitwise OR; Default sets no bit.
/// </summary>
public enum TWLPointFlag : int
{
    Default = 0,
    Disabled = 1,
    PixelIsNotComputed = 2,
    Error = 4,
    NoPixel = 8,
    NoWaveLength = 16,
    OutFromSpectrum = 32,
    FromSecondCrystal = 64,
    WidthIsKnown = 128,
    IntinsityIsKnown = 256,
}
