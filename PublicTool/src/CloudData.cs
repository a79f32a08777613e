/*
 * Shows one cloud user's stored files grouped into folders, and returns the local path of the file
 * the user opens. GetFolders posts the user id and FileType and fills the shared folders and files
 * lists. InitFolders turns each folder into a button in flp_content1. SearchFile reads the search
 * text, the selected folder and the sort tags on the UI thread, then InitFiles filters and sorts
 * the in-memory files on a worker task. AddFlowlayoutpanel swaps in the new controls on the UI
 * thread. Create, upload, move, rename and delete calls post to the server and then refetch
 * through one of the CloudRefresh methods, since no handler edits the lists itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Tools;
using PublicTool.HeplerClass;
using CustomControls.CYK;

using PublicTool.HeplerClass.Json;
using System.Security.Cryptography;
using PublicTool;
using static PublicTool.HeplerClass.Post;
using CustomControls.CloudControls;
using MultiLingual;

namespace PublicTool.Forms
{
    public partial class CloudData : symeDexForm.symeDexFormBase
    {
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child windows bottom-to-top
        /// into one off-screen buffer. This reduces flicker when both panels are refilled with many
        /// child controls.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Sent as the "language" header on every request this form makes.
        /// </summary>
        public string Currentlang { get; set; } = "zh";
        /// <summary>
        /// Posted as "type" when folders are fetched. Any non-zero value also turns on right-click
        /// actions for every file item.
        /// </summary>
        public int FileType { get; set; }=0;
        /// <summary>
        /// Set just before DialogResult becomes OK. It holds the local cache path of the opened
        /// file, for the caller to read after the dialog closes.
        /// </summary>
        public string ReturnFilePath { get; set; }
        /// <summary>
        /// The folder button whose Tag holds the current folder id. SearchFile reads it for
        /// filtering, and uploads use it as the target folder. It can be null until InitFolders
        /// runs, or after the selected folder is deleted.
        /// </summary>
        private Button btnSelect;

        /// <summary>
        /// Text color of folder buttons that are not selected. btnSelectFont marks the selected
        /// one.
        /// </summary>
        private Color btnUnSelectFont = Color.FromArgb(0, 0, 0);

       
        private Color btnSelectFont = Color.FromArgb(129, 146, 178);
        /// <summary>
        /// Ends in a directory separator, so the cache paths below append "PrinterSetting\..."
        /// directly.
        /// </summary>
        private readonly string path = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// 云用户ID
        /// </summary>
        private string CloudUserid = string.Empty;
        /// <summary>
        /// Both lists are filled only by GetFolders, which appends to them. Each refresh first
        /// replaces them with empty lists; otherwise entries would repeat. InitFiles reads files
        /// from a worker thread.
        /// </summary>
        List<FolderClass> folders;
        List<FileClass> files;
        public CloudData(string cloudUserid)
        {
            // Set before InitializeComponent so that ApplyResources loads the resources of this
            // culture for every control.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LanguageAdmin._DefaultLanguage);
            InitializeComponent();
            Title = PublicLanguage._CloudData;

            folders = new List<FolderClass>();
            files = new List<FileClass>();
            CloudUserid = cloudUserid;
        }
        /// <summary>
        /// Set by btn_refresh_Click while a refresh is in progress, so a second click in that
        /// window is ignored.
        /// </summary>
        private bool WhetherToExecute = false;

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            //目录列表
            GetFolders();
            // Must follow GetFolders, because it builds buttons from the folders list. It also
            // sets btnSelect to the first button, which the following ButtonClick call selects.
            // With no folders btnSelect stays null, and ButtonClick returns at once.
            InitFolders();
            //默认选中
            ButtonClick(btnSelect, null);
        }

        /// <summary>
        /// 获取目录列表
        /// </summary>
        private void GetFolders()
        {
            try
            {
                var values = new NameValueCollection();
                WebClient wc = new WebClient();
                wc.Headers.Add("language",Currentlang);
                values.Add("user_id", CloudUserid);
                values.Add("type",FileType.ToString());
                // UploadValues sends the pairs form-encoded and blocks until the reply arrives.
                // This runs on the UI thread, so the form waits on the network.
                byte[] result = wc.UploadValues(Post.CloudData, "POST", values);
                string json = Encoding.UTF8.GetString(result);
                Root r = JsonConvert.DeserializeObject<Root>(json);
                int foldersindex = 0;
                int filesindex = 0; ;
                // Lists are filled only when the reply parses and code is 200. Any other reply
                // leaves them as they were, which after a refresh means empty.
                if (r != null && r.code == 200)
                {
                    foreach (DataItem1 f in r.data)
                    {
                        // Every folder gets an entry, including id 0, and FSort numbers folders 1,
                        // 2, 3 in reply order.
                        folders.Add(new FolderClass()
                        {
                            FGuid = f.id,
                            FName = f.name,
                            FSort = ++foldersindex,
                        });

                        // Files listed under id 0 are never read. InitFiles treats parent id 0 as
                        // "all files", so that folder's view is built from every other folder's
                        // files.
                        if (f.id == 0) continue;
                        // File numbering restarts at 1 within each folder.
                        filesindex = 0;
                        foreach (DataItem fl in f.data)
                        {
                            // The display name comes from fl.name, but the extension comes from
                            // the URL, lowercased and without its dot. For name "report.xlsx" and
                            // URL ".../x.XLSX", FName is "report" and FExtension is "xlsx".
                            files.Add(new FileClass()
                            {
                                FGuid = fl.id,
                                ParentGuid = f.id,
                                FName = Path.GetFileNameWithoutExtension(fl.name),
                                FImage=fl.img,
                                FUrl = fl.url,
                                FTime = fl.add_time,
                                FExtension = Path.GetExtension(fl.url).Replace(".", "").ToLower(),
                                FSort= ++filesindex
                            }) ;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether network, parse or null data, leaves both lists empty rather
                // than half filled, and shows the error over the file panel.
                folders = new List<FolderClass>();
                files = new List<FileClass>();
                MessageBoxEx.Show(flp_content2, ex.Message);
            }
        }

        /// <summary>
        /// 创建所有目录
        /// </summary>
        private void InitFolders()
        {
            // Built off-screen first, then handed to AddFlowlayoutpanel as one batch.
            List<Control> btns = new List<Control>();
            foreach (FolderClass f in folders)
            {
                try
                {
                    ButtonEx btn = new ButtonEx();
                    btn.BackColor = btn_default.BackColor;
                    btn.Size = new Size(107, 36);
                    // The Name embeds the folder id. After a refresh the newly created button can
                    // therefore be matched to the previously selected, already disposed, button
                    // below.
                    btn.Name = string.Format("btn_{0}", f.FGuid);
                    btn.Tag = string.Format("{0}", f.FGuid);
                    btn.FlatAppearance.BorderSize = 1;
                    btn.FlatStyle = FlatStyle.Standard;
                    // realname keeps the full folder name, while Text may be cut to fit. The
                    // tooltip and the rename dialog use realname.
                    btn.realname = f.FName;
                    btn.Margin = new Padding(0, 0, 0, 0);
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.TextAlign = ContentAlignment.MiddleCenter;
                    // Uses the 107-pixel width set above, so the text budget is 107 - 22 = 85
                    // pixels, measured with the button's font.
                    btn.Text = stringFormat(btn, f.FName, btn.Width);
                    // Keeps an existing selection. Only when none exists does the first folder in
                    // reply order become selected.
                    btnSelect = btnSelect == null ? btn : btnSelect;
                    toolTip.SetToolTip(btn, btn.realname);
                    btn.ButtonSingleClick += ButtonExButtonSingleClick;
                    btn.ButtonDoubleClick += ButtonExButtonDoubleClick;
                    // Matching by Name moves btnSelect from the old button to its new replacement
                    // with the same folder id, so the selection survives a refresh.
                    if (btnSelect.Name == btn.Name)
                    {
                        btn.ForeColor = btnSelectFont;
                        btnSelect = btn;
                    }
                    else
                        btn.ForeColor = btnUnSelectFont;

                    btns.Add(btn);
                }
                catch { }
            }
            // The failure of one folder's button is swallowed inside the loop, so the other
            // folders still appear.
            AddFlowlayoutpanel(flp_content1, btns.ToArray());
        }
        /// <summary>
        /// 创建所有文件
        /// </summary>
        private void InitFiles(int pguid = 0, string searchstr = "",int sortname=0,int sortdate=0)
        {
            try
            {
                // pguid 0 keeps files from all folders, and an empty searchstr keeps every name.
                // string.Contains is ordinal, so "Label" does not match "label".
                List<FileClass> tfiles = files.Where(o => (pguid == 0 || (pguid != 0 && o.ParentGuid == pguid)) && (searchstr == "" || (!String.IsNullOrEmpty(searchstr) && o.FName.Contains(searchstr)))).ToList();
                //排序：1 升序，2 降序，0 不排序；名称和日期都选时先按日期
                if (sortname != 0) tfiles = (sortname == 1 ? tfiles.OrderBy(o => o.FName) : tfiles.OrderByDescending(o => o.FName)).ToList();
                // OrderBy is a stable sort, so when both sorts are set, files with equal FTime
                // keep the name order from the line above.
                if (sortdate != 0) tfiles = (sortdate == 1 ? tfiles.OrderBy(o => o.FTime) : tfiles.OrderByDescending(o => o.FTime)).ToList();
                List<Control> btns = new List<Control>();

                foreach (FileClass item in tfiles)
                {
                    CloudDataLableItem cloud = new CloudDataLableItem() ;
                    // Right-click actions depend only on the form's FileType, not on the file.
                    cloud.IsRightClick = FileType != 0;
                    cloud.Name = string.Format("CloudDataLableItem_{0}", item.FGuid);
                    cloud.CtlFont = Font;
                    cloud.SetLableName = item.FName+"."+item.FExtension;
                    cloud.SetLableTime = string.Format("{0}", item.FTime);
                    cloud.ItemGuid = item.FGuid;
                    cloud.ItemFileUrl = item.FUrl;
                    cloud.ItemParentGuid = item.ParentGuid;
                    // FImage is kept in Tag, with "" when it is null.
                    cloud.Tag = item.FImage??"";
                    cloud.Size = new Size(903, 74);
                    // Type 0 fetches a thumbnail on a worker task, so building the list does not
                    // wait for downloads. Types 1 and 2 get a fixed Excel or CSV icon. Any other
                    // value leaves the picture unset.
                    switch (item.FType)
                    {
                        case 0://图片
                            //多线程
                            System.Threading.Tasks.Task.Factory.StartNew(() =>
                            {
                                DownloadThumbnails(item.FUrl, item.FName, cloud);
                            });

                            break;
                        case 1://Excel
                            cloud.SetPictureBox = Properties.Resources.Excel_default1;
                            break;
                        case 2:
                            cloud.SetPictureBox = Properties.Resources.CSV_Default1;
                            break;
                    }
                    // Handlers are attached to the new item; the old items are disposed in
                    // AddFlowlayoutpanel.
                    cloud.OpenClickNew += CloudLabelItemOpenClick;
                    cloud.UpdownClickNew += CloudLabelItemUpdownClick;
                    cloud.MouseEnterNew += CloudLabelItemMouseEnterNew;
                    cloud.MobileFileClick += CloudLabelItemMobileFileClick;
                    cloud.RenameFileClick += CloudLabelItemRenameFileClick;
                    cloud.DeleteFileClick += CloudLabelItemDeleteFileClick;
                    cloud.MouseDoubleClickNew += CloudDataLableItem_MouseDoubleClick;
                    btns.Add(cloud);
                }
                // Runs even when nothing matches. The empty array then clears the panel and shows
                // the placeholder image.
                AddFlowlayoutpanel(flp_content2, btns.ToArray());
            }
            catch (Exception ex)
            {
                // Any error while filtering or building items is swallowed, and the panel keeps
                // its previous content.
                string msg = ex.Message;
            }
        }
        /// <summary>
        /// 添加控件到flw
        /// </summary>
        /// <param name="flp"></param>
        /// <param name="controls"></param>
        private void AddFlowlayoutpanel(FlowLayoutPanel flp, Control[] controls)
        {
            // BeginInvoke queues the work on the UI thread and returns at once. That lets
            // InitFiles call this from a worker task, but the panel changes only after the current
            // UI message finishes.
            BeginInvoke((MethodInvoker)(() =>
            {
                flp.SuspendLayout();
                //移除的控件释放
                Control[] removed = flp.Controls.Cast<Control>().ToArray();
                flp.Controls.Clear();
                // Old items are disposed here. DownloadThumbnails checks IsDisposed before it sets
                // an image on an item that was replaced.
                foreach (Control cl in removed) cl.Dispose();
                flp.Controls.AddRange(controls);
                foreach (Control cl in flp.Controls)
                {
                    // Gives every child a 9-pixel gap to the right and below.
                    cl.Margin = new Padding(0, 0, 9, 9);
                }
                flp.ResumeLayout(true);

                // The placeholder appears only on the file panel and only when it ends up empty. A
                // call for the folder panel always clears the file panel's background image.
                flp_content2.BackgroundImage = controls.Count() > 0 || flp != flp_content2 ? null : Properties.Resources.The_default_page;
            }));
        }

        private void ClearFlowLayoutPanel(FlowLayoutPanel flp)
        {
            // Invoke blocks the calling thread until the UI thread has cleared the panel, unlike
            // the queued update above.
            Invoke((MethodInvoker)(() =>
            {
                flp.Controls.Clear();
            }));
        }

        /// <summary>
        /// 设置字符串格式
        /// </summary>
        /// <param name="cl">标签</param>
        /// <param name="strInfo">源字符串</param>
        /// <param name="lengh">长度</param>
        /// <returns></returns>
        private string stringFormat(Control cl, string strInfo, int lengh)
        {
            // Finds the longest prefix that fits the width budget, and appends "..." only when the
            // whole string did not fit. An empty string returns "".
            bool isover = false;
            int strlength = strInfo.Length;
            string strTmp = "";
            for (int i = 1; i <= strlength; i++)
            {
                // GetMaxTextLength measures the prefix plus "...". So even a name that ends up
                // untruncated must fit with room left for the ellipsis.
                if (GetMaxTextLength(cl, strInfo.Substring(0, i)) > lengh - 22)
                {
                    isover = true;
                    break;
                }
                strTmp = strInfo.Substring(0, i);
            }
            // strTmp is the last prefix that fit. If even the first character is too wide, the
            // result is just "...".
            if (isover)
                strTmp = strTmp + "...";
            return strTmp;
        }
        /// <summary>
        /// 获取字符串长度
        /// </summary>
        /// <param name="strMax"></param>
        /// <returns></returns>
        public static int GetMaxTextLength(Control cl, string strMax)
        {
            // A new Graphics is created for each measurement, so stringFormat does one per
            // character of the string.
            using (Graphics g = cl.CreateGraphics())
            {
                // The width is truncated to whole pixels.
                return (int)g.MeasureString(strMax + "...", cl.Font).Width;
            }
        }

        /// <summary>
        /// 下载图片并显示
        /// </summary>
        /// <param name="url"></param>
        /// <param name="name"></param>
        private void DownloadThumbnails(string url, string name, CloudDataLableItem cloud)
        {
            try
            {
                // Items without a URL keep no picture.
                if (string.IsNullOrEmpty(url)) return;
                Action<string> action = new Action<string>(x =>
                {
                    // Each file has its own cache folder named by its id. Opening a file uses the
                    // same folder.
                    string dir = $"{path}PrinterSetting\\Thumbnails\\CloudData\\{cloud.ItemGuid}";
                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

                    // The thumbnail is always saved as "{name}.png". For a png file this is the
                    // same path the open handlers look for, so after a thumbnail download they
                    // open that copy without downloading again.
                    string filepath = $"{path}PrinterSetting\\Thumbnails\\CloudData\\{cloud.ItemGuid}\\{name}.png";
                    bool issuc = HttpDown.HttpDownload(url, filepath);
                    // A failed download leaves no partial file that could later be read as a valid
                    // cache entry.
                    if (!issuc)
                        File.Delete(filepath);

                    if (issuc)
                    {
                        using (Image img = HttpDown.ReadImageFile(filepath))
                        {
                            int h = 54;
                            int w = 50;
                            int width = 0;
                            int height = 0;
                            // Scales the image to fit a 50×54 box and keeps its shape. Images that
                            // already fit are not enlarged.
                            if (img.Height > h || img.Width > w)
                            {
                                // Compares the ratios by cross-multiplying. For 200×100: 200·54 =
                                // 10800 > 100·50 = 5000, so the width is 50 and the height is
                                // 50·100/200 = 25. For 60×120: 3240 < 6000, so the height is 54
                                // and the width is 60·54/120 = 27.
                                if (img.Width * h > img.Height * w)
                                {
                                    width = w;
                                    height = (w * img.Height) / img.Width;
                                }
                                else
                                {
                                    height = h;
                                    width = (img.Width * h) / img.Height;
                                }
                            }
                            else
                            {
                                width = img.Width;
                                height = img.Height;
                            }
                            // Integer division can give 0 for very long thin images; for example,
                            // 1000×5 gives a height of 0. A Bitmap of that size throws, and the
                            // outer catch leaves the item without a thumbnail.
                            using (Bitmap bmp = new Bitmap(width, height))
                            {
                                using (Graphics g = Graphics.FromImage(bmp))
                                {
                                    // The background is filled with the panel's gray, so
                                    // transparent areas of the image blend with the list.
                                    g.FillRectangle(new SolidBrush(Color.FromArgb(234, 234, 234)), 0, 0, width, height);
                                    g.DrawImage(img, 0, 0, width, height);//把原始图像绘制成上面所设置宽高的缩小图  
                                }
                                //缩略图交给窗口线程（已释放的行不再设置）
                                Bitmap thumb = (Bitmap)bmp.Clone();
                                // The clone outlives the using block that disposes bmp. It is set
                                // on the UI thread, because the item belongs to that thread.
                                BeginInvoke((MethodInvoker)(() =>
                                {
                                    if (!cloud.IsDisposed) cloud.SetPictureBox = thumb;
                                }));
                            }
                        }
                    }
                });
                //下载和缩放在工作线程上执行
                action("");
            }
            catch { }
        }


        /// <summary>
        /// 搜索文件
        /// </summary>
        private void SearchFile()
        {
            //排序名称
            int sortname = 0, sortdate = 0;
            //类别
            int pguid = 0;
            // The placeholder text counts as an empty search, because Load set it as both default
            // and current text.
            string searchstr = txt_search.TextBoxText == txt_search.TextBoxDefaultText ? "" : txt_search.TextBoxText;
            // All UI state is read here on the UI thread, before the worker task starts, so
            // InitFiles never reads controls itself.
            if (btnSelect != null)
                int.TryParse(btnSelect.Tag.ToString(), out pguid);
            int.TryParse(btn_sort_name.Tag.ToString(), out sortname);
            int.TryParse(btn_sort_date.Tag.ToString(), out sortdate);
            // The task returns at once. Quick repeated calls can finish out of order, and the last
            // AddFlowlayoutpanel to run decides what is shown.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                InitFiles(pguid, searchstr, sortname, sortdate);
            });          
        }
        #region 事件

        /// <summary>
        /// 切换分类目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ButtonClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // A null sender, for example when Init runs with no folders, or a button with no Tag,
            // changes nothing.
            if (btn == null || (btn != null && btn.Tag == null)) return;

            // btnSelect must be non-null here. Init satisfies this because InitFolders set it to
            // the same button that is passed in.
            btnSelect.ForeColor = btnUnSelectFont;
            btn.ForeColor = btnSelectFont;
            btnSelect = btn;
            //执行
            SearchFile();
            // Only disables upload for folder id 0. The single-click handler enables it again for
            // other folders.
            int pguid = 0;
            int.TryParse(btnSelect.Tag.ToString(), out pguid);
            //禁用文件夹上传
            if (pguid == 0) btn_updown.Enabled = false;
        }

        /// <summary>
        /// 刷新全部
        /// </summary>
        private void CloudRefreshAll()
        {
            // Full refresh: new data, rebuilt folder buttons, then the files of the selected
            // folder with the current search and sort.
            folders = new List<FolderClass>();
            files = new List<FileClass>();
            GetFolders();
            InitFolders();
            SearchFile();
        }

        /// <summary>
        /// 刷新文件夹
        /// </summary>
        private void CloudRefreshFolders()
        {
            // The files list is refetched as well, but the file panel is not redrawn.
            folders = new List<FolderClass>();
            files = new List<FileClass>();
            GetFolders();
            InitFolders();
        }
        /// <summary>
        /// 刷新文件
        /// </summary>
        private void CloudRefreshFiles()
        {
            // Folder buttons are not rebuilt. The folders list is still refetched, and the move
            // dialog and IsMove read it.
            folders = new List<FolderClass>();
            files = new List<FileClass>();
            GetFolders();

            SearchFile();
        }
        /// <summary>
        /// 移除焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudData_Click(object sender, EventArgs e)
        {
            // Clicking empty space moves focus to the hidden label, so the search box loses focus.
            lbl_hide.Select();
        }
        /// <summary>
        /// 添加文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_create_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            using (FCloudCreateEditII f = new FCloudCreateEditII())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.FormText = PublicLanguage._CloudTemplatesNewCreateFolder;
                // The dialog receives the current folders list.
                f.folders = folders;
                f.IsCreate = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        WebClient wc = new WebClient();
                        wc.Headers.Add("language", Currentlang);
                        var values = new NameValueCollection();
                        // Only the name and the user id are posted. The server assigns the new
                        // folder's id, which appears after the refresh.
                        values["name"] = f.txtfoldername;
                        values["user_id"] = CloudUserid;
                        byte[] result = wc.UploadValues(Post.CloudDataAddFolder, "POST", values);
                        string json = Encoding.UTF8.GetString(result);
                        Root r = JsonConvert.DeserializeObject<Root>(json);
                        // On success only the folder buttons are rebuilt. Any exception, including
                        // a failed request, is swallowed without a message.
                        if (r != null && r.code == 200)
                            CloudRefreshFolders();
                        else MessageBoxEx.Show(flp_content2, r.message);
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_updown_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // The dialog filter lists images, Excel files and CSV files. The size rule below
                // uses only the extension.
                ofd.Filter = "File Type|*.jpg;*.png;*.jpeg;*.xlsx;*.xls;*.csv";
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Lowercased without the dot, so "Photo.JPG" gives "jpg" and counts as an
                    // image below.
                    string extension=Path.GetExtension(ofd.FileName).Replace(".", "").ToLower();

                    List<string> exts=new List<string>{"jpg","png","jpeg"};
                    //图片大小限制512KB，其他文件限制200KB
                    using (FileStream fileStream = File.OpenRead(ofd.FileName))
                    {
                        long fileSize = fileStream.Length;
                        // Images may be up to 512 KB (524288 bytes), other files up to 200 KB
                        // (204800 bytes). So a 300 KB png passes and a 300 KB csv is rejected.
                        if ((fileSize > 1024 * 512 && exts.Contains(extension)) || (fileSize > 1024 * 200 && !(exts.Contains(extension))))
                        {
                            MessageBoxEx.Show(flp_content2, PublicLanguage._FileHint);
                            return;
                        }
                    }
                    //上传文件
                    string FileName = Path.GetFileName(ofd.FileName);
                    // The file is first stored through UploadToQiniuCloud. Only the returned key
                    // is sent to the server, as "url".
                    var value = Tools.UploadToQiniuCloud.UploadData(FileName, ofd.FileName, true);
                    if (value == null)
                    {
                        MessageBoxEx.Show(flp_content2, PublicLanguage._UploadFailed);
                        return;
                    }
                    int tag = 0;
                    // The target folder is the selected one. An unparsable Tag sends tid 0.
                    int.TryParse(btnSelect.Tag.ToString(), out tag);
                    try
                    {
                        WebClient wc = new WebClient();
                        wc.Headers.Add("language", Currentlang);
                        var values = new NameValueCollection();
                        values["url"] = value.key;
                        values["name"] = FileName;
                        values["user_id"] = CloudUserid;
                        values["tid"] = tag.ToString();
                        byte[] result = wc.UploadValues(Post.CloudDataAddFile, "POST", values);
                        string json = Encoding.UTF8.GetString(result);
                        Root r = JsonConvert.DeserializeObject<Root>(json);
                        // On success the file list is refetched and redrawn with the current
                        // search and sort.
                        if (r != null && r.code == 200)
                            CloudRefreshFiles();
                        else MessageBoxEx.Show(flp_content2, r != null ? r.message : PublicLanguage._UploadFailed);
                    }
                    catch
                    {
                        MessageBoxEx.Show(flp_content2, PublicLanguage._UploadFailed);
                    }
                }
            }
        }
        /// <summary>
        /// 清除搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_search_ClearButtonClick(object sender, EventArgs e)
        {
            // A box still showing the placeholder has no search to clear, so no request is made.
            if (txt_search.TextBoxText == txt_search.TextBoxDefaultText) return;
            CloudRefreshAll();
        }
        /// <summary>
        /// 回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_search_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (txt_search.TextBoxText == txt_search.TextBoxDefaultText) return;
            // Enter refetches everything from the server before filtering, so new remote files
            // show up in the results. IsEnter is set before the refresh.
            if (e.KeyChar == (char)Keys.Enter)
            {
                txt_search.IsEnter = true;
                CloudRefreshFiles();
            }
        }

        /// <summary>
        /// 图片列表打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudLabelItemOpenClick(object sender, EventArgs e)
        {
            CloudDataLableItem item = (CloudDataLableItem)sender;
            //判断目录
            string dir = $"{path}PrinterSetting\\Thumbnails\\CloudData\\{item.ItemGuid}";
            // The cache folder is the one DownloadThumbnails uses for the same id.
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            string filepath = $"{path}PrinterSetting\\Thumbnails\\CloudData\\{item.ItemGuid}\\{item.SetLableName}";
            // An existing cached file is returned without downloading again.
            if (!File.Exists(filepath))
            {
                bool issuc = HttpDown.HttpDownload(item.ItemFileUrl, filepath);
                if (!issuc)
                {
                    File.Delete(filepath);
                    MessageBoxEx.Show(this,PublicLanguage._OpenFailed);
                    return;
                }
            }
            // Setting DialogResult on a form shown modally closes it and returns OK to the caller.
            ReturnFilePath = filepath;
            //执行文件
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 文件打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudDataLableItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CloudDataLableItem item = (CloudDataLableItem)sender;
            //判断目录
            string dir = $"{path}PrinterSetting\\Thumbnails\\CloudData\\{item.ItemGuid}";
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            string filepath = $"{path}PrinterSetting\\Thumbnails\\CloudData\\{item.ItemGuid}\\{item.SetLableName}";
            // Same path as the open button: download only when no cached copy exists, and delete
            // the partial file on failure.
            if (!File.Exists(filepath))
            {
                bool issuc = HttpDown.HttpDownload(item.ItemFileUrl, filepath);
                if (!issuc)
                { File.Delete(filepath); MessageBoxEx.Show(this, PublicLanguage._OpenFailed); return; }
            }
            // A double-click returns the file the same way as the open button.
            ReturnFilePath = filepath;
            //执行
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 图片列表下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudLabelItemUpdownClick(object sender, EventArgs e)
        {
            CloudDataLableItem item = (CloudDataLableItem)sender;
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // Starts the folder picker at the thumbnail cache root. The user can choose any
                // folder.
                fbd.SelectedPath = path + "PrinterSetting\\Thumbnails\\CloudData";
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    string filepath = fbd.SelectedPath + "\\" + item.SetLableName;
                    // An existing file is deleted only after the user confirms. Choosing No
                    // cancels the download.
                    if (File.Exists(filepath))
                    {
                        if (DialogResult.Yes == MessageBoxEx.Show(flp_content2, PublicLanguage._FileCobertura, "", MessageBoxButtons.YesNo, MessageBoxIcon.
Exclamation))
                            File.Delete(filepath);
                        else return;
                    }
                    // This downloads synchronously on the UI thread, so the form waits until it
                    // finishes.
                    bool issuc = HttpDown.HttpDownload(item.ItemFileUrl, filepath);
                    if (!issuc)
                        MessageBoxEx.Show(flp_content2, PublicLanguage._DownloadFailed);
                    else MessageBoxEx.Show(flp_content2,PublicLanguage._DownloadSuccessful);
                }
            }
        }
        /// <summary>
        /// 鼠标悬浮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudLabelItemMouseEnterNew(object sender, EventArgs e)
        {
            CloudDataLableItem item = (CloudDataLableItem)sender;

            // A file can only be moved when there is another folder to move it to, so more than
            // one folder must exist.
            item.IsMove = folders.Count > 1;
        }
        /// <summary>
        /// 删除文件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudLabelItemDeleteFileClick(object sender, EventArgs e)
        {
            //云模板确认删除
            bool flag = true;
            // Only Cancel aborts. Closing the box any other way lets the delete proceed.
            if (System.Windows.Forms.DialogResult.Cancel == MessageBoxEx.Show(flp_content2, PublicLanguage._CloudDataDeleteFileConfirmation, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                flag = false;
            if (!flag) return;
            CloudDataLableItem item = (CloudDataLableItem)sender;
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add("language", Currentlang);
                NameValueCollection values = new NameValueCollection();
                // The file is identified by its server id, together with the user id.
                values["id"] = item.ItemGuid.ToString();
                values["user_id"] = CloudUserid;
                byte[] result = wc.UploadValues(Post.CloudDataDeleteFile, "POST", values);
                string json = Encoding.UTF8.GetString(result);
                Root r = JsonConvert.DeserializeObject<Root>(json);
                // After success the list is refetched, so the deleted item disappears.
                if (r != null && r.code == 200)
                {
                    MessageBoxEx.Show(flp_content2, PublicLanguage._ExecuteSucc);
                    CloudRefreshFiles();
                }
                else MessageBoxEx.Show(flp_content2,r.message);
            }
            catch { }
        }
        /// <summary>
        /// 移动文件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudLabelItemMobileFileClick(object sender, EventArgs e)
        {
            CloudDataLableItem item = (CloudDataLableItem)sender;

            using (FCloudCreateEditII f = new FCloudCreateEditII())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.txtfoldername = "";
                f.FormText = PublicLanguage._CloudTemplatesMobileCreateFolder;
                f.folders = folders;
                f.IsShowCombobox = true;
                // The file's current folder is passed so the dialog knows where it is now.
                f.CurFolderGuid = item.ItemParentGuid;
                // With one folder or none this returns before the dialog is shown.
                if (folders.Count <= 1) return;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FolderClass fc = f.SelectFolderItem;
                        WebClient wc = new WebClient();
                        wc.Headers.Add("language", Currentlang);
                        var values = new NameValueCollection();
                        values["id"] = item.ItemGuid.ToString();
                        values["user_id"] = CloudUserid;
                        // The move posts to the same endpoint as a rename, with "tid" set to the
                        // chosen folder's id instead of "name".
                        values["tid"] = fc.FGuid.ToString();
                        byte[] result = wc.UploadValues(Post.CloudDataEditFile, "POST", values);
                        string json = Encoding.UTF8.GetString(result);
                        Root r = JsonConvert.DeserializeObject<Root>(json);
                        if (r != null && r.code == 200)
                            CloudRefreshFiles();
                        else MessageBoxEx.Show(flp_content2, r.message);
                    }
                    catch (Exception e1)
                    {
                        string msg = "";
                    }
                }
            }
        }
        /// <summary>
        /// 重命名按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloudLabelItemRenameFileClick(object sender, EventArgs e)
        {
            CloudDataLableItem item = (CloudDataLableItem)sender;
            using (FCloudCreateEditII f = new FCloudCreateEditII())
            {
                // Only the base name can be edited, and the original extension is added back. For
                // "report.xlsx" the dialog shows "report", and entering "sales" posts
                // "sales.xlsx".
                string fname = Path.GetFileNameWithoutExtension(item.SetLableName);//文件名
                string extension = Path.GetExtension(item.SetLableName);//扩展名

                f.StartPosition = FormStartPosition.CenterParent;
                f.txtfoldername = fname;
                f.FormText = PublicLanguage._CloudTemplatesRenameCreateFolder;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        WebClient wc = new WebClient();
                        wc.Headers.Add("language", Currentlang);
                        var values = new NameValueCollection();
                        values["id"] = item.ItemGuid.ToString();
                        values["user_id"] = CloudUserid;
                        values["name"] = f.txtfoldername + extension;
                        byte[] result = wc.UploadValues(Post.CloudDataEditFile, "POST", values);
                        string json = Encoding.UTF8.GetString(result);
                        Root r = JsonConvert.DeserializeObject<Root>(json);
                        if (r != null && r.code == 200)
                            CloudRefreshFiles();
                        else MessageBoxEx.Show(flp_content2, r.message);
                    }
                    catch (Exception e2)
                    {
                        string msg = e2.Message;
                    }
                }
            }
        }

        /// <summary>
        /// 单击文件分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonExButtonSingleClick(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            // Buttons without a Tag are ignored, so btnSelect always has a Tag that parses.
            if (btn.Tag == null) return;
            btnSelect.ForeColor = btnUnSelectFont;
            btn.ForeColor = btnSelectFont;
            btnSelect = btn;
            //全部文件分类（id 0）不可上传
            btn_updown.Enabled = btn.Tag.ToString() != "0";
            //执行
            SearchFile();
        }
        /// <summary>
        /// 修改，删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonExButtonDoubleClick(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Tag == null) return;
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                // The menu's Tag carries the clicked folder button to the rename and delete
                // handlers.
                cms_FolderRight.Tag = btn;
                // Opens the menu 10 pixels below the cursor.
                cms_FolderRight.Show(Cursor.Position.X, Cursor.Position.Y + 10);
            }
        }
        /// <summary>
        /// 目录菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFolder_MouseClick(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Tag == null) return;
            // Same as the double-click handler, but for right clicks only.
            if (e.Button == MouseButtons.Right)
            {
                cms_FolderRight.Tag = btn;
                cms_FolderRight.Show(Cursor.Position.X, Cursor.Position.Y + 10);
            }
        }
        /// <summary>
        /// 重命名目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_FolderRename_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // GetCurrentParent returns the context menu, whose Tag holds the folder button set
            // when the menu opened.
            ToolStrip ts = (ToolStrip)tsmi.GetCurrentParent();
            ButtonEx btn = (ButtonEx)ts.Tag;
            int fguid = 0;
            int.TryParse(btn.Tag.ToString(), out fguid);

            using (FCloudCreateEditII f = new FCloudCreateEditII())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                // The dialog starts with the full folder name, not the shortened button text.
                f.txtfoldername = btn.realname;
                f.FormText = PublicLanguage._CloudTemplatesRenameCreateFolder;
                f.folders = folders;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        WebClient wc = new WebClient();
                        wc.Headers.Add("language", Currentlang);
                        var values = new NameValueCollection();
                        values["id"] = fguid.ToString();
                        values["name"] = f.txtfoldername;
                        values["user_id"] = CloudUserid;
                        byte[] result = wc.UploadValues(Post.CloudDataEditFolder, "POST", values);
                        string json = Encoding.UTF8.GetString(result);
                        Root r = JsonConvert.DeserializeObject<Root>(json);
                        if (r != null && r.code == 200)
                            CloudRefreshFolders();
                        else MessageBoxEx.Show(flp_content2, r.message);
                    }
                    catch
                    {

                    }
                }
            }
        }
        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_FolderDelete_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            ToolStrip ts = (ToolStrip)tsmi.GetCurrentParent();
            ButtonEx btn = (ButtonEx)ts.Tag;
            int fguid = 0;
            int.TryParse(btn.Tag.ToString(), out fguid);


            //云模板确认删除
            bool flag = true;
            // Only Cancel aborts the delete.
            if (System.Windows.Forms.DialogResult.Cancel == MessageBoxEx.Show(flp_content2, PublicLanguage._CloudTemplatesDeleteFolderConfirmation, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                flag = false;
            if (!flag) return;

            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add("language", Currentlang);
                NameValueCollection values = new NameValueCollection();
                values["id"] = fguid.ToString();
                values["user_id"] = CloudUserid;
                byte[] result = wc.UploadValues(Post.CloudDataDeleteFolder, "POST", values);
                string json = Encoding.UTF8.GetString(result);
                Root r = JsonConvert.DeserializeObject<Root>(json);
                if (r != null && r.code == 200)
                {
                    //当前选中的按钮
                    if (btnSelect == btn)
                    {
                        // Clearing the selection before the full refresh lets InitFolders select
                        // the first remaining folder, and SearchFile then shows its files.
                        // Deleting any other folder keeps the current selection and only rebuilds
                        // the buttons.
                        btnSelect = null;
                        CloudRefreshAll();
                    }
                    else
                        CloudRefreshFolders();
                }
                else MessageBoxEx.Show(flp_content2, r.message);
            }
            catch { }
        }
        #endregion

        private void CloudData_Load(object sender, EventArgs e)
        {
            // btn_default starts with the selected color.
            btn_default.ForeColor = btnSelectFont;

            // The same localized string is used as both default and text. The equality checks in
            // the search handlers therefore detect an untouched box.
            txt_search.TextBoxDefaultText= txt_search.TextBoxText = PublicLanguage._CloudTemplatesSearch;
            flp_content1.AutoScroll = false;
            // AutoScroll is turned off while the folder strip's vertical scroll maximum is set to
            // 0, then turned back on. The file panel below gets the same treatment for its
            // horizontal range.
            flp_content1.VerticalScroll.Maximum = 0;
            flp_content1.AutoScroll = true;

            flp_content2.AutoScroll = false;
            flp_content2.HorizontalScroll.Maximum = 0;
            flp_content2.AutoScroll = true;

            // DoubleBuffered is a protected property, so reflection is used to turn it on for both
            // panels from outside the panel classes.
            typeof(FlowLayoutPanel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(flp_content1, true, null);
            typeof(FlowLayoutPanel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(flp_content2, true, null);
            Init();
        }

        private void btn_sort_MouseDown(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Tag == null) return;
            int tag = 0;
            int.TryParse(btn.Tag.ToString(), out tag);
            // Cycles each sort button 0 → 1 → 2 → 0 (none, ascending, descending). The designer
            // sets the Tag as the string "0", and after that it holds an int. Parsing ToString()
            // handles both. An unparsable Tag counts as 0 and moves to 1.
            switch (tag)
            {
                case 0: btn.Tag = 1; break;
                case 1: btn.Tag = 2; break;
                default: btn.Tag = 0; break;
            }
            //执行查询
            SearchFile();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // A click is ignored while the flag is set.
            if (WhetherToExecute) return;
            //定时重置执行标志
            System.Threading.Timer myTimer = new System.Threading.Timer(
                new System.Threading.TimerCallback(delegate (object o)
                {
                    // The timer callback runs on a thread-pool thread. dueTime 3 is in
                    // milliseconds, and period -1 means it fires only once.
                    WhetherToExecute = false;
                }), null, 3, -1);
            // The flag is set after the timer is created, and the refresh then runs synchronously
            // on the UI thread.
            WhetherToExecute = true;
            //刷新
            CloudRefreshAll();
        }
    }
}
