/*
 * Declares two V16 record layouts, using the same sequential, Pack = 4, fixed-array marshalling as
 * the V15 records.
 */
using System.Runtime.InteropServices;

namespace Verup16.Preset.V16
{
    [StructLayout(LayoutKind.Sequential , Pack=4)]
     public struct StCUDisplayLed
    {
        /// <summary>
        /// flag plus the 3-byte reserve1 gives 4 bytes.
        /// </summary>
        public byte flag;                                        //DU点灯設定
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 3)]
        public byte[] reserve1 ;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct  StOpeLoginPass
    {
        /// <summary>
        /// loginPass (12) plus access (4) plus name (31) plus reserve (1) gives 48 bytes in total.
        /// </summary>
        public StLoginPass loginPass ;     // ログインパスワード設定
        public StOperatorAccess access;               // オペレーターアクセス機能
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 31)]
        public byte[] name ;                                // ユーザー名
        public byte reserve;
    }
}
