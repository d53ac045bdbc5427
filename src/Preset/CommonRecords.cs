/*
 * Declares shared record layouts for marshalling, plus a one-method interface returning a UInt16.
 * Each struct uses sequential layout with Pack = 4, and fixed arrays are inlined through
 * ByValArray. That keeps the byte size of each record fixed.
 */
using System;
using System.Runtime.InteropServices;

namespace Verup16.Preset
{
    public interface ICheckSum
    {
        UInt16 CalcSum();
    }

    /// <summary>
    /// ID30000-AU200構造体共通
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StLoginPass
    {
        /// <summary>
        /// The fields take 1 + 9 + 2 = 12 bytes, all byte-sized, so there is no padding, and
        /// reserve brings the total to a multiple of 4.
        /// </summary>
        public byte login;                                            // ログイン文字　ACSII
        /// <summary>
        /// When marshalled, the array must hold exactly 9 elements, or Marshal.StructureToPtr
        /// throws ArgumentException.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 9)]
        public byte[] password;         // 4～8文字英数字　すべて　SizeConst =9
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 2)]
        public byte[] reserve;        // パディング
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StOperatorAccess
    {
        /// <summary>
        /// flag plus the 3-byte reserve gives a 4-byte record.
        /// </summary>
        public byte flag;                                        //オペレーターアクセスフラグ
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 3)]
        public byte[] reserve;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StAuxInput
    {
        /// <summary>
        /// level, flag and reserve fill 2 + 1 + 1 = 4 bytes, so eqRemote starts on a 4-byte
        /// boundary.
        /// </summary>
        public UInt16 level;                                         // AUXレベル
        public byte flag;                                            ///Phantom
        public byte reserve;
        public StEqLib eqRemote;                    //EQ リモートボリューム

    }
}
