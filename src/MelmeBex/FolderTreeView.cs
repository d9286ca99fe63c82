/*
 * Shows a tree of folders that fills in only as nodes are expanded, starting either at every
 * logical drive or at the folder given through RootPath. Each node gets an empty placeholder child
 * so it shows as expandable. The BeforeExpand handler replaces those children with the real
 * subfolders of the path built from RootPath and the node's FullPath. Node icons are indices into
 * the shell's small system image list, which the constructor attaches to the tree before any node
 * is added.
 */
namespace MelmeBex
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class FolderTreeView : TreeView
    {
        #region コントロールのプロパティ

        /// <summary>
        /// Setting a non-null path drops all nodes and lists that folder's subfolders as top-level
        /// nodes; a null value is ignored and the current tree stays as it is.
        /// </summary>
        public string RootPath
        {
            get { return this._rootPath; }
            set
            {
                if (value != null)
                {
                    this._rootPath = value;
                    this.Nodes.Clear();
                    this.CreateChildFolder(this._rootPath, null);
                }
            }
        }

        #endregion

        // アイコンハンドルを取得するフラグ
        private const uint SHGFI_ICON = 0x100;

        private IContainer components;
        private string _rootPath = "";

		#region "コンストラクタ"

		public FolderTreeView() : this(null)
		{
			// デザイナでのコントロールの追加時
		}

		public FolderTreeView(IContainer container)
		{

			// コンテナへ当該コンポーネントを追加
			container?.Add(this);

			// コンポーネント設定
			this.InitializeComponent();

			// 展開イベントの追加
			this.BeforeExpand += this.OnBeforeExpand;

			// イメージリストを関連付ける
			Shell.SHFILEINFO shInfo = new Shell.SHFILEINFO();
			// An empty path with SHGFI_SYSICONINDEX returns the handle of the shell's system image
			// list, so the iIcon values read later are indices into this same list.
			IntPtr hImgSmall = Shell.SHGetFileInfo(string.Empty, 0, out shInfo, (uint)Marshal.SizeOf(shInfo), Shell.SHGFI_SYSICONINDEX | Shell.SHGFI_SMALLICON);

			// Reading this.Handle forces the window handle to be created, so the CreateHandle
			// override has already applied the theme before the image list is attached.
			Shell.SendMessage(this.Handle, Shell.TVM_SETIMAGELIST, (IntPtr)Shell.TVSIL_NORMAL, hImgSmall);

			// ドライブの作成
			if( "" == this.RootPath)
			{
				// _rootPath starts as an empty string, so a new control always begins with the
				// drive list until RootPath is set.
				this.CreateDrive();
			}
		}
		
		#endregion

		#region "メソッド"

		/// <summary>
		/// コントロールのハンドル作成直後に呼び出されます。
		/// ハンドルのアタッチ直後にテーマを設定して表示を美しくします。
		/// </summary>
		protected override void CreateHandle()
		{
			base.CreateHandle();
			Shell.SetWindowTheme(this.Handle, "explorer", null);
		}

		/// <summary>
		/// TreeViewノードの展開イベント
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">対象のTreeViewノード</param>
		private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// With an empty RootPath, Path.Combine returns FullPath unchanged, so drive nodes
			// resolve from their own text; with RootPath set, a node path such as Docs\2020
			// becomes RootPath\Docs\2020. The children are rebuilt on every expansion.
			this.CreateChildFolder(Path.Combine(this.RootPath, e.Node.FullPath), e.Node);
		}

		/// <summary>
		/// ドライブの作成
		/// </summary>
		private void CreateDrive()
		{
			foreach (string path in Environment.GetLogicalDrives())
			{
				// ドライブのアイコンインデックスを取得
				Shell.SHFILEINFO shInfo = new Shell.SHFILEINFO();
				Int32 iIndex = 0;

				// If the icon lookup fails, iIndex stays 0 and the drive shows the first image in
				// the list.
				if(Shell.SHGetFileInfo(path, 0, out shInfo, (uint)Marshal.SizeOf(shInfo),
					Shell.SHGFI_SYSICONINDEX) != IntPtr.Zero)
				{
					iIndex = shInfo.iIcon;//機能した
				}

				TreeNode addNode = new TreeNode(path, iIndex, iIndex);
				addNode.Nodes.Add(new TreeNode());
				this.Nodes.Add(addNode) ;
			}
		}

		private void CreateChildFolder(string path, TreeNode root)
		{
			// A null root makes the folders top-level nodes; otherwise the node's old children,
			// including the placeholder, are removed first, so a folder with no subfolders ends up
			// with no children.
			if( null == root)
			{
				this.Nodes.Clear();
			}
			else
			{
				root.Nodes.Clear();
			}

			try
			{
				if (Directory.Exists(path))
				{
					DirectoryInfo di = new DirectoryInfo(path);
					foreach (DirectoryInfo diSub in di.GetDirectories())
					{
						//コントロールの追加
						// フォルダのアイコンインデックスを取得
						Shell.SHFILEINFO shInfo = new Shell.SHFILEINFO();
						Int32 iIndex = 0;

						// SHGFI_ICON makes the shell also return an icon handle, which is
						// destroyed at once because only the index is kept.
						if(Shell.SHGetFileInfo(diSub.FullName, 0, out shInfo, (uint)Marshal.SizeOf(shInfo),
							Shell.SHGFI_SYSICONINDEX | Shell.SHGFI_SMALLICON | SHGFI_ICON) != IntPtr.Zero)
						{
							iIndex = shInfo.iIcon;//機能した
							Shell.DestroyIcon(shInfo.hIcon);
						}

						TreeNode addNode = new TreeNode(diSub.Name, shInfo.iIcon, shInfo.iIcon);
						addNode.ImageIndex = iIndex;
						addNode.Nodes.Add(new TreeNode());

						if( null == root)
						{
							this.Nodes.Add(addNode);
						}
						else
						{
							root.Nodes.Add(addNode);
						}

					}
				}
			}
			catch (IOException e)
			{
				// A folder that cannot be read leaves the node cleared and shows the message;
				// other exception types are not caught here.
				MessageBox.Show(e.Message, "選択エラー");
			}
			catch (UnauthorizedAccessException e)
			{
				MessageBox.Show(e.Message, "選択エラー");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}
		#endregion
	}
}
