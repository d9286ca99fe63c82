namespace UsbRecorder.Properties {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UsbRecorder.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   {0} に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_COMPLETE_BACKUP {
            get {
                return ResourceManager.GetString("IDS_COMPLETE_BACKUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_ERROR {
            get {
                return ResourceManager.GetString("IDS_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップフォルダー　({0}) が存在しません。作成しますか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_ERROR_BACKUP_FOLDER_NOT_FOUND {
            get {
                return ResourceManager.GetString("IDS_ERROR_BACKUP_FOLDER_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール用アプリケーションが起動できない場合の型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_ERROR_DO_NOT_OPEN_MAILER {
            get {
                return ResourceManager.GetString("IDS_ERROR_DO_NOT_OPEN_MAILER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ホームページが起動できません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_ERROR_DO_NOT_OPEN_URL {
            get {
                return ResourceManager.GetString("IDS_ERROR_DO_NOT_OPEN_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップするファイルが選択されていません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_ERROR_NOT_SELECTED_FILE {
            get {
                return ResourceManager.GetString("IDS_ERROR_NOT_SELECTED_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードが入力されていません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_ERROR_PASSWORD {
            get {
                return ResourceManager.GetString("IDS_ERROR_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワード再入力が一致しません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_ERROR_RETYPE {
            get {
                return ResourceManager.GetString("IDS_ERROR_RETYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘルプページの URL を表す型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_HELP_URL {
            get {
                return ResourceManager.GetString("IDS_HELP_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップファイル に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_LABEL_BACKUP_FILE {
            get {
                return ResourceManager.GetString("IDS_LABEL_BACKUP_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} はバックアップが終了しました。削除してもいいですか? に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_LABEL_DELETE_FILE {
            get {
                return ResourceManager.GetString("IDS_LABEL_DELETE_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   USB RAIDProダイレクト &quot;Version {0} {1}&quot; に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_PRODUCT_ID {
            get {
                return ResourceManager.GetString("IDS_PRODUCT_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップフォルダーの選択 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_SELECT_BACKUP_FOLDER {
            get {
                return ResourceManager.GetString("IDS_SELECT_BACKUP_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   USB RAIDのバックアップ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_TITLE_BACKUP_ALL {
            get {
                return ResourceManager.GetString("IDS_TITLE_BACKUP_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択ファイルのバックアップ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_TITLE_BACKUP_SELECTED {
            get {
                return ResourceManager.GetString("IDS_TITLE_BACKUP_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ホームページ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_VERDLG_HOMEPAGE {
            get {
                return ResourceManager.GetString("IDS_VERDLG_HOMEPAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   お問い合わせ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_VERDLG_INQUIRY {
            get {
                return ResourceManager.GetString("IDS_VERDLG_INQUIRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   お問い合わせ先メールアドレスを表す型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_VERDLG_MAIL {
            get {
                return ResourceManager.GetString("IDS_VERDLG_MAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   製品ページの URL を表す型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDS_VERDLG_URL {
            get {
                return ResourceManager.GetString("IDS_VERDLG_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///  System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Open_16x {
            get {
                object obj = ResourceManager.GetObject("Open_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Refresh_16x {
            get {
                object obj = ResourceManager.GetObject("Refresh_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Settings_16x {
            get {
                object obj = ResourceManager.GetObject("Settings_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StatusHelp_16x {
            get {
                object obj = ResourceManager.GetObject("StatusHelp_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TextFile_16x {
            get {
                object obj = ResourceManager.GetObject("TextFile_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Version_16x {
            get {
                object obj = ResourceManager.GetObject("Version_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
