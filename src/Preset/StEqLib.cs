using System.Runtime.InteropServices;

namespace Verup16.Preset
{
    /// <summary>
    /// EQ remote volume record of StAuxInput. Its fields are not given, so it holds none.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StEqLib
    {
    }
}
