/*
 * Shows one user's cloud label templates and lets the user browse, filter, sort, open, export,
 * move, rename and delete them. GetFolders fetches every folder and its files in one POST into the
 * shared folders and files lists. InitFolders turns the folders into buttons in the top strip.
 * SearchFile reads the selected folder, the search text and the sort state, then has InitFiles
 * build file tiles on a worker task and hand them to the UI thread through AddFlowlayoutpanel.
 * Each server change ends by re-fetching through CloudRefreshAll, CloudRefreshFolders or
 * CloudRefreshFiles. Opening a tile downloads the file, stores its local path in Path and closes
 * the window with OK.
 */
using CustomControls.VELRERIA;
using symeDexForm;
using MultiLingual;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PublicTool.Forms
{
    public class CloudShareTemplates : symeDexFormBase
    {
        [DllImport("User32.dll", EntryPoint = "WindowFromPoint")]
        static extern IntPtr WindowFromPoint(Point p);

        protected override CreateParams CreateParams//防止闪烁
        {
            get
            {
                // The base parameters are kept and only the extended-style bit is added, so any
                // class style or style the base form sets still applies.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED 使用双缓冲
                return cp;
            }
        }

        #region 属性

        /// <summary>
        /// Set only by the open-file handler, to the downloaded local .tprt path, just before the
        /// window closes with DialogResult.OK; callers read it after ShowDialog returns OK.
        /// </summary>
        public string Path { get; set; }
        #endregion

        #region 窗体属性
        /// <summary>
        /// Text colours that mark the selected folder button (btnSelectFont) and the others
        /// (btnUnSelectFont).
        /// </summary>
        Color btnUnSelectFont = Color.FromArgb(0, 0, 0);
        Color btnSelectFont = Color.FromArgb(129, 146, 178);
        /// <summary>
        /// The paths built below append "PrinterSetting\\..." straight onto this value with no
        /// separator, so they rely on the base directory ending with one.
        /// </summary>
        readonly string path = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Sent as the user_id form field with every server request in this window.
        /// </summary>
        string CloudUserid = string.Empty;
        /// <summary>
        /// Sent as the "language" request header on each WebClient call.
        /// </summary>
        public string Currentlang { get; set; } = "zh";
        /// <summary>
        /// Refresh guard: the refresh button sets it and ignores clicks while it is set, and a
        /// timer clears it again.
        /// </summary>
        bool WhetherToExecute = false;
        #endregion

        /// <summary>
        /// The current folder button. Its Tag parses to the folder id that SearchFile filters by;
        /// null, or the designer's btn_default with Tag "0", gives id 0, which lists files from
        /// every folder.
        /// </summary>
        private Button btnSelect;
        /// <summary>
        /// The last toolbar button clicked. SearchFile sorts only when this is the name or size
        /// button; after create or refresh it yields sortway 0, so the server order returns while
        /// the sort buttons keep their own Tag state.
        /// </summary>
        private Button btnSort;
        /// <summary>
        /// Folder and file caches filled by GetFolders. Refresh methods swap in new empty lists
        /// before refetching, because GetFolders only appends. Each file's ParentGuid holds its
        /// folder's FGuid.
        /// </summary>
        private List<PublicTool.HeplerClass.Post.FolderClass> folders;
        private List<PublicTool.HeplerClass.Post.FileClass> files;
        private TableLayoutPanel tlp_Content1;
        private Panel pl_Content2;
        private Panel pl_Top;
        private FlowLayoutPanel flp_content1;
        private Button btn_default;
        private Button btn_nameSort;
        private Button btn_sizeSort;
        private Button btn_refresh;
        private Button btn_create;
        private Label lbl_hide;
        private FlowLayoutPanel flp_content2;
        private TextBoxEx2 txt_search;
        private ContextMenuStrip cms_FolderRight;
        private ToolStripMenuItem tsmi_FolderRename;
        private ToolStripMenuItem tsmi_FolderDelete;
        private ToolTip toolTip;
        private IContainer components = null;

        public CloudShareTemplates(string cloudUserid)
        {
            // The UI culture is set before InitializeComponent, so the resource manager there
            // applies the localized resources for the default language.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            Title = PublicLanguage._CloudTemplates;
            folders = new List<PublicTool.HeplerClass.Post.FolderClass>();
            files = new List<PublicTool.HeplerClass.Post.FileClass>();
            CloudUserid = cloudUserid;
        }

        #region 窗体事件
        private void CloudShareTemplates_Load(object sender, EventArgs e)
        {
            // The search box's placeholder is replaced with the localized prompt; SearchFile and
            // the key handler treat text equal to the placeholder as an empty search.
            btn_default.ForeColor = btnSelectFont;
            txt_search.TextBoxDefaultText = txt_search.TextBoxText = PublicLanguage._CloudTemplatesSearch;
            // AutoScroll is switched off while the folder strip's vertical scroll range, and below
            // the tile panel's horizontal range, is set to zero, then switched back on.
            flp_content1.AutoScroll = false;
            flp_content1.VerticalScroll.Maximum = 0;
            flp_content1.AutoScroll = true;
            flp_content2.AutoScroll = false;
            flp_content2.HorizontalScroll.Maximum = 0;
            flp_content2.AutoScroll = true;
            // DoubleBuffered is a protected Control property, so it is set through reflection with
            // a non-public instance lookup.
            flp_content1.GetType().GetProperty("DoubleBuffered",BindingFlags.Instance | BindingFlags.NonPublic).SetValue(flp_content1, true, null);
            flp_content2.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(flp_content2, true, null);
            // Runs last, after the panels are configured, because it fills them.
            Init();
        }

        private void CloudShareTemplates_Click(object sender, EventArgs e)
        {
            // Clicking empty space moves focus to the hidden label, so the search box or a tile
            // loses focus.
            lbl_hide.Select();
        }

        #endregion

        #region 初始化
        // 1：获取服务器端数据文件夹及文件
        // 2: 绑定到客户端
        private void Init()
        {
            // The order matters: GetFolders fills the lists, InitFolders makes the first folder
            // button btnSelect when none is selected, and ButtonClick loads that folder's tiles.
            // With no folders btnSelect stays null, and ButtonClick gets a null Button and
            // returns.
            GetFolders();
            InitFolders();
            ButtonClick(btnSelect, null);
        }

        #region 获取服务器端数据文件夹及文件
        private void GetFolders()
        {
            try
            {
                // Every request in this window is a form-encoded POST built from a
                // NameValueCollection, and each sends user_id.
                NameValueCollection pc = new NameValueCollection
                {
                    { "user_id", CloudUserid }
                };
                WebClient myWebClient = new WebClient();
                myWebClient.Headers.Add("language", Currentlang);
                // UploadValues blocks until the server answers. GetFolders is called from Init and
                // from the UI event handlers, so the window waits for the answer.
                byte[] responseData = myWebClient.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateList, "POST", pc);
                string data = Encoding.UTF8.GetString(responseData);
                PublicTool.HeplerClass.Post.NewRoot.Root root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.Root>(data);
                // Folders are numbered 1, 2, 3… in server order. File numbers restart at 1 inside
                // each folder.
                int folderSort = 0;
                int fileSort = 0;
                if (root != null && root.code == 200)
                {
                    // A successful answer with no folders shows the no-data image and leaves both
                    // lists as they were.
                    if (root.data == null || (root.data != null && root.data.Count <= 0))
                    {
                        flp_content2.BackgroundImage = PublicTool.Properties.Resources.Temporarilynodata;
                        return;
                    }
                    foreach (PublicTool.HeplerClass.Post.NewRoot.DataItem1 rd in root.data)
                    {
                        folders.Add(new PublicTool.HeplerClass.Post.FolderClass() { FGuid = rd.id, FName = rd.name, FSort = ++folderSort });
                        // A folder with id 0 still gets a button, but its files are not read; a
                        // folder with no file list is also skipped here.
                        if (rd.id == 0 || rd.data == null)
                            continue;
                        fileSort = 0;
                        foreach (PublicTool.HeplerClass.Post.NewRoot.DataItem2 fd in rd.data)
                        {
                            // The size becomes text "width*height", for example width 40 and
                            // height 30 give "40*30", which the search matches and SizePart splits
                            // again for sorting.
                            files.Add(new PublicTool.HeplerClass.Post.FileClass() { FGuid = fd.id, ParentGuid = rd.id, FName = fd.name, FSize = string.Format("{0}*{1}", fd.width, fd.height), FImage = fd.image_address, FUrl = fd.file_pc, FSort = ++fileSort });
                        }
                    }
                }
                else
                    flp_content2.BackgroundImage = PublicTool.Properties.Resources.Temporarilynodata;
            }
            catch (Exception ex)
            {
                // On any network or parse failure both lists are left empty, so the window shows
                // no folders rather than a partial set, and the failure is shown.
                string msg = ex.Message;
                folders = new List<PublicTool.HeplerClass.Post.FolderClass>();
                files = new List<PublicTool.HeplerClass.Post.FileClass>();
                PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, msg);
            }
        }
        #endregion

        #region 绑定数据文件夹
        /// <summary>
        /// Builds a ButtonEx for each cached folder and replaces the whole folder strip with them,
        /// including the designer's btn_default that was in it.
        /// </summary>
        private void InitFolders()
        {
            List<Control> cs = new List<Control>();
            foreach (PublicTool.HeplerClass.Post.FolderClass fi in folders)
            {
                // A failure while building one button skips only that folder; the rest are still
                // added.
                try
                {
                    ButtonEx btn = new ButtonEx();
                    btn.BackColor = btn_default.BackColor;
                    btn.Size = new Size(107, 36);
                    // Name "btn_{id}" lets a rebuild find the previously selected folder again.
                    // Tag holds the id as text for SearchFile and the folder menu handlers.
                    btn.Name = string.Format("btn_{0}", fi.FGuid);
                    btn.Tag = string.Format("{0}", fi.FGuid);
                    btn.FlatAppearance.BorderSize = 1;
                    btn.FlatStyle = FlatStyle.Standard;
                    btn.realname = fi.FName;
                    btn.Margin = new Padding(0, 0, 0, 0);
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.TextAlign = ContentAlignment.MiddleCenter;
                    // The shown text may be cut to fit the button with "..."; the full name stays
                    // in realname and the tooltip, and folder rename uses realname.
                    btn.Text = stringFormat(btn, fi.FName, btn.Width);
                    // With no selection, the first folder button becomes the selected one.
                    btnSelect = btnSelect == null ? btn : btnSelect;
                    toolTip.SetToolTip(btn, btn.realname);
                    // A double-click opens the folder's rename/delete menu instead of selecting
                    // the folder.
                    btn.ButtonSingleClick += ButtonExButtonSingleClick;
                    btn.ButtonDoubleClick += ButtonExButtonDoubleClick;
                    // After a refresh, the new button with the same Name as the old selection
                    // takes over btnSelect, so the selection survives the rebuild. For example,
                    // folder 12 selected gives "btn_12" again.
                    if (btnSelect.Name == btn.Name)
                    {
                        btn.ForeColor = btnSelectFont; btnSelect = btn;
                    }
                    else
                        btn.ForeColor = btnUnSelectFont;
                    cs.Add(btn);
                }
                catch { }
            }
            AddFlowlayoutpanel(flp_content1, cs.ToArray());
        }

        /// <summary>
        /// Runs on a worker task started by SearchFile. The pguid value 0 means all folders;
        /// otherwise only files whose ParentGuid matches are kept. An empty searchstr means no text
        /// filter; otherwise string.Contains is matched against name or size, case-sensitive.
        /// Example: "40*" matches size "40*30".
        /// </summary>
        private void InitFiles(int pguid = 0, string searchstr = "", int sortype = 0, int sortway = 0)
        {
            try
            {
                List<PublicTool.HeplerClass.Post.FileClass> searchfiles = files.Where(o => ((pguid == 0) || (pguid != 0 && o.ParentGuid == pguid)) && ((searchstr == "") || (!string.IsNullOrEmpty(searchstr) && (o.FName.Contains(searchstr) || o.FSize.Contains(searchstr))))).ToList();
                // sortway 1 orders by name, 2 by size (width, then height); sortype 1 ascends, 2
                // descends, and 0 keeps the server's order.
                Func<PublicTool.HeplerClass.Post.FileClass, IComparable> sortkey = o => sortway == 1 ? (IComparable)(o.FName ?? "") : Tuple.Create(SizePart(o.FSize, 0), SizePart(o.FSize, 1));
                // OrderBy is stable, so tiles with equal keys keep the server order. Size tuples
                // compare width first: "80*200" sorts before "100*50" ascending, because 80 < 100.
                if (sortway != 0 && sortype == 1)
                    searchfiles = searchfiles.OrderBy(sortkey).ToList();
                else if (sortway != 0 && sortype == 2)
                    searchfiles = searchfiles.OrderByDescending(sortkey).ToList();
                List<Control> cs = new List<Control>();
                foreach (PublicTool.HeplerClass.Post.FileClass item in searchfiles)
                {
                    CloudLabelItem cloud = new CloudLabelItem();
                    cloud.Name = string.Format("CloudLabelItem_{0}", item.FGuid);
                    cloud.Labelname = item.FName ?? "";
                    cloud.Labelsize = item.FSize ?? "";
                    // The tile's Tag carries the file's download URL, which the open and export
                    // handlers download from.
                    cloud.Tag = item.FUrl ?? "";
                    cloud.LabelGuid = item.FGuid;
                    cloud.LabelParentGuid = item.ParentGuid;
                    // A placeholder image is shown until the tile's thumbnail task finishes.
                    cloud.PanelImageBackgroundImage = PublicTool.Properties.Resources.Nothing;
                    // Each tile fetches its thumbnail on its own task, so the tiles appear before
                    // their thumbnails.
                    Task.Factory.StartNew(() =>
                    {
                        DownloadThumbnails(item.FImage, item.FName, cloud);
                    });
                    cloud.OpenFileClick += CloudLabelItemOpenFileClick;
                    cloud.UpdownFileClick += CloudLabelItemUpdownFileClick;
                    cloud.EditFileClick += CloudLabelItemEditFileClick;
                    cloud.MobileFileClick += CloudLabelItemMobileFileClick;
                    cloud.RenameFileClick += CloudLabelItemRenameFileClick;
                    cloud.DeleteFileClick += CloudLabelItemDeleteFileClick;
                    cloud.EditValidatedFileClick += CloudLabelItemEditValidatedFileClick;
                    cloud.MobileStateEvent += CloudLabelItemMobileStateEvent;
                    cs.Add(cloud);
                }
                AddFlowlayoutpanel(flp_content2, cs.ToArray());
            }
            catch { }
        }
        #endregion

        #region 通用方法
        private void AddFlowlayoutpanel(FlowLayoutPanel flp, Control[] controls)
        {
            // Callers may be on a worker thread, so the panel is filled on the window's thread:
            // BeginInvoke queues it there (during Load, Mono's Invoke would run it on the caller's
            // thread). The panel is cleared and refilled inside one suspended layout.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                flp.SuspendLayout();
                // The controls taken away are disposed, so their handles and handlers go with them.
                Control[] removed = flp.Controls.Cast<Control>().ToArray();
                flp.Controls.Clear();
                foreach (Control c in removed)
                {
                    c.Dispose();
                }
                flp.Controls.AddRange(controls);
                foreach (Control c in flp.Controls)
                {
                    // A 9-pixel right and bottom margin on every child sets the gap between
                    // buttons or tiles.
                    c.Margin = new Padding(0, 0, 9, 9);
                }
                flp.ResumeLayout(true);
                // Only an empty tile panel gets the default-page image. Any rebuild of the folder
                // strip clears the tile panel's background, including the no-data image GetFolders
                // may have just set.
                flp_content2.BackgroundImage = (controls.Count() > 0 || flp != flp_content2) ? null : PublicTool.Properties.Resources.The_default_page;
            }));
        }

        private void ClearFlowLayoutPanel(FlowLayoutPanel flp)
        {
            this.Invoke(new MethodInvoker(() =>
            {
            }));
        }

        /// <summary>
        /// Grows the prefix one character at a time and keeps the longest one whose measured width,
        /// with "..." already included, stays within lengh − 22 pixels. For a 107-pixel button that
        /// is 85. A name that fits whole is returned without "..."; an empty name gives "".
        /// </summary>
        private string stringFormat(Control cl, string strInfo, int lengh)
        {
            bool isOver = false;
            int strLen = strInfo.Length;
            string tempInfo = "";
            for (int i = 1; i <= strLen; i++)
            {
                // Each longer prefix is measured before it is kept, so the kept prefix is the
                // last one that still fitted.
                if (GetMaxTextLength(cl, strInfo.Substring(0, i)) > lengh - 22)
                {
                    isOver = true;
                    break;
                }
                tempInfo = strInfo.Substring(0, i);
            }
            if (isOver)
                tempInfo += "...";
            return tempInfo;
        }

        public static int GetMaxTextLength(Control cl, string strMax)
        {
            using (Graphics g = cl.CreateGraphics())
            {
                // The ellipsis is measured along with the text, so the chosen prefix leaves room
                // for the "..." that stringFormat adds. The width is truncated to whole pixels.
                return (int)g.MeasureString(strMax + "...", cl.Font).Width;
            }
        }

        /// <summary>
        /// The width (part 0) or height (part 1) of a "width*height" size as a number; 0 when it
        /// is none.
        /// </summary>
        private static double SizePart(string size, int part)
        {
            // Example: "40*30" with part 1 gives 30. "abc" with part 1 has only one piece, so it
            // parses "" and returns 0. A failed TryParse also leaves 0. The invariant culture lets
            // "12.5" parse the same under every locale.
            string[] parts = (size ?? "").Split('*');
            double value;
            double.TryParse(parts.Length > part ? parts[part] : "", System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
            return value;
        }

        /// <summary>
        /// The action below runs on the worker task that calls this method, so the download and
        /// the scaling keep off the UI thread; only the finished thumbnail is handed to the tile
        /// there (BeginInvoke).
        /// </summary>
        private void DownloadThumbnails(string url, string name, CloudLabelItem cloud)
        {
            try
            {
                Action<string> action = (x) =>
                  {
                      // Thumbnails go into a folder per file id, saved under the file's name as
                      // .png.
                      string dir = string.Format("{0}PrinterSetting\\Thumbnails\\Cloud\\{1}", path, cloud.LabelGuid);
                      if (!Directory.Exists(dir))
                          Directory.CreateDirectory(dir);
                      string filepath = string.Format("{0}PrinterSetting\\Thumbnails\\Cloud\\{1}\\{2}.png", path, cloud.LabelGuid, name);
                      // A name whose resolved path lands outside that folder, for example one with
                      // ".." segments or a rooted path, is not downloaded, and the tile keeps its
                      // placeholder.
                      if (!IsPathInFolder(dir, filepath))
                          return;
                      bool s = PublicTool.HeplerClass.HttpDown.HttpDownload(url, filepath);
                      if (!s)
                      {
                          // A failed download removes whatever partial file was written.
                          File.Delete(filepath);
                      }
                      if (s)
                      {
                          // The thumbnail is a 140×140 light-grey square with the image centred on
                          // it.
                          Bitmap bit = new Bitmap(140, 140);
                          using (Graphics g = Graphics.FromImage(bit))
                          {
                              g.FillRectangle(new SolidBrush(Color.FromArgb(234, 234, 234)), 0, 0, bit.Width, bit.Height);
                              Bitmap tpng = PublicTool.HeplerClass.HttpDown.ReadImageFile(filepath);
                              // The longer side decides the scale. A 400×200 image gives per =
                              // round(140/400, 2) = 0.35, so 140×70 drawn at (0, 35). A 100×80
                              // image is smaller than the square, so per is 1 and it is drawn
                              // unscaled at (20, 30).
                              int ts = tpng.Width >= tpng.Height ? tpng.Width : tpng.Height;
                              float per = ts >= bit.Width ? (float)Math.Round(bit.Width / (float)ts, 2) : 1;
                              int ws = (int)(tpng.Width * per);
                              int hs = (int)(tpng.Height * per);
                              g.DrawImage(tpng, (bit.Width - ws) / 2, (bit.Height - hs) / 2, ws, hs);
                              tpng.Dispose();
                          }
                          // The tile gets a clone, so the local bitmap can be disposed here. A tile
                          // that a rebuild has disposed meanwhile takes nothing.
                          Bitmap thumb = (Bitmap)bit.Clone();
                          this.BeginInvoke(new MethodInvoker(() =>
                          {
                              if (!cloud.IsDisposed)
                                  cloud.PanelImageBackgroundImage = thumb;
                          }));
                          bit.Dispose();
                      }
                  };
                // The action runs straight away with an unused argument. Any exception in it is
                // swallowed, so the tile keeps its placeholder.
                action("");
            }
            catch { }
        }

        private static bool IsPathInFolder(string folder, string file)
        {
            try
            {
                // Exactly one separator is put after the folder, so "Cloud\\12" does not count as
                // containing "Cloud\\123\\x.png". The comparison ignores case, and a path
                // GetFullPath rejects gives false.
                string root = System.IO.Path.GetFullPath(folder).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
                string full = System.IO.Path.GetFullPath(file);
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #endregion

        #region 搜索
        /// <summary>
        /// Reads the selected folder, search text and sort state on the calling thread, then builds
        /// the tiles on a task through InitFiles, which reads the shared files list.
        /// </summary>
        private void SearchFile()
        {
            int pguid = 0; string searchstr = txt_search.TextBoxText == txt_search.TextBoxDefaultText ? "" : txt_search.TextBoxText; int sortype = 0, sortway = 0;
            if (btnSelect != null)
                int.TryParse(btnSelect.Tag.ToString(), out pguid);
            if (btnSort != null)
            {
                if (btnSort.Tag != null)
                {
                    // Only the name button (1) or the size button (2) gives a sort key. Their Tag,
                    // cycled 0 → 1 → 2 by the click handlers, gives none, ascending or descending.
                    sortway = btnSort == btn_nameSort ? 1 : (btnSort == btn_sizeSort ? 2 : 0);
                    int.TryParse(btnSort.Tag.ToString(), out sortype);
                }
            }
            Task.Factory.StartNew(() =>
            {
                InitFiles(pguid, searchstr, sortype, sortway);

            });
        }
        private void txt_search_ClearButtonClick(object sender, EventArgs e)
        {
            // Clearing the search shows the folder strip again and refetches everything. After an
            // Enter search btnSelect is null, so InitFolders selects the first folder again.
            flp_content1.Visible = true;
            CloudRefreshAll();
        }
        private void txt_search_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Text still equal to the placeholder is not a search.
            if (txt_search.TextBoxText == txt_search.TextBoxDefaultText)
                return;
            if (e.KeyChar == '\r')
            {
                // Enter hides the folder strip and clears the folder selection, so the refetched
                // files are searched across all folders.
                flp_content1.Visible = false;
                txt_search.IsEnter = true;
                btnSelect = null;
                CloudRefreshFiles();
            }
        }
        #endregion

        #region 顶部工具按钮
        private void btn_create_Click(object sender, EventArgs e)
        {
            Button item = (Button)sender;
            // Making create the sort button means the next SearchFile shows server order, because
            // its Tag "New Folder" parses to 0.
            btnSort = item;
            using (FCloudCreateEditII fc = new FCloudCreateEditII())
            {
                fc.StartPosition = FormStartPosition.CenterParent;
                fc.FormText = PublicLanguage._CloudTemplatesNewCreateFolder;
                // The dialog gets the current folder list; on OK its txtfoldername is posted as
                // the new folder's name.
                fc.folders = folders;
                fc.IsCreate = true;
                if (fc.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        WebClient myWebClient = new WebClient();
                        myWebClient.Headers.Add("language", Currentlang);
                        NameValueCollection pc = new NameValueCollection();
                        pc["name"] = fc.txtfoldername;
                        pc["user_id"] = CloudUserid;
                        byte[] responseData = myWebClient.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateAddFolder, "POST", pc);
                        string rs = Encoding.UTF8.GetString(responseData);
                        PublicTool.HeplerClass.Post.NewRoot.Root root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.Root>(rs);
                        // Success rebuilds only the folder strip; the tiles are not reloaded. On
                        // failure the server's message is shown.
                        if (root != null && root.code == 200)
                            CloudRefreshFolders();
                        else
                            PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, root.message);
                    }
                    catch { }
                }
            }
        }

        private void btn_nameSort_Click(object sender, EventArgs e)
        {
            Button item = (Button)sender;
            if (item.Tag == null)
                return;
            btnSort = item;
            int temp;
            int.TryParse(item.Tag.ToString(), out temp);
            // Each click cycles this button's Tag 0 → 1 → 2 → 0 (none, ascending, descending). Two
            // clicks on name sort give 2, descending by name. The name and size buttons keep
            // separate cycles.
            item.Tag = temp == 0 ? 1 : (temp == 1 ? 2 : 0);
            SearchFile();
        }

        private void btn_sizeSort_Click(object sender, EventArgs e)
        {
            Button item = (Button)sender;
            if (item.Tag == null)
                return;
            btnSort = item;
            int temp;
            int.TryParse(item.Tag.ToString(), out temp);
            item.Tag = temp == 0 ? 1 : (temp == 1 ? 2 : 0);
            SearchFile();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            Button item = (Button)sender;
            // Refresh also resets sorting to server order, since its Tag does not parse as a
            // number.
            btnSort = item;
            if (WhetherToExecute)
                return;
            // A second click while the flag is set does nothing; the thread-pool timer clears the
            // flag 3 milliseconds after it is created.
            System.Threading.Timer t = new System.Threading.Timer(p => WhetherToExecute = false, null, 3, Timeout.Infinite);
            WhetherToExecute = true;
            CloudRefreshAll();
        }
        private void CloudRefreshAll()
        {
            // New lists are needed because GetFolders appends. CloudRefreshAll refetches, rebuilds
            // the folder buttons and reloads the tiles.
            folders = new List<PublicTool.HeplerClass.Post.FolderClass>();
            files = new List<PublicTool.HeplerClass.Post.FileClass>();
            GetFolders();
            InitFolders();
            SearchFile();
        }

        private void CloudRefreshFolders()
        {
            // Refetches and rebuilds the folder buttons only; the tiles shown stay as they are.
            folders = new List<PublicTool.HeplerClass.Post.FolderClass>();
            files = new List<PublicTool.HeplerClass.Post.FileClass>();
            GetFolders();
            InitFolders();
        }

        private void CloudRefreshFiles()
        {
            // Refetches both lists but rebuilds only the tiles; the folder buttons stay as they
            // are.
            folders = new List<PublicTool.HeplerClass.Post.FolderClass>();
            files = new List<PublicTool.HeplerClass.Post.FileClass>();
            GetFolders();
            SearchFile();
        }
        #endregion

        #region 标签块工具
        #region 打开文件
        private void CloudLabelItemOpenFileClick(object sender, EventArgs e)
        {
            CloudLabelItem item = (CloudLabelItem)sender;
            if (item.Tag == null)
                return;
            // The file is saved under PrinterSetting\Thumbnails with ".tprt" added unless the name
            // already contains ".tprt" anywhere. "Shelf" becomes "Shelf.tprt"; "a.tprt" is
            // unchanged.
            string filepath = path + "PrinterSetting\\Thumbnails\\" + (item.Labelname.Contains(".tprt") ? item.Labelname : item.Labelname + ".tprt");
            if (!IsPathInFolder(path + "PrinterSetting\\Thumbnails", filepath))
                return;
            // Any earlier copy is removed first, so a failed download does not leave an old file
            // behind at this path.
            if (File.Exists(filepath))
                File.Delete(filepath);
            // The download runs on the UI thread. On failure the window stays open and nothing is
            // shown.
            bool r = PublicTool.HeplerClass.HttpDown.HttpDownload(item.Tag.ToString(), filepath);
            if (r)
            {
                Path = filepath;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region 导出文件
        private void CloudLabelItemUpdownFileClick(object sender, EventArgs e)
        {
            CloudLabelItem item = (CloudLabelItem)sender;
            if (item.Tag == null)
                return;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // The dialog suggests the tile's name. The file is downloaded straight to the
                // chosen path, and a success or failure message follows.
                saveFileDialog.Filter = "Prt Label files (*.tprt)|*.tprt|All Files (*.*)|*.*";
                saveFileDialog.FileName = (item.Labelname);
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    bool s = PublicTool.HeplerClass.HttpDown.HttpDownload(item.Tag.ToString(), saveFileDialog.FileName);
                    if (!s)
                        PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, PublicLanguage._DownloadFailed);
                    else
                        PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, PublicLanguage._DownloadSuccessful);
                }
            }
        }

        #endregion

        #region 删除文件
        private void CloudLabelItemDeleteFileClick(object sender, EventArgs e)
        {
            bool flag = true;
            // Only Cancel stops the delete; any other result from the box continues.
            if (DialogResult.Cancel == PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, PublicLanguage._CloudTemplatesDeleteFileConfirmation, "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
                flag = false;
            if (!flag)
                return;
            CloudLabelItem item = (CloudLabelItem)sender;
            try
            {
                WebClient myWebClient = new WebClient();
                myWebClient.Headers.Add("language", Currentlang);
                NameValueCollection pc = new NameValueCollection();
                pc["id"] = item.LabelGuid.ToString();
                pc["user_id"] = CloudUserid;
                byte[] responseData = myWebClient.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateDeleteFile, "POST", pc);
                string rs = Encoding.UTF8.GetString(responseData);
                PublicTool.HeplerClass.Post.NewRoot.Root root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.Root>(rs);
                if (root != null && root.code == 200)
                {
                    PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, PublicLanguage._ExecuteSucc);
                    // After a successful delete the lists are refetched and the tiles rebuilt.
                    CloudRefreshFiles();
                }
                else
                    PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, root.message);
            }
            catch { }
        }
        #endregion

        #region 编辑文件
        private void CloudLabelItemEditFileClick(object sender, EventArgs e)
        {
            MessageBox.Show("修改文件");
        }
        #endregion

        #region 移动文件
        private void CloudLabelItemMobileFileClick(object sender, EventArgs e)
        {
            CloudLabelItem item = (CloudLabelItem)sender;
            using (FCloudCreateEditII fc = new FCloudCreateEditII())
            {
                fc.StartPosition = FormStartPosition.CenterParent;
                fc.txtfoldername = "";
                fc.FormText = PublicLanguage._CloudTemplatesMobileCreateFolder;
                fc.folders = folders;
                // The dialog shows a folder list with the file's current folder preselected.
                fc.IsShowCombobox = true;
                fc.CurFolderGuid = item.LabelParentGuid;
                // With one folder or none there is nowhere to move to, so the dialog is never
                // shown; the using block still disposes it.
                if (folders.Count <= 1)
                    return;
                if (fc.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        PublicTool.HeplerClass.Post.FolderClass folder = fc.SelectFolderItem;
                        WebClient myWebClient = new WebClient();
                        myWebClient.Headers.Add("language", Currentlang);
                        NameValueCollection pc = new NameValueCollection();
                        pc["id"] = item.LabelGuid.ToString();
                        pc["user_id"] = CloudUserid;
                        // Moving posts the new parent_id to the same edit-file URL that rename
                        // uses, and reads the answer as RootReturn.
                        pc["parent_id"] = folder.FGuid.ToString();
                        pc["platform"] = "1";
                        byte[] responseData = myWebClient.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateEditFile, "POST", pc);
                        string rs = Encoding.UTF8.GetString(responseData);
                        PublicTool.HeplerClass.Post.NewRoot.RootReturn root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.RootReturn>(rs);
                        if (root != null && root.code == 200)
                        {
                            CloudRefreshFiles();
                        }
                        else
                            PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, root.message);
                    }
                    catch { }
                }
            }
        }
        #endregion

        #region 重命名文件
        private void CloudLabelItemRenameFileClick(object sender, EventArgs e)
        {
            CloudLabelItem item = (CloudLabelItem)sender;
            using (FCloudCreateEditII fc = new FCloudCreateEditII())
            {
                // Only the base name is edited; the old extension is put back on. "Shelf.tprt"
                // renamed to "Box" is posted as "Box.tprt", and a name with no extension adds
                // nothing.
                string name = System.IO.Path.GetFileNameWithoutExtension(item.Labelname);
                string extname = System.IO.Path.GetExtension(item.Labelname);
                fc.StartPosition = FormStartPosition.CenterParent;
                fc.txtfoldername = name;
                fc.FormText = PublicLanguage._CloudTemplatesRenameCreateFolder;
                if (fc.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        WebClient myWebClient = new WebClient();
                        myWebClient.Headers.Add("language", Currentlang);
                        NameValueCollection pc = new NameValueCollection();
                        pc["id"] = item.LabelGuid.ToString();
                        pc["user_id"] = CloudUserid;
                        pc["name"] = fc.txtfoldername + extname;
                        byte[] responseData = myWebClient.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateEditFile, "POST", pc);
                        string rs = Encoding.UTF8.GetString(responseData);
                        PublicTool.HeplerClass.Post.NewRoot.Root root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.Root>(rs);
                        if (root != null && root.code == 200)
                            CloudRefreshFiles();
                        else
                            PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, root.message);
                    }
                    catch { }
                }
            }
        }
        #endregion

        #region 上传修改验证
        private void CloudLabelItemEditValidatedFileClick(object sender, EventArgs e)
        {
        }
        #endregion
        private void CloudLabelItemMobileStateEvent(object sender, EventArgs e)
        {
            CloudLabelItem item = (CloudLabelItem)sender;
            // A tile allows moving only when there is more than one folder, the same test the move
            // handler makes.
            item.IsMobileStatus = folders.Count > 1;
        }
        #endregion

        #region 类型按钮工具
        private void ButtonExButtonSingleClick(object sender, MouseEventArgs e)
        {
            Button item = (Button)sender;
            if (item.Tag == null)
                return;
            // The old selection is recoloured before btnSelect is replaced, then the tiles are
            // reloaded for the new folder.
            btnSelect.ForeColor = btnUnSelectFont; item.ForeColor = btnSelectFont;
            btnSelect = item; SearchFile();
        }

        private void ButtonExButtonDoubleClick(object sender, MouseEventArgs e)
        {
            Button item = (Button)sender;
            if (item.Tag == null)
                return;
            // The menu is shown 10 pixels below the pointer. The button is stored in the menu's
            // Tag for the rename and delete handlers.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                cms_FolderRight.Tag = item;
                cms_FolderRight.Show(MousePosition.X, MousePosition.Y + 10);
            }
        }

        private void BtnFolder_MouseClick(object sender, MouseEventArgs e)
        {
            Button item = (Button)sender;
            if (item.Tag == null)
                return;
            if (e.Button == MouseButtons.Right)
            {
                cms_FolderRight.Tag = item;
                cms_FolderRight.Show(MousePosition.X, MousePosition.Y + 10);
            }
        }

        private void tsmi_FolderRename_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem c = (ToolStripMenuItem)sender;
            // GetCurrentParent returns the context menu whose Tag the double-click set to the
            // folder button. That button's Tag parses to the folder id.
            ToolStrip strip = c.GetCurrentParent();
            ButtonEx btn = (ButtonEx)strip.Tag;
            int bguid;
            int.TryParse(btn.Tag.ToString(), out bguid);
            using (FCloudCreateEditII fc = new FCloudCreateEditII())
            {
                fc.StartPosition = FormStartPosition.CenterParent;
                // The dialog starts with the full name from realname, not the shortened button
                // text.
                fc.txtfoldername = btn.realname;
                fc.FormText = PublicLanguage._CloudTemplatesRenameCreateFolder;
                fc.folders = folders;
                if (fc.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        WebClient myWebClient = new WebClient();
                        myWebClient.Headers.Add("language", Currentlang);
                        NameValueCollection pc = new NameValueCollection();
                        pc["id"] = bguid.ToString();
                        pc["name"] = fc.txtfoldername;
                        pc["user_id"] = CloudUserid;
                        byte[] responseData = myWebClient.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateEditFolder, "POST", pc);
                        string rs = Encoding.UTF8.GetString(responseData);
                        PublicTool.HeplerClass.Post.NewRoot.Root root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.Root>(rs);
                        // After a rename the strip is rebuilt, and the selection is found again by
                        // the button Name.
                        if (root != null && root.code == 200)
                            CloudRefreshFolders();
                        else
                            PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, root.message);
                    }
                    catch { }
                }
            }
        }

        private void tsmi_FolderDelete_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem c = (ToolStripMenuItem)sender;
            ToolStrip strip = c.GetCurrentParent();
            ButtonEx btn = (ButtonEx)strip.Tag;
            int bguid;
            int.TryParse(btn.Tag.ToString(), out bguid);
            bool flag = true;
            if (DialogResult.Cancel == PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, PublicLanguage._CloudTemplatesDeleteFolderConfirmation, "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
                flag = false;
            if (!flag)
                return;
            try
            {
                WebClient myWebClient = new WebClient();
                myWebClient.Headers.Add("language", Currentlang);
                NameValueCollection pc = new NameValueCollection();
                pc["id"] = bguid.ToString();
                pc["user_id"] = CloudUserid;
                byte[] responseData = myWebClient.UploadValues(PublicTool.HeplerClass.Post.urlCloudTemplateDeleteFolder, "POST", pc);
                string rs = Encoding.UTF8.GetString(responseData);
                PublicTool.HeplerClass.Post.NewRoot.Root root = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.NewRoot.Root>(rs);
                if (root != null && root.code == 200)
                {
                    // Deleting the selected folder clears the selection and refreshes everything,
                    // so the first remaining folder is selected and its tiles loaded. Any other
                    // deleted folder only rebuilds the strip.
                    if (btnSelect == btn)
                    {
                        btnSelect = null;
                        CloudRefreshAll();
                    }
                    else
                        CloudRefreshFolders();
                }
                else
                    PublicTool.HeplerClass.MessageBoxEx.Show(flp_content2, root.message);
            }
            catch { }
        }
        /// <summary>
        /// Handles btn_default's Click and the first selection in Init. A null sender or a button
        /// without a Tag is ignored.
        /// </summary>
        public void ButtonClick(object sender, EventArgs e)
        {
            Button item = (Button)sender;
            if (item == null || (item != null && item.Tag == null))
                return;
            btnSelect.ForeColor = btnUnSelectFont; item.ForeColor = btnSelectFont;
            btnSelect = item; SearchFile();
            int pguid;
            int.TryParse(btnSelect.Tag.ToString(), out pguid);
        }
        #endregion

        #region 控件装饰销毁
        private void tlp_Content1_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and the tooltip, so they are disposed with the
            // window.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout: each control takes its localized resources under the culture set in the
        /// constructor. btn_default and both sort buttons start with Tag "0", meaning all folders
        /// and unsorted. The search placeholder set here is replaced at Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CloudShareTemplates));
            tlp_Content1 = new TableLayoutPanel();
            pl_Top = new Panel();
            flp_content1 = new FlowLayoutPanel();
            btn_default = new Button();
            btn_nameSort = new Button();
            btn_sizeSort = new Button();
            lbl_hide = new Label();
            txt_search = new TextBoxEx2();
            btn_create = new Button();
            btn_refresh = new Button();
            pl_Content2 = new Panel();
            flp_content2 = new FlowLayoutPanel();
            cms_FolderRight = new ContextMenuStrip(components);
            tsmi_FolderRename = new ToolStripMenuItem();
            tsmi_FolderDelete = new ToolStripMenuItem();
            toolTip = new ToolTip(components);
            tlp_Content1.SuspendLayout();
            pl_Top.SuspendLayout();
            flp_content1.SuspendLayout();
            pl_Content2.SuspendLayout();
            cms_FolderRight.SuspendLayout();
            SuspendLayout();
            // tlp_Content1
            resources.ApplyResources(tlp_Content1, "tlp_Content1");
            tlp_Content1.Controls.Add(pl_Top, 0, 0);
            tlp_Content1.Controls.Add(pl_Content2, 0, 1);
            tlp_Content1.Name = "tlp_Content1";
            tlp_Content1.Paint += tlp_Content1_Paint;
            // pl_Top
            pl_Top.BackColor = Color.FromArgb(234, 234, 234);
            pl_Top.Controls.Add(flp_content1);
            pl_Top.Controls.Add(lbl_hide);
            pl_Top.Controls.Add(txt_search);
            pl_Top.Controls.Add(btn_create);
            pl_Top.Controls.Add(btn_refresh);
            pl_Top.Controls.Add(btn_nameSort);
            pl_Top.Controls.Add(btn_sizeSort);
            resources.ApplyResources(pl_Top, "pl_Top");
            pl_Top.Name = "pl_Top";
            // flp_content1
            resources.ApplyResources(flp_content1, "flp_content1");
            flp_content1.Controls.Add(btn_default);
            flp_content1.Name = "flp_content1";
            flp_content1.Click += CloudShareTemplates_Click;
            // btn_default
            btn_default.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btn_default, "btn_default");
            btn_default.Name = "btn_default";
            btn_default.Tag = "0";
            btn_default.UseVisualStyleBackColor = true;
            btn_default.Click += ButtonClick;
            // btn_nameSort
            resources.ApplyResources(btn_nameSort, "btn_nameSort");
            btn_nameSort.Name = "btn_nameSort";
            btn_nameSort.Tag = "0";
            btn_nameSort.UseVisualStyleBackColor = true;
            btn_nameSort.Click += btn_nameSort_Click;
            // btn_sizeSort
            resources.ApplyResources(btn_sizeSort, "btn_sizeSort");
            btn_sizeSort.Name = "btn_sizeSort";
            btn_sizeSort.Tag = "0";
            btn_sizeSort.UseVisualStyleBackColor = true;
            btn_sizeSort.Click += btn_sizeSort_Click;
            // lbl_hide
            resources.ApplyResources(lbl_hide, "lbl_hide");
            lbl_hide.Name = "lbl_hide";
            // txt_search
            txt_search.BackColors = Color.FromArgb(234, 234, 234);
            resources.ApplyResources(txt_search, "txt_search");
            txt_search.IsAutoClear = true;
            txt_search.IsEnter = false;
            txt_search.Name = "txt_search";
            txt_search.PanelPadding = new Padding(10, 10, 14, 2);
            txt_search.TextBoxDefaultText = "请输入标签名称/大小";
            txt_search.TextBoxReadOnly = false;
            txt_search.TextBoxText = "请输入标签名称/大小";
            txt_search.ClearButtonClick += txt_search_ClearButtonClick;
            txt_search.TextBoxKeyPress += txt_search_TextBoxKeyPress;
            // btn_create
            btn_create.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btn_create, "btn_create");
            btn_create.Image = PublicTool.Properties.Resources.symeDex_New;
            btn_create.Name = "btn_create";
            btn_create.Tag = "New Folder";
            toolTip.SetToolTip(btn_create, resources.GetString("btn_create.ToolTip"));
            btn_create.UseVisualStyleBackColor = true;
            btn_create.Click += btn_create_Click;
            // btn_refresh
            btn_refresh.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(btn_refresh, "btn_refresh");
            btn_refresh.Image = PublicTool.Properties.Resources.symeDex_Refresh;
            btn_refresh.Name = "btn_refresh";
            btn_refresh.Tag = "Actualizar a";
            toolTip.SetToolTip(btn_refresh, resources.GetString("btn_refresh.ToolTip"));
            btn_refresh.UseVisualStyleBackColor = true;
            btn_refresh.Click += btn_refresh_Click;
            // pl_Content2
            pl_Content2.Controls.Add(flp_content2);
            resources.ApplyResources(pl_Content2, "pl_Content2");
            pl_Content2.Name = "pl_Content2";
            pl_Content2.Click += CloudShareTemplates_Click;
            // flp_content2
            resources.ApplyResources(flp_content2, "flp_content2");
            flp_content2.BackgroundImage = PublicTool.Properties.Resources.Temporarilynodata;
            flp_content2.Name = "flp_content2";
            flp_content2.Click += CloudShareTemplates_Click;
            // cms_FolderRight
            cms_FolderRight.Items.AddRange(new ToolStripItem[] { tsmi_FolderRename, tsmi_FolderDelete });
            cms_FolderRight.Name = "cms_FolderRight";
            resources.ApplyResources(cms_FolderRight, "cms_FolderRight");
            // tsmi_FolderRename
            tsmi_FolderRename.Name = "tsmi_FolderRename";
            resources.ApplyResources(tsmi_FolderRename, "tsmi_FolderRename");
            tsmi_FolderRename.Click += tsmi_FolderRename_Click;
            // tsmi_FolderDelete
            tsmi_FolderDelete.Name = "tsmi_FolderDelete";
            resources.ApplyResources(tsmi_FolderDelete, "tsmi_FolderDelete");
            tsmi_FolderDelete.Click += tsmi_FolderDelete_Click;
            // toolTip
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 250;
            // CloudShareTemplates
            AutoScaleMode = AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            Controls.Add(tlp_Content1);
            Name = "CloudShareTemplates";
            Load += CloudShareTemplates_Load;
            Click += CloudShareTemplates_Click;
            Controls.SetChildIndex(tlp_Content1, 0);
            tlp_Content1.ResumeLayout(false);
            pl_Top.ResumeLayout(false);
            pl_Top.PerformLayout();
            flp_content1.ResumeLayout(false);
            pl_Content2.ResumeLayout(false);
            cms_FolderRight.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
