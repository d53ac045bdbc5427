/*
 * Declares the marshalling layouts of the V15 preset and system records. Each struct is Sequential
 * with Pack = 4, so fields sit in declaration order, and each starts at an offset aligned to the
 * smaller of its own size and 4. Fixed byte and struct arrays are inlined through ByValArray, so
 * changing a SizeConst, reordering fields or adding one shifts every later offset. PresetPattern
 * is the outer preset record, StSystemSetting holds the permission and network records, and
 * StResumedDU pairs a serial number with one StDU.
 */
using System;
using System.Runtime.InteropServices;


namespace Verup16.Preset.V15
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StDU
    {
        public StTopology topology;                                       //トポロジー設定
        /// <summary>
        /// The 31-byte name plus the single reserve byte make 32 bytes, which keeps priority 4-byte
        /// aligned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 31)]
        public byte[] name ;
        public byte reserve;
        /// <summary>
        /// The four byte flags from priority to speakerSetting fill exactly 4 bytes before
        /// micSetting.
        /// </summary>
        public byte priority;                                        // 優先順位
        public byte audioGroupAssign;                                //オーディオグループ割り当て
        public byte micOnTriggerMode;                                //MIC ON Trigger機能
        public byte speakerSetting;                                  //SPK設定
        public StMicSetting micSetting;  //MIC設定
        public StRearLEDSetting rearLEDSetting;                           //リアLED設定
        /// <summary>
        /// interpretationPattern, unitType and the 6-byte reserve1 add 8 bytes, which ends the
        /// record on a 4-byte boundary.
        /// </summary>
        public byte interpretationPattern;                           //通訳音声切替
        public byte unitType;                                        //機種種別
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 6)]
        public byte[] reserve1 ;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StIPControlSetting
    {
        /// <summary>
        /// The fields add up to 2 + 1 + 1 + 2 + 16 + 2 = 24 bytes, and the largest field is 2 bytes
        /// wide, so marshalling adds no padding.
        /// </summary>
        public UInt16 portNumber;                                // 通信ポート番号
        public byte notification;                                    // 通知機能ON/OFF
        public byte audioLevelNotification;                          // オーディオレベル通知
        [MarshalAs(UnmanagedType.ByValArray , SizeConst =2 )]
        public byte[] reserve ;
        /// <summary>
        /// A 16-byte inline buffer for the address. Any array given here must have exactly 16
        /// elements when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst =16 )]
        public byte[] notificationAddress ;                     //通知IPアドレス
        public UInt16 notificationPortNumber;                    //通知ポート番号

    }


    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StMICLINEInput
    {
        public byte inputType;                                       // 入力種別
        public byte mixFloor;                                        //ミックスフロア設定
        [MarshalAs(UnmanagedType.ByValArray , SizeConst =2)]
        public byte[] reserve ;
        /// <summary>
        /// Two StMICLINESetting records are stored inline after the 4 bytes of inputType, mixFloor
        /// and reserve.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst =2 )]
        public StMICLINESetting[] setting ;       // MIC/LINE入力設定

    }


    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StNetworkSetting
    {
        public StIPSetting ipSetting;                                     //IP設定
        /// <summary>
        /// allowDiscovery and reserve1 together take 4 bytes, so ipControlSetting stays aligned.
        /// timeZone and reserve2 do the same before daylightSavingTime.
        /// </summary>
        public byte allowDiscovery;                                  //ディスカバリー許可
        [MarshalAs(UnmanagedType.ByValArray,SizeConst =3)]
        public byte[] reserve1 ;
        public StIPControlSetting ipControlSetting;           //IP制御設定
        public StNTPSetting ntpSetting;                                   // NTP設定
        public byte timeZone;                                        // タイムゾーン
        [MarshalAs(UnmanagedType.ByValArray,SizeConst = 3)]
        public byte[] reserve2 ;
        public StDaylightSaving daylightSavingTime;          //サマータイム時間設定

    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StPermissionSetting
    {
        public StLoginPass administratorLoginPass;        //管理者パスワード設定
        public StLoginPass operatorLoginPass;             //オペレーターパスワード設定
        public StOperatorAccess operatorAccess;                //オペレーターアクセス設定
    }

    /// <summary>
    /// Puts a 4-byte serial number in front of a full StDU, so the DU's layout starts at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StResumedDU
    {
        public UInt32 serialNumber;                                 //シリアル番号
        public StDU du;                                                   //DU設定
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StSystemSetting
    {
        /// <summary>
        /// machineName (31) plus reserve (1) make 32 bytes. Further on, linkPortSetting, logging
        /// and reserve2 (2) make 4 more, followed by the 256-byte reserve4.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst=31)]
        public byte[] machineName ;     // マシン名
        public byte reserve;
        public StPermissionSetting permissionSetting; //パーミッション設定
        public StNetworkSetting networkSetting;               //ネットワーク設定
        public StSOSSetting sosSetting;                                      //SOS設定
        public byte linkPortSetting;                                 //リンクポート設定
        public byte logging;                                         // ログ記録
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 2)]
        public byte[] reserve2 ;
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 256)]
        public byte[] reserve4 ;
        public StCULinkSetting cuLinkSetting;                 //CUリンク設定
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 68)]
        public byte[] reserve3 ;

    }


    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StCUAudioSetting
    {
        /// <summary>
        /// Every array in this record is inline with a fixed count (2, 2, 4 and 4 elements), so the
        /// record size depends only on the element types.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 2)]
        public StMICLINEInput[] micLINEInput ;           //MIC/LINE入力
        public StAuxInput auxInput ;                           //AUX入力
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 2)]
        public StInput[] interpretationReturn ;          //通訳リターン回線
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 4)]
        public StOutput[] output ;                        //回線出力
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 4)]
        public StOutput[] reserve ;
        public StFBSBase fbs ;                                        //FBS スレッショルドレベル
        /// <summary>
        /// The fields from recLevel to reserve2 take 2 + 2 + 1 + 1 + 1 + 97 = 104 bytes, a multiple
        /// of 4.
        /// </summary>
        public UInt16 recLevel;                                      //録音レベル
        public UInt16 playLevel;                                     //アンプ資聴室レベル
        public byte audioRouting;                                    //オーディオルーテイング
        public byte bypass;                                          // ノドエン・OFF切り替え
        public byte mix;                                             //ミックス
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 97)]
        public byte[] reserve2 ;

    }


    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PresetPattern
    {
        /// <summary>
        /// structVersion (4) plus reserve2 (4) put cuAudioSetting at offset 8.
        /// </summary>
        public UInt32 structVersion;                                //プリセット構造体バージョン
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 4)]
        public byte[] reserve2 ;                             // ﾘｻﾞｰﾌﾞ
        public StCUAudioSetting cuAudioSetting ;              // CUｵｰﾃﾞｨｵ設定
        public StRecorderSetting recorderSetting ;          // 録音関連設定
        /// <summary>
        /// Three StSESetting records are stored inline, one after another.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 3)]
        public StSESetting[] seSetting;                    // SE設定
        public StConferenceSetting conferenceSetting;         // 会議ﾌﾟﾗﾝ設定
        public StDUCommon duSetting;                               // DU共通設定
        /// <summary>
        /// count is stored separately from du. The du array always takes 50 inline slots when
        /// marshalled, whatever count holds.
        /// </summary>
        public UInt32 count ;                                     //DU 個数
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 50)]
        public StDU[] du ;                                    //DU設定
        public StIntCommon intSetting;                     //通訳関連設定
        public StBankName bankName ;                              // ﾊﾞﾝｸ名
        /// <summary>
        /// A 592-byte reserve at the end of the preset record, after bankName.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray , SizeConst = 592)]
        public byte[] reserve3 ;
    }


}
