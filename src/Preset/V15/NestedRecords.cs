/*
 * Declares the nested record types of the version 15 preset records, each with sequential layout
 * and a packing of 4 bytes. None declares a field, so PresetTests' Fill finds nothing to set in
 * them and returns them as they came.
 */
using System.Runtime.InteropServices;

namespace Verup16.Preset.V15
{
    /// <summary>
    /// Records that Records.cs nests. Their fields are not given, so each holds none.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StTopology
    {
    }

    /// <summary>
    /// Pack = 4 caps every field's alignment at 4 bytes, so any field given to these records lands
    /// on a 4-byte boundary at most, e.g. a long right after an int sits at offset 4, not 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StMicSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StRearLEDSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StMICLINESetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StIPSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StNTPSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StDaylightSaving
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StSOSSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StCULinkSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StInput
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StOutput
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StFBSBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StRecorderSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StSESetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StConferenceSetting
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StDUCommon
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StIntCommon
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StBankName
    {
    }
}
