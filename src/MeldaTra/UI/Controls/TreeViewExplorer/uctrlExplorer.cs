/*
 * A user control that shows a folder tree with a Desktop root, whose children are Computer,
 * Network and the desktop's subfolders. Each node's Tag holds its target: a path for folders and
 * shares, a DriveInfo for drives, a server name for network computers, or a marker string.
 * Children load on demand: a node not yet read carries an empty placeholder child so it can be
 * expanded, and MainTreeView_AfterExpand fills it by node kind. On Load, PathToTreeView builds the
 * tree and expands down to InitPath; UpdatePath then sets CurrentPath and raises PathChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.TreeViewExplorer
{
    /// <summary>
    /// 轉檔為控制項
    /// </summary>
    public class uctrlExplorer : UserControl
    {
        private System.Windows.Forms.TreeView MainTreeView;
        private System.Windows.Forms.ImageList IconList;

        private TreeNode _nodeRoot; //根節點
        private TreeNode _nodeComputer; //電腦節點
        private TreeNode _nodeNetwork; //網路節點

        #region ShellApi

        private const int FILE_ATTRIBUTE_NORMAL = 0x80;

        [Flags]
        public enum SHGFI : int
        {
            /// <summary>get icon</summary>
            SHGFI_ICON = 0x000000100,
            /// <summary>get display name</summary>
            SHGFI_DISPLAYNAME = 0x000000200,
            /// <summary>get type name</summary>
            SHGFI_TYPENAME = 0x000000400,
            /// <summary>get attributes</summary>
            SHGFI_ATTRIBUTES = 0x000000800,
            /// <summary>get icon location</summary>
            SHGFI_ICONLOCATION = 0x000001000,
            /// <summary>return exe type</summary>
            SHGFI_EXETYPE = 0x000002000,
            /// <summary>get system icon index</summary>
            SHGFI_SYSICONINDEX = 0x000004000,
            /// <summary>put a link overlay on icon</summary>
            SHGFI_LINKOVERLAY = 0x000008000,
            /// <summary>show icon in selected state</summary>
            SHGFI_SELECTED = 0x000010000,
            /// <summary>get only specified attributes</summary>
            SHGFI_ATTR_SPECIFIED = 0x000020000,
            /// <summary>get large icon</summary>
            SHGFI_LARGEICON = 0x000000000,
            /// <summary>get small icon</summary>
            SHGFI_SMALLICON = 0x000000001,
            /// <summary>get open icon</summary>
            SHGFI_OPENICON = 0x000000002,
            /// <summary>get shell size icon</summary>
            SHGFI_SHELLICONSIZE = 0x000000004,
            /// <summary>pszPath is a pidl</summary>
            SHGFI_PIDL = 0x000000008,
            /// <summary>use passed dwFileAttribute</summary>
            SHGFI_USEFILEATTRIBUTES = 0x000000010,
            /// <summary>apply the appropriate overlays</summary>
            SHGFI_ADDOVERLAYS = 0x000000020,
            /// <summary>Get the index of the overlay</summary>
            SHGFI_OVERLAYINDEX = 0x000000040,
        }

        /// <summary>
        /// Field order and the fixed sizes of 260 and 80 characters must match the native
        /// SHFILEINFO, since SHGetFileInfo fills it in place; CharSet.Auto matches the import, so
        /// both sides use the same character width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath,
                                                   uint dwFileAttribs,
                                                   ref SHFILEINFO psfi,
                                                   uint cbFileInfo,
                                                   SHGFI uFlags);


        /// <summary>
        /// 用以列舉網路裝置的函示
        /// </summary>
        [DllImport("netapi32", CharSet = CharSet.Unicode)]
        protected static extern Int32 NetShareEnum(
                             string serverName,
                             int level,
                             out IntPtr bufptr,
                             int prefmaxlen,
                             out int entriesRead,
                             out int totalEntries,
                             ref int resumeHandle
                             );

        [DllImport("netapi32", CharSet = CharSet.Auto)]
        public static extern int NetApiBufferFree(IntPtr buffer);
        [DllImport("netapi32", CharSet = CharSet.Auto)]
        public static extern int NetServerEnum([MarshalAs(UnmanagedType.LPWStr)]string servername, int level, ref IntPtr bufptr, int prefmaxlen, out int entriesRead, out int totalentries, int servertype, [MarshalAs(UnmanagedType.LPWStr)]string domain, out int resume_handle);

        /// <summary>
        /// Unicode matches NetShareEnum, and the layout must match the native records because
        /// EnumerateSharedNetworkDirectories steps through the returned buffer by Marshal.SizeOf of
        /// this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        protected struct SHARE_INFO_1
        {
            [MarshalAs(UnmanagedType.LPWStr)]
            public string shi1NetName;
            public ShareType shi1ShareType;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string shi1Remark;
        }

        [Flags]
        public enum ShareType : int
        {
            Disk = 0x00,
            Printer = 0x01,
            Device = 0x02,
            IPC = 0x03,
            /// <summary>
            /// Special is a high bit combined with a base type, so a special disk share does not
            /// equal Disk and is left out of the share listing.
            /// </summary>
            Special = unchecked((int)0x80000000),
        }

        private const int SV_TYPE_WORKSTATION = 0x00000001;
        private const int SV_TYPE_SERVER = 0x00000001;
        #endregion
        public uctrlExplorer()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs> PathChanged;

        /// <summary>
        /// Read only when ShowDirectories builds the tree, so it takes effect only if set before
        /// Load or PathToTreeView.
        /// </summary>
        public string NetworkNodeText = "Network";

        /// <summary>
        /// Path that is expanded and selected when the control loads; an empty string leaves
        /// nothing selected.
        /// </summary>
        public string InitPath = ""; //初始化目錄參數

        /// <summary>
        /// Set by UpdatePath; it is emptied when Computer, Network or a computer under Network is
        /// chosen, since their tags are not paths.
        /// </summary>
        public string CurrentPath = ""; //路徑參數

        private System.ComponentModel.IContainer components = null;

        #region procedure

        private void uctrlExplorer_Load(object sender, EventArgs e)
        {
            PathToTreeView(InitPath);
        }

        /// <summary>
        /// 由於樹狀結構分為三個主要區塊，所以將三個區塊進行集合
        /// </summary>
        public void ShowDirectories()
        {
            // Each call rebuilds the whole tree from scratch. Computer and Network get an empty
            // placeholder child so they show an expand arrow before anything is read; AfterExpand
            // supplies their real children. ReadDirectories then loads the desktop's folders and
            // one level below them.
            MainTreeView.Nodes.Clear();

            _nodeRoot = new TreeNode();
            _nodeRoot.Tag = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            _nodeRoot.Text = "Desktop";
            _nodeRoot.ImageKey = _nodeRoot.SelectedImageKey = "desktop";
            _nodeRoot.Name = "root";
            MainTreeView.Nodes.Add(_nodeRoot);

            _nodeComputer = new TreeNode();
            _nodeComputer.Tag = "computer";
            _nodeComputer.Text = "Computer";
            _nodeComputer.ImageKey = _nodeComputer.SelectedImageKey = "computer";
            _nodeComputer.EnsureVisible();
            _nodeComputer.Name = "computer";
            _nodeComputer.Nodes.Add("");
            _nodeRoot.Nodes.Add(_nodeComputer);


            _nodeNetwork = new TreeNode();
            _nodeNetwork.Tag = "Network";
            _nodeNetwork.Text = NetworkNodeText;
            _nodeNetwork.Name = "network";
            _nodeNetwork.Nodes.Add("");
            _nodeNetwork.ImageKey = _nodeNetwork.SelectedImageKey = "mynet";
            _nodeRoot.Nodes.Add(_nodeNetwork);

            ReadDirectories(_nodeRoot);
        }

        /// <summary>
        /// Reads the node's folders, then one level further for each child, so children that have
        /// subfolders can be expanded. Under the root, Computer and Network are skipped because
        /// their tags are not paths. An exception ends the read silently and keeps whatever was
        /// added so far.
        /// </summary>
        private void ReadDirectories(TreeNode node)
        {
            try
            {
                GetDirectories(node);
                foreach (TreeNode tn in node.Nodes)
                {
                    if (node.Name.Equals("root"))
                    {
                        if (!tn.Name.Equals("computer") && !tn.Name.Equals("network"))
                            GetDirectories(tn);
                    }
                    else
                    {
                        GetDirectories(tn);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 取得樹狀結構下的所有檔案
        /// </summary>
        private void GetDirectories(TreeNode nodeParent)
        {
            // When every folder already has a child node, nothing is added, so reading
            // the same node again does not duplicate children.
            try
            {
                //取得節點的存取路徑
                var currentPath = nodeParent.Tag.ToString();

                //取得檔案的資訊
                var dir = new DirectoryInfo(currentPath);

                //取得子資料夾檔案
                IEnumerable<DirectoryInfo> subItem = dir.GetDirectories()
                                        .Where(x => ((x.Attributes & FileAttributes.Hidden) == 0));

                //判斷子資料夾檔案不為空
                var folderList = (from d in subItem
                                  where d != null
                                  select d.FullName).ToList();
                //排序
                folderList.Sort();

                //判斷兩者數量是否相等 若相等則回傳
                if (folderList.Count == nodeParent.Nodes.Cast<TreeNode>().Count(n => folderList.Contains(n.Tag as string))) return;

                //（若數量不同）則新增尚未存在的節點到尾端
                foreach (string s in folderList)
                {
                    // Matching is by full path in Tag. For example, with folders A, B and C and
                    // only A present, the count is 1 and not 3, so B and C are appended after A; a
                    // placeholder's null tag never matches. Hidden folders are left out. Node Name
                    // is the folder name, which PathToTreeView uses as its lookup key, and an
                    // unreadable path only leaves the node without children.
                    if (nodeParent.Nodes.Cast<TreeNode>().Any(n => s.Equals(n.Tag))) continue;
                    var nodeSubD = new TreeNode();
                    nodeSubD.Tag = s;
                    nodeSubD.Text = nodeSubD.Name = Path.GetFileName(s);
                    nodeSubD.ImageKey = nodeSubD.SelectedImageKey = "folder";
                    nodeParent.Nodes.Add(nodeSubD);
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void MainTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CurrentPath = e.Node.Tag.ToString();
            if (!Directory.Exists(CurrentPath))
            {
            }
        }

        private void MainTreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Expanding a node fires this synchronously, and PathToTreeView relies on that to have
            // children loaded before it looks them up. Plain folder nodes are read again without
            // clearing, so GetDirectories only adds what is missing. The root matches none of the
            // branches and is not read again.
            var node = e.Node;

            // Folder names cannot hold ':', so a colon at index 1 or later marks a drive node such
            // as "C:\" or "Local Disk (C:)", on this host's paths the drive's DriveInfo tag ("/").
            // Drives are cleared and read again on every expand.
            if (node.Text.IndexOf(":", 1) > 0 || node.Tag is DriveInfo) //當node為硬碟磁區時
            {
                node.Nodes.Clear();
                ReadDirectories(node);
            }
            else if (node.Parent != null && node.Parent.Name.Equals("network")) // 當node為電腦節點時
            {
                //------------------------------------------------------
                //如果在網路資料夾下的子項展開，則列舉該路徑下的檔案
                //Parent為network屬性 需為network文件夾下的子項
                //------------------------------------------------------

                Cursor = Cursors.WaitCursor;
                // A computer under Network gets its shares as children in place of the
                // placeholder.
                EnumerateSharedNetworkDirectories(node);
                Cursor = Cursors.Default;
            }
            else if (!node.Name.Equals("root") && !node.Name.Equals("computer") && !node.Name.Equals("network"))
            {
                ReadDirectories(node);
            }
            else
            {
                if (node.Name.Equals("network"))
                {
                    Cursor = Cursors.WaitCursor;
                    EnumerateNetworkComputers(node);
                    Cursor = Cursors.Default;
                }

                //------------------------------------------------------
                //找出電腦節點下的儲存磁碟區塊（儲存磁碟區塊亦存於電腦節點內 文件結構下屬於子項）
                //若其名拆解字串後搜尋到 "Computer"
                //------------------------------------------------------

                if (node.Name.Equals("computer"))
                {
                    Cursor = Cursors.WaitCursor;
                    EnumerateDrives(node);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 列舉所有儲存磁碟
        /// </summary>
        private void EnumerateDrives(TreeNode currentNode)
        {
            // Clear the existing listing each time a user clicked "My Computer"
            // so that it does not fill exponentially with subsequent clicks.
            string displayName = String.Empty;
            Icon icon = null;


            DriveInfo[] allDrives = DriveInfo.GetDrives();

            var localNode = currentNode;
            // This clears _nodeComputer but adds to currentNode; when reached from AfterExpand the
            // two are the same node.
            _nodeComputer.Nodes.Clear();

            foreach (DriveInfo d in allDrives)
            {
                var tn = new TreeNode() { Tag = d, Text = d.Name, Name = d.Name };

                // On success the shell's small icon is stored in IconList under the drive's first
                // character, such as C, and the node's Text and Name become the shell display
                // name, which PathToTreeView later uses to find drives. On failure the node keeps
                // the DriveInfo name, such as C:\.
                if (GetFileInfo(d.Name, out displayName, out icon))
                {
                    IconList.Images.Add(d.Name.Substring(0, 1), icon);
                    tn.ImageKey = tn.SelectedImageKey = d.Name.Substring(0, 1);

                    //顯示本機名稱而不是磁區名稱
                    tn.Name = tn.Text = displayName;
                }

                localNode.Nodes.Add(tn);
                MainTreeView.Refresh();
                tn.Nodes.Add(""); //資料夾展開 以便下次進行子項遞迴展開
            }
        }

        /// <summary>
        /// 列舉電腦下的網路資料夾
        /// </summary>
        private void EnumerateNetworkComputers(TreeNode currentNode)
        {

            // -1 asks the API to allocate a buffer large enough for every entry, so one call
            // returns the whole list.
            const Int32 MAX_PREFERRED_LENGTH = -1;

            var serverNames = new List<String>();

            IntPtr buffer = IntPtr.Zero;

            // Clears _nodeNetwork, placeholder included; nodes are later added to currentNode,
            // which is the same node when called from AfterExpand.
            _nodeNetwork.Nodes.Clear();

            try
            {
                int entriesRead, totalEntries, resumeHandle;

                // List all the computers of workstation or server type.
                // If it is succeed then add all the computers to the browser.

                if (NetServerEnum(null, 100, ref buffer,
                    MAX_PREFERRED_LENGTH,
                    out entriesRead,
                    out totalEntries,
                    SV_TYPE_WORKSTATION | SV_TYPE_SERVER,
                    null,
                    out resumeHandle) == 0)
                {
                    for (int i = 0; i < totalEntries; i++)
                    {
                        // Records lie back to back, so entry i starts at buffer + i ×
                        // Marshal.SizeOf(_SERVER_INFO_100).
                        IntPtr buff = new IntPtr(((long)buffer) + (i * Marshal.SizeOf(typeof(_SERVER_INFO_100))));

                        _SERVER_INFO_100 si = (_SERVER_INFO_100)Marshal.PtrToStructure(buff, typeof(_SERVER_INFO_100));

                        serverNames.Add(si.sv100_name);
                    }
                }
            }
            finally
            {
                // Freed in finally, so the buffer is released even if marshalling throws; names
                // were already copied into serverNames, so the nodes are built after the native
                // buffer is gone.
                NetApiBufferFree(buffer);
            }


            foreach (string s in serverNames)
            {
                TreeNode tn = new TreeNode();
                tn.ImageKey = tn.SelectedImageKey = "computer";
                tn.Tag = s;
                tn.Text = tn.Name = s;
                // The placeholder makes the computer expandable; expanding it runs
                // EnumerateSharedNetworkDirectories, which uses the node's Text as the server
                // name.
                tn.Nodes.Add("");
                currentNode.Nodes.Add(tn);
            }

        }

        /// <summary>
        /// 列舉網路資料夾內容
        /// </summary>
        private void EnumerateSharedNetworkDirectories(TreeNode currentNode)
        {
            int resume = 0, entriesRead, totalEntries;
            IntPtr buffer_ptr;

            int result;
            currentNode.Nodes.Clear(); //開放節點 清空

            // Level 1 returns SHARE_INFO_1 records for the server named by the node's Text; -1
            // again requests a buffer that holds all entries.
            result = NetShareEnum(currentNode.Text,
                                                1,
                                                out buffer_ptr,
                                                -1,
                                                out entriesRead,
                                                out totalEntries,
                                                ref resume);

            // The buffer is walked and freed only when the call succeeded with at least one entry;
            // otherwise the node stays empty, since its children were cleared above.
            if (result == 0 && entriesRead > 0)
            {
                try
                {
                    //enumerate and marshal all retrieved structures 
                    for (var i = 0; i < totalEntries; i++)
                    {
                        IntPtr iptrShareInfo = new IntPtr(((Int64)buffer_ptr) + (i * Marshal.SizeOf(typeof(SHARE_INFO_1))));
                        SHARE_INFO_1 share_info = (SHARE_INFO_1)Marshal.PtrToStructure(iptrShareInfo, typeof(SHARE_INFO_1));

                        //if it's a disk drive
                        if (share_info.shi1ShareType == ShareType.Disk)
                        {
                            TreeNode sharedDirectory = new TreeNode();
                            // Tag is the UNC path: server PC1 and share Docs give \\PC1\Docs. Text
                            // and Name are the part of the share name after its last backslash.
                            sharedDirectory.Tag = (@"\\" + currentNode.Text + @"\" + share_info.shi1NetName);
                            sharedDirectory.Text = sharedDirectory.Name = share_info.shi1NetName.Substring((share_info.shi1NetName.LastIndexOf(@"\") + 1));
                            sharedDirectory.ImageKey = sharedDirectory.SelectedImageKey = "folder";
                            currentNode.Nodes.Add(sharedDirectory);
                            // Reading one level at once gives shares with subfolders an expand
                            // arrow; expanding a share later goes through ReadDirectories like any
                            // folder.
                            GetDirectories(sharedDirectory);
                        }
                    }

                }
                finally
                {
                    //free the memory that was allocated by netapi32.dll for us
                    if (buffer_ptr != IntPtr.Zero)
                        NetApiBufferFree(buffer_ptr);
                }

            }
        }

        /// <summary>
        /// Get file or directory information.
        /// </summary>
        private Boolean GetFileInfo(String filePath, out String displayName, out Icon icon)
        {
            // SHGetFileInfo returns non-zero on success, and only then are the icon built from the
            // returned handle and the display name passed back; otherwise icon stays null, the
            // name stays empty and the result is false.
            SHFILEINFO info = new SHFILEINFO();
            icon = null;
            displayName = String.Empty;

            // Get the associated display name and icon.
            if (!SHGetFileInfo(filePath,
                    FILE_ATTRIBUTE_NORMAL,
                    ref info,
                    (uint)Marshal.SizeOf(info),
                    SHGFI.SHGFI_ICON | SHGFI.SHGFI_DISPLAYNAME | SHGFI.SHGFI_SYSICONINDEX | SHGFI.SHGFI_SMALLICON).Equals(IntPtr.Zero))
            {
                icon = Icon.FromHandle(info.hIcon);
                displayName = info.szDisplayName;
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// 樹狀結構節點設定
        /// </summary>
        public void PathToTreeView(string path)
        {
            // Rebuilding the tree discards any earlier expansion. Each Expand call below runs
            // MainTreeView_AfterExpand synchronously, which loads the children that the following
            // key lookups need.
            this.ShowDirectories();

            //展開第一個節點
            _nodeRoot.Expand();

            //取得節點內的directory
            TreeNode node = null;

            // Splitting on the backslash and the platform separator turns C:\Users\x into C:,
            // Users, x, and \\PC1\Docs into two empty entries followed by PC1 and Docs.
            var np = path.Split('\\', Path.DirectorySeparatorChar).ToList();
            if (path.StartsWith(@"\\") && np.Count > 1)
            {
                _nodeNetwork.Expand();

                // Drops the two empty entries of the UNC prefix so the server name comes first.
                // TreeNodeCollection matches keys case-insensitively, so ToUpper does not change
                // the result.
                for (var i = 0; i < 2; i++) np.RemoveAt(0);

                if (_nodeNetwork.Nodes.ContainsKey(np.First().ToUpper()))
                {
                    node = _nodeNetwork.Nodes[_nodeNetwork.Nodes.IndexOfKey(np.First())];
                    node.Expand();
                }
                else
                {
                    // An unknown server ends the call without selecting anything or raising
                    // PathChanged.
                    return;
                }
                // Skip(1) below drops this inserted entry, so the walk starts at the server name,
                // finds no child of that name and continues with the share.
                np.Insert(0, "");
            }

            // this host's paths ("/seldetec/..." or as the settings hold them "\seldetec\...") start at the root
            // drive "/", named so by EnumerateDrives
            if (path.Length > 0 && np.First().Length == 0 && !path.StartsWith(@"\\"))
            {
                _nodeComputer.Expand();
                node = _nodeComputer.Nodes["/"];
                node?.Expand();
            }

            //判斷路徑參數字串長度不為0
            if (np.Count > 0 && np.First().Length > 0 && np.First().IndexOf(':', 1) > 0)
            {
                Icon icon = null;
                string displayName = "";

                _nodeComputer.Expand();

                // The drive is found by the shell display name of its root, for example C: plus a
                // backslash, which is the Name EnumerateDrives gave the node. If the shell call
                // fails or no such node exists, the call returns without selecting anything.
                if (!GetFileInfo(np.First() + @"\", out displayName, out icon)) return;

                if (_nodeComputer.Nodes.ContainsKey(displayName))
                {
                    node = _nodeComputer.Nodes[_nodeComputer.Nodes.IndexOfKey(displayName)];
                    node.Expand();
                }
                else
                {
                    return;
                }
            }

            // Walks the remaining segments and expands each match. A segment with no matching
            // child is skipped, and the next segment is tried against the same node, so node ends
            // as the deepest match. For an empty path node stays null.
            foreach (var s in np.Skip(1))
            {
                if (node != null && node.Nodes.ContainsKey(s))
                    if ((node = node.Nodes[node.Nodes.IndexOfKey(s)]) != null)
                        node.Expand();
            }

            MainTreeView.Focus();
            // When node is null the selection is cleared, and UpdatePath returns without raising
            // PathChanged.
            MainTreeView.SelectedNode = node;
            UpdatePath(node);
        }

        private void MainTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            UpdatePath(e.Node);
        }

        private void MainTreeView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F5) return;
            // F5 runs UpdatePath again for the selected node, which raises PathChanged again.
            UpdatePath(((TreeView)sender).SelectedNode);
        }

        private void UpdatePath(TreeNode node)
        {
            // when is running on visual studio designer this value is null.
            if (Assembly.GetEntryAssembly() == null) return;

            if (node == null) return;

            //將標籤內的字串t取出
            CurrentPath = node.Tag.ToString();
            // Computer and Network carry marker tags, and a computer under Network carries a bare
            // server name, so CurrentPath is emptied for them rather than holding a non-path.
            if (node.Tag.ToString().Equals("computer", StringComparison.InvariantCultureIgnoreCase) ||
                node.Tag.ToString().Equals("network", StringComparison.InvariantCultureIgnoreCase))
                CurrentPath = "";

            if (node.Parent != null && node.Parent.Tag.ToString().Equals("network", StringComparison.InvariantCultureIgnoreCase))
                CurrentPath = "";

            try
            {
                // Drive nodes, whose parent is Computer, and the root, which has no parent, keep
                // their icon; other nodes whose path is a directory switch their selected icon to
                // folderopen. File.GetAttributes throws for a missing or unreadable path, and that
                // is ignored here.
                if (node.Parent != null && !node.Parent.Name.Equals("computer", StringComparison.InvariantCultureIgnoreCase) && !node.Name.Equals("Desktop"))
                    //註 判斷不同種類的資料夾圖示
                    if (!CurrentPath.Equals(string.Empty) && ((File.GetAttributes(CurrentPath) & FileAttributes.Directory) == FileAttributes.Directory))
                        node.SelectedImageKey = "folderopen";
            }
            catch (Exception)
            {
            }

            // The event args are null, so handlers must read CurrentPath.
            PathChanged?.Invoke(this, null);
        }

        #region ComponentDesign

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nodes refer to images by the key names set here: computer, mynet, desktop, folder and
        /// folderopen. EnumerateDrives adds drive icons at run time under their drive letter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrlExplorer));
            this.MainTreeView = new System.Windows.Forms.TreeView();
            this.IconList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // MainTreeView
            // 
            this.MainTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeView.HideSelection = false;
            this.MainTreeView.ImageIndex = 0;
            this.MainTreeView.ImageList = this.IconList;

            this.MainTreeView.Location = new System.Drawing.Point(0, 0);
            this.MainTreeView.Name = "MainTreeView";
            this.MainTreeView.SelectedImageIndex = 0;
            this.MainTreeView.Size = new System.Drawing.Size(317, 531);
            this.MainTreeView.TabIndex = 0;
            this.MainTreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.MainTreeView_AfterExpand);
            this.MainTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.MainTreeView_NodeMouseClick);
            this.MainTreeView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainTreeView_KeyUp);
            // 
            // IconList
            // 
            this.IconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IconList.ImageStream")));
            this.IconList.TransparentColor = System.Drawing.Color.Transparent;
            this.IconList.Images.SetKeyName(0, "CD_Drive");
            this.IconList.Images.SetKeyName(1, "computer");
            this.IconList.Images.SetKeyName(2, "Hard_Drive");
            this.IconList.Images.SetKeyName(3, "mynet");
            this.IconList.Images.SetKeyName(4, "Network_Drive");
            this.IconList.Images.SetKeyName(5, "desktop");
            this.IconList.Images.SetKeyName(6, "folder");
            this.IconList.Images.SetKeyName(7, "folderopen");
            // 
            // uctrlExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTreeView);
            this.Name = "uctrlExplorer";
            this.Size = new System.Drawing.Size(317, 531);
            this.Load += new System.EventHandler(this.uctrlExplorer_Load);
            this.ResumeLayout(false);

        }

        #endregion
        // This structure required to enumerate network computers.
        public struct _SERVER_INFO_100
        {
            /// <summary>
            /// PtrToStructure reads each entry correctly only because the sequential field order,
            /// platform id then name pointer, matches the native level-100 server record.
            /// </summary>
            internal int sv100_platform_id;
            [MarshalAs(UnmanagedType.LPWStr)] internal string sv100_name;
        }
    }
}
