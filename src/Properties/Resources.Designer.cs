namespace Verup16.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Verup16.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   rwfilename15.txt に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string base15 {
            get {
                return ResourceManager.GetString("base15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   rwfilename16.txt に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string base16 {
            get {
                return ResourceManager.GetString("base16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   base\preset\ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string basePreset {
            get {
                return ResourceManager.GetString("basePreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   base\update\ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string baseUpdate {
            get {
                return ResourceManager.GetString("baseUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   base/galileo.bin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string bootfile {
            get {
                return ResourceManager.GetString("bootfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   base/firmware.bin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string firmwarefile {
            get {
                return ResourceManager.GetString("firmwarefile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   .gitignore に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string log {
            get {
                return ResourceManager.GetString("log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CCUA.pre15 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string pre15 {
            get {
                return ResourceManager.GetString("pre15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CCUA.pre16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string pre16 {
            get {
                return ResourceManager.GetString("pre16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.sys15 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string sys15 {
            get {
                return ResourceManager.GetString("sys15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.sys16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string sys16 {
            get {
                return ResourceManager.GetString("sys16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   base/update.updtfile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string updatefile {
            get {
                return ResourceManager.GetString("updatefile", resourceCulture);
            }
        }
    }
}
