using PublicTool;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using iDPRTForm;
using obleTix.AidForm;

namespace obleTix.AidForm
{
    public class SharedTemplates : iDPRTFormBase, IMessageFilter
    {
        /// <summary>
        /// Last deserialized reply from any of the three requests; each category, page or search
        /// load overwrites it.
        /// </summary>
        private PublicTool.HeplerClass.Post.Root page;
        private int currenttypeid = 0;
        private object[] m_arr_Tag;
        private object[] m_arr_Text;
        /// <summary>
        /// Currently selected category button. Its Tag holds the category id used to fetch further
        /// pages, and its Name (id-name) is what LoadButtons matches to keep the selection when the
        /// category list is reloaded.
        /// </summary>
        private Button btnPreviousFolderGet;
        /// <summary>
        /// Application base directory; preview images are cached under a subfolder per template id,
        /// and chosen templates are downloaded into its temp subfolder.
        /// </summary>
        private string CacheFile = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Holds the count field of the last page reply; panelSheet_LastRowVisibleChange divides it
        /// by pageSize to decide whether another page may exist.
        /// </summary>
        private int pageCount = 1;
        /// <summary>
        /// 1-based number of the page last requested; page 1 clears the sheet, while higher pages
        /// append to it.
        /// </summary>
        private int pageIndex = 1;
        private int pageSize = 10;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel panelSheet;
        private FlowLayoutPanel panelButtons;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panelDateInfo;
        private Label labelSize;
        private Label labelName;
        private Panel panelT;
        private Button btnSearch;
        private Button btnMore;
        private Button btnTest;
        private Panel panelDateInfo2;
        private Label labelSize2;
        private Label labelName2;
        private Panel panelT2;
        private Panel panelTop;
        private Panel panelSearch;
        private ToolTip toolTip1;
        private CustomControls.CYK.TextBoxEx2 bgTextBoxEx_searcher;

        public SharedTemplates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sent as the language header on every request to the template service.
        /// </summary>
        public string Currentlang { get; set; }

        /// <summary>
        /// Local path of the downloaded template, set just before the form closes with
        /// DialogResult.OK; a failed download leaves it unchanged.
        /// </summary>
        public string Path { get; set; }


        private void SharedTemplates_Load(object sender, EventArgs e)
        {

            // The placeholder and the current text both get the localized prompt, so the text
            // equals TextBoxDefaultText and the simulated click below takes the category path
            // through LoadType.
            bgTextBoxEx_searcher.TextBoxDefaultText = bgTextBoxEx_searcher.TextBoxText = MultiLingual.PublicLanguage._CloudTemplatesSearch;
            Title = MultiLingual.PublicLanguage._SharedTemplates;
            bgTextBoxEx1_searcher_ButtonClick(null, null);
            // Scrolling panelSheet to its last row raises panelSheet_LastRowVisibleChange, which
            // appends the next page.
            CustomControls.CYK.FlowLayoutPanelEx.RegistScrollToEndEvent(panelSheet, panelSheet_LastRowVisibleChange);

            // From here until FormClosing removes it, the filter sees left clicks for the whole
            // application.
            Application.AddMessageFilter(this);

        }

        private void SharedTemplates_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.RemoveMessageFilter(this);//窗口关闭解除绑定。
        }

        private void LoadType()
        {
            try
            {
                // The request runs on the calling thread, so the form waits for the reply; any
                // network or JSON failure lands in the catch and is shown in a message box.
                string url = PublicTool.HeplerClass.Post.urlTemplateList;
                NameValueCollection pData = new NameValueCollection();
                WebClient wc = new WebClient();
                wc.Headers.Add("language", Currentlang);
                pData["n"] = "1.0";
                pData["m"] = "getTemplateTypeList";                
                Byte[] response = wc.UploadValues(url, "POST", pData);
                string result = System.Text.Encoding.UTF8.GetString(response);
                page = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.Root>(result);
                if (page != null && page.data != null && page.data.Count > 0)
                {
                    // The buttons are created on a pool thread, which also sets
                    // btnPreviousFolderGet; LoadButtons loads the selected category after them.
                    LoadButtons(page.data);
                }
            }
            catch (Exception ex)
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, ex.Message);
            }

        }
        //列出类型
        private void LoadButtons(List<PublicTool.HeplerClass.Post.DataItem1> data)
        {
            FlowLayoutPanelClear(panelButtons);
            // Categories sit nine to a row, so rows is the count divided by 9, rounded up. For
            // example, 10 categories give 2 rows, a panelButtons height of 70 and a first table
            // row of 120, while 9 categories give 1 row, 40 and 90. data is never empty here
            // because LoadType checks Count first.
            int rows = data.Count % 9 == 0 ? data.Count / 9 : data.Count / 9 + 1;
            panelButtons.Height = 40 + 30 * (rows - 1);
            tableLayoutPanel1.RowStyles[0].Height = 50 + panelButtons.Height;
            ThreadPool.QueueUserWorkItem(a =>
            {
                List<Control> list_button = new List<Control>();
                foreach (PublicTool.HeplerClass.Post.DataItem1 item1 in data)
                {
                    Button btn = new Button();
                    btn.FlatAppearance.BorderSize = 0;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    btn.Size = new Size(73, 23);
                    btn.TabIndex = 0;
                    // Name pairs id and name so that a reloaded list can find the previously
                    // selected category.
                    btn.Name = item1.id + "-" + item1.name;
                    btn.Text = item1.name;
                    btn.UseVisualStyleBackColor = true;
                    btn.Tag = item1.id;
                    btn.Click += btn_Click;
                    toolTip1.SetToolTip(btn, item1.name);
                    // With no earlier selection the first button becomes the selection; otherwise
                    // the new button whose Name matches the old selection replaces the stored
                    // reference and takes the highlight colour.
                    btnPreviousFolderGet = btnPreviousFolderGet == null ? btn : btnPreviousFolderGet;
                    if (btnPreviousFolderGet.Name == btn.Name)
                    {
                        btn.ForeColor = Color.FromArgb(129, 146, 178);
                        btnPreviousFolderGet = btn;
                    }
                    list_button.Add(btn);
                };
                WaitCallBack(panelButtons, list_button.ToArray());
                // Queued after the buttons on the UI thread, once the selection is set.
                BeginInvoke(new MethodInvoker(() => LoadSubFolder((int)btnPreviousFolderGet.Tag, pageIndex)));
            });
        }
        /// <summary>
        /// Fetches one page of templates for a category. Page 1 clears the sheet before the request
        /// is sent; later pages append, and an empty later page adds nothing because nothing is
        /// queued for it.
        /// </summary>
        private void LoadSubFolder(int type_id, int page_index = 1)
        {
            if (page_index == 1)
                FlowLayoutPanelClear(panelSheet);
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add("language", Currentlang);
                NameValueCollection pData = new NameValueCollection();
                pData["psize"] = string.Format("{0}", pageSize);
                pData["pno"] = string.Format("{0}", page_index);
                pData["type_id"] = string.Format("{0}", type_id);
                // search_text is sent empty; keyword searches use a different address through
                // LoadSearchFolder.
                pData["search_text"] = "";
                Byte[] response = wc.UploadValues(PublicTool.HeplerClass.Post.urlTemplateData, "POST", pData);
                string result = System.Text.Encoding.UTF8.GetString(response);
                page = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.Root>(result);
                // An empty first page is handed on too, so that the sheet shows the empty-result image.
                if (page != null && page.data != null && (page.data.Count > 0 || page_index == 1))
                {
                    pageCount = page.count;
                    // The worker reads this page's list, not the page field that a later load replaces.
                    List<PublicTool.HeplerClass.Post.DataItem1> items = page.data;
                    ThreadPool.QueueUserWorkItem(aa =>
                    {
                        List<Control> list_panl = new List<Control>();
                        foreach (PublicTool.HeplerClass.Post.DataItem1 data in items)
                        {
                            list_panl.Add(CreateSubFolder(data));
                        }
                        WaitCallBack(panelSheet, list_panl.ToArray());
                    });
                }
            }
            catch (Exception ex)
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, ex.Message);
            }
        }
        private void FlowLayoutPanelClear(FlowLayoutPanel panel)
        {
            // Removing inside the foreach shrinks the collection it walks, so one pass may not
            // reach every control; the while loop repeats passes until Count is zero, and each
            // removed control is disposed.
            while (panel.Controls.Count > 0)
            {
                foreach (Control c in panel.Controls)
                {
                    panel.Controls.Remove(c);
                    c.Dispose();
                }
            }
        }
        /// <summary>
        /// Sets the clicked button to the highlight colour and then the previous button to black,
        /// restarts paging through LoadPanelInfoPosition and loads page 1 of the clicked category.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.ForeColor = Color.FromArgb(129, 146, 178);
            if (btnPreviousFolderGet != null)
                btnPreviousFolderGet.ForeColor = Color.FromArgb(0, 0, 0);
            btnPreviousFolderGet = btn;
            LoadPanelInfoPosition(panelSheet);
            LoadSubFolder((int)btn.Tag, pageIndex);
            currenttypeid = (int)btn.Tag;
        }
        /// <summary>
        /// Double-click handler for a card and for its image panel: it downloads the card's
        /// template file and, on success, ends the dialog with OK.
        /// </summary>
        private void HttpDownload(object sender, MouseEventArgs e)
        {
            Panel pl = (Panel)sender;
            // The Tag is file_pc and name joined by a comma. s[0] is the text before the first
            // comma and serves as the download address; the file name comes from the text after
            // the last comma. For example, name "Box, small" yields " small".
            string[] s = pl.Tag.ToString().Split(new char[] { ',' });
            string temp = string.Format(@"{0}\{1}\{2}{3}", CacheFile, "temp", ToFileName(s[s.Length - 1]), ".tmp");
            // A leftover file from an earlier pick of a template with the same name is deleted
            // before the download writes to that path.
            if (System.IO.File.Exists(temp))
            {
                System.IO.File.Delete(temp);
            }
            // CreateDirectory does nothing when the temp folder already exists.
            Directory.CreateDirectory(string.Format(@"{0}\{1}", CacheFile, "temp"));
            bool result = PublicTool.HeplerClass.HttpDown.HttpDownload(s[0], temp);
            // On failure the form stays open, and nothing is reported here.
            if (result)
            {
                Path = temp;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Turns a template name into a usable file name. null becomes empty, and each invalid
        /// file-name character becomes '_', so "a/b:c" gives "a_b_c".
        /// </summary>
        private static string ToFileName(string name)
        {
            string fileName = name ?? "";
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                fileName = fileName.Replace(c, '_');
            // "." and ".." contain no invalid characters but name directories, so their dots are
            // replaced; ".." becomes "__".
            if (fileName == "." || fileName == "..")
                fileName = fileName.Replace('.', '_');
            return fileName;
        }
        /// <summary>
        /// Search button handler; Load also calls it once.
        /// </summary>
        private void bgTextBoxEx1_searcher_ButtonClick(object sender, EventArgs e)
        {
            pageIndex = 1;
            // Placeholder or empty text reloads the categories and their first page; any other
            // text runs a keyword search starting at page 1.
            if (bgTextBoxEx_searcher.TextBoxText == bgTextBoxEx_searcher.TextBoxDefaultText || string.IsNullOrEmpty(bgTextBoxEx_searcher.TextBoxText))
                LoadType();
            else
            {
                // As with Enter, the search results come without the category bar.
                panelButtons.Visible = false;
                LoadSearchFolder(pageIndex);
                IsSearchShown = true;
            }
        }
        /// <summary>
        /// Runs on a card's task. It downloads the preview image into the cache, fits it into a
        /// grey 138 by 140 bitmap that matches the card's image panel, and sets the result as that
        /// panel's background.
        /// </summary>
        private void LoadPanel(PublicTool.HeplerClass.Post.DataItem1 dataitem1, Panel pl)
        {
            try
            {
                Action<string> up_action = delegate (string up)
                {
                    string path = string.Format(@"{0}\{1}", CacheFile, dataitem1.id);
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                    // The cache path is base\id\sanitized name, so two templates with different
                    // ids never share a file, even when their names are equal.
                    string temp = string.Format(@"{0}\{1}\{2}", CacheFile, dataitem1.id, ToFileName(dataitem1.name));
                    bool result = PublicTool.HeplerClass.HttpDown.HttpDownload(dataitem1.image_address, temp);
                    // The file left by a failed download is removed.
                    if (!result)
                    {
                        File.Delete(temp);
                    }
                    if (result)
                    {
                        Bitmap mp_temp = new Bitmap(138, 140);
                        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(mp_temp))
                        {
                            g.FillRectangle(new SolidBrush(Color.FromArgb(234, 234, 234)), 0, 0, mp_temp.Width, mp_temp.Height);
                            Bitmap bm = PublicTool.HeplerClass.HttpDown.ReadImageFile(temp);
                            // An image whose longer side is at least 138 is scaled down by 138
                            // divided by that side, rounded to two decimals; smaller images keep
                            // scale 1. For example, 276x100 gives bz 0.5, W 138 and H 50, drawn at
                            // (0,45), while 100x80 stays full size at (19,30).
                            int long_s = bm.Width >= bm.Height ? bm.Width : bm.Height;
                            float bz = long_s >= mp_temp.Width ? (float)Math.Round((float)mp_temp.Width / (float)long_s, 2) : 1f;
                            int W = (int)((bm.Width) * bz);
                            int H = (int)((bm.Height) * bz);
                            g.DrawImage(bm, (mp_temp.Width - W) / 2, (mp_temp.Height - H) / 2, W, H);
                            bm.Dispose();
                        }
                        // A clone is assigned so that mp_temp can be disposed right away while the
                        // panel keeps its own bitmap. Only this assignment runs on the UI thread.
                        Invoke(new MethodInvoker(() => pl.BackgroundImage = (Bitmap)mp_temp.Clone()));
                        mp_temp.Dispose();
                    }
                };
                // up_action runs on this card's task, so the image download and drawing stay off
                // the UI thread. The try/catch swallows any failure, so a card whose image fails
                // keeps its plain grey background.
                up_action("");
            }
            catch
            {

            }

        }
        /// <summary>
        /// Shows the Upload dialog modally, centred on this form, and disposes it when it closes;
        /// in this form it is wired only to the hidden btnTest.
        /// </summary>
        private void LinkLabel_Click(object sender, EventArgs e)
        {
            using (var fom = new Upload(m_arr_Tag, m_arr_Text))
            {
                fom.StartPosition = FormStartPosition.CenterParent;
                fom.ShowDialog();
            }

        }
        /// <summary>
        /// Fires when the last row of cards becomes visible. It loads the next page of the selected
        /// category or, when the box holds a keyword, the next page of the search.
        /// </summary>
        private void panelSheet_LastRowVisibleChange(object sender, EventArgs e)
        {
            // For example, with pageCount 25 and pageSize 10 the limit is 25/10+1 = 3, so pages 2
            // and 3 load and then paging stops. With pageCount 20 the limit is also 3; page 3 is
            // requested, and its empty reply adds nothing.
            if ((pageCount / pageSize + 1) > pageIndex)
            {
                // A selected category is required even for search paging, because its Tag is read
                // below.
                if (btnPreviousFolderGet != null)
                {
                    pageIndex++;
                    if (bgTextBoxEx_searcher.TextBoxText == bgTextBoxEx_searcher.TextBoxDefaultText || string.IsNullOrEmpty(bgTextBoxEx_searcher.TextBoxText))
                        LoadSubFolder((int)btnPreviousFolderGet.Tag, pageIndex);
                    else
                    {
                        LoadSearchFolder(pageIndex);
                    }
                    currenttypeid = (int)btnPreviousFolderGet.Tag;
                }
            }
        }
        /// <summary>
        /// Restarts paging at 1 and resets the vertical scroll range before a new category listing.
        /// </summary>
        private void LoadPanelInfoPosition(FlowLayoutPanel panel)
        {
            pageIndex = 1;
            panel.VerticalScroll.Maximum = 100;
            panel.VerticalScroll.LargeChange = 10;
        }
        /// <summary>
        /// Builds one 158 by 210 card: a grey image panel, a name label and a "width x height"
        /// label. The outer panel and the image panel both carry the file_pc,name Tag that
        /// HttpDownload parses.
        /// </summary>
        private Control CreateSubFolder(PublicTool.HeplerClass.Post.DataItem1 data1)
        {
            Panel Panl = new Panel()
            {
                Name = "panelDateInfo",
                Size = new System.Drawing.Size(158, 210),
                TabIndex = 10,
                Margin = new Padding(0, 3, 9, 3),
                BorderStyle = BorderStyle.FixedSingle,
                Tag = data1.file_pc + "," + data1.name
            };
            Panel panelT = new Panel()
            {
                BackColor = Color.FromArgb(234, 234, 234),
                Location = new System.Drawing.Point(10, 10),
                Name = "panelT",
                Size = new System.Drawing.Size(138, 140),
                TabIndex = 0,
                Tag = data1.file_pc + "," + data1.name
            };
            Panl.Controls.Add(panelT);
            // Each card starts its own image task at once, so previews download in parallel and
            // can arrive after the card has been added to the sheet.
            System.Threading.Tasks.Task task_image = new System.Threading.Tasks.Task(() => LoadPanel(data1, panelT));
            task_image.Start();
            Label lab = new System.Windows.Forms.Label()
            {
                Location = new System.Drawing.Point(10, 155),
                Size = new System.Drawing.Size(140, 30),
                TabIndex = 1,
                Text = data1.name,
                TextAlign = ContentAlignment.MiddleLeft,
            };
            Panl.Controls.Add(lab);
            System.Windows.Forms.Label lab1 = new System.Windows.Forms.Label()
                {
                    Location = new System.Drawing.Point(10, 186),
                    Size = new System.Drawing.Size(140, 15),
                    TabIndex = 1,
                    Text = string.Format("{0} x {1}", data1.width, data1.height),
                };
            Panl.Controls.Add(lab1);
            // Only the card and its image panel react to double-clicks; the two labels have no
            // handler.
            Panl.MouseDoubleClick += new MouseEventHandler(HttpDownload);
            panelT.MouseDoubleClick += new MouseEventHandler(HttpDownload);
            return Panl;
        }

        /// <summary>
        /// Marshals the add onto the UI thread with BeginInvoke, so pool-thread callers return
        /// without waiting; layout is suspended while the whole batch goes in.
        /// </summary>
        private void WaitCallBack(FlowLayoutPanel panel, Control[] cnts)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                panel.SuspendLayout();
                panel.Controls.AddRange(cnts);
                // Every child, old and new, gets margins (0,0,9,9), which replace the (0,3,9,3)
                // margin set in CreateSubFolder.
                foreach (Control c in panel.Controls)
                    c.Margin = new Padding(0, 0, 9, 9);
                panel.ResumeLayout(true);
                // The empty-result image appears only when a batch for panelSheet holds no cards;
                // any batch of cards, and every category-button batch, clears it.
                panelSheet.BackgroundImage = Enumerable.Count(cnts) > 0 || panel != panelSheet ? null : Properties.Resources.ImageResource188();                
            }));
        }
        //获取文本在指定长度宽度时需要截掉的文字
        private string GetMaxTextStringd(Control cl, string str, int lableWidth)
        {
            bool isgetMax = false;
            int strLen = str.Length;
            string getMaxStr = "";
            // Each pass measures the prefix built so far before extending it by one character,
            // against lableWidth minus 22. For example, with width 100 the first prefix wider than
            // 78 is returned with "……" appended. The full string is never measured itself, so it
            // comes back unchanged when every shorter prefix fits, and an empty string returns "".
            for (int i = 1; i <= strLen; i++)
            {
                if (GetMaxTextLength(cl, getMaxStr) > lableWidth - 22)
                {
                    isgetMax = true;
                    break;
                }
                getMaxStr = str.Substring(0, i);
            }
            if (isgetMax)
                getMaxStr = getMaxStr + "……";
            return getMaxStr;
        }
        //获取文本的长度
        public static int GetMaxTextLength(Control cl, string strMax)
        {

            // Pixel width of the text as TextRenderer draws it in the control's font.
            return TextRenderer.MeasureText(strMax, cl.Font).Width;
        }

        private void bgTextBoxEx1_searcher_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys typed while the box still shows its placeholder are ignored.
            if (bgTextBoxEx_searcher.TextBoxText == bgTextBoxEx_searcher.TextBoxDefaultText)
                return;
            // Enter (char 13) switches to keyword search: the category bar is hidden and results
            // restart at page 1. IsSearchShown records that a search hid the category bar.
            if (e.KeyChar == (char)Keys.Enter)
            {
                bgTextBoxEx_searcher.IsEnter = true;
                pageIndex = 1;
                panelButtons.Visible = false;

                LoadSearchFolder(1);

                IsSearchShown = true;
            }
        }
        /// <summary>
        /// Wired to the box's clear button rather than to text changes; it brings back the category
        /// bar and reloads the categories from page 1.
        /// </summary>
        private void bgTextBoxEx1_searcher_TextChanged(object sender, EventArgs e)
        {
            if (bgTextBoxEx_searcher.TextBoxText == bgTextBoxEx_searcher.TextBoxDefaultText)
                return;
            pageIndex = 1;
            panelButtons.Visible = true;

            LoadType();
        }
        /// <summary>
        /// Follows the same flow as LoadSubFolder but posts the box's text as the keyword to the
        /// search address. The first table row shrinks to 60 because the category bar is hidden.
        /// </summary>
        private void LoadSearchFolder(int page_index = 1)
        {
            tableLayoutPanel1.RowStyles[0].Height = 60;
            if (page_index == 1)
                FlowLayoutPanelClear(panelSheet);
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add("language", Currentlang);
                NameValueCollection pData = new NameValueCollection();
                pData["psize"] = string.Format("{0}", pageSize);
                pData["pno"] = string.Format("{0}", page_index);
                // The ?? guard sends an empty keyword, rather than no value, when the box text is
                // null.
                pData["keyword"] = bgTextBoxEx_searcher.TextBoxText ?? "";
                Byte[] response = wc.UploadValues(PublicTool.HeplerClass.Post.urlTemplateSearchData, "POST", pData);
                string result = System.Text.Encoding.UTF8.GetString(response);
                page = JsonConvert.DeserializeObject<PublicTool.HeplerClass.Post.Root>(result);
                // An empty first page is handed on too, so that the sheet shows the empty-result image.
                if (page != null && page.data != null && (page.data.Count > 0 || page_index == 1))
                {
                    pageCount = page.count;
                    // The worker reads this page's list, not the page field that a later load replaces.
                    List<PublicTool.HeplerClass.Post.DataItem1> items = page.data;
                    ThreadPool.QueueUserWorkItem(aa =>
                    {
                        List<Control> cnts = new List<Control>();
                        foreach (PublicTool.HeplerClass.Post.DataItem1 data in items)
                        {
                            cnts.Add(CreateSubFolder(data));
                        }
                        WaitCallBack(panelSheet, cnts.ToArray());
                    });
                }
            }
            catch (Exception ex)
            {
                PublicTool.HeplerClass.MessageBoxEx.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its descendants in one
        /// double-buffered pass, bottom to top, so the card grid and late-arriving images redraw
        /// without flicker.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_COMPOSITED = 0x02000000;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_LBUTTONDOWN = 513; //定义左键按下消息
            if (m.Msg == WM_LBUTTONDOWN)//如果鼠标按下   
            {
                Point vPoint = new Point(Control.MousePosition.X, Control.MousePosition.Y);//获取鼠标位置

                // Once the form is disposed, none of its controls are touched.
                if (!this.IsDisposed)
                {
                    // Any left click outside the search box moves focus to the search button
                    // (the hidden btnTest can't take it), which takes focus away from the text box.
                    if (!bgTextBoxEx_searcher.ClientRectangle.Contains(bgTextBoxEx_searcher.PointToClient(vPoint)))//如果点击位置不在textBox里   
                    {
                        btnSearch.Select();
                        //搜索隐藏了文件夹列表时才恢复
                        if (IsSearchShown && (bgTextBoxEx_searcher.TextBoxText == bgTextBoxEx_searcher.TextBoxDefaultText || string.IsNullOrEmpty(bgTextBoxEx_searcher.TextBoxText)))
                        {
                            pageIndex = 1;
                            panelButtons.Visible = true;
                            // Cleared first: a click on the failure message that LoadType may show
                            // must not load again.
                            IsSearchShown = false;
                            LoadType();
                        }
                    }
                }
            }
            // Returning false lets every click continue to the control it was aimed at.
            return false;

        }
        /// <summary>
        /// Set when a search hides the category bar; cleared when a click outside the emptied
        /// search box restores the bar.
        /// </summary>
        private bool IsSearchShown { get; set; }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, and then the base form with its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a two-row table with the search and category bars on top and the card
        /// sheet below. The sample cards placed in panelSheet are removed by FlowLayoutPanelClear
        /// on the first page load, and the first row stays at 110 until LoadButtons or
        /// LoadSearchFolder resizes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelSheet = new System.Windows.Forms.FlowLayoutPanel();
            this.panelDateInfo = new System.Windows.Forms.Panel();
            this.panelDateInfo2 = new System.Windows.Forms.Panel();
            this.labelSize2 = new System.Windows.Forms.Label();
            this.labelName2 = new System.Windows.Forms.Label();
            this.panelT2 = new System.Windows.Forms.Panel();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.panelT = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.btnTest = new System.Windows.Forms.Button();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMore = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bgTextBoxEx_searcher = new CustomControls.CYK.TextBoxEx2();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelSheet.SuspendLayout();
            this.panelDateInfo.SuspendLayout();
            this.panelDateInfo2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelSheet, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(24, 10, 24, 0);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 620);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panelSheet
            // 
            this.panelSheet.AutoScroll = true;
            this.panelSheet.AutoSize = true;
            this.panelSheet.Controls.Add(this.panelDateInfo);
            this.panelSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSheet.Location = new System.Drawing.Point(24, 120);
            this.panelSheet.Margin = new System.Windows.Forms.Padding(0);
            this.panelSheet.Name = "panelSheet";
            this.panelSheet.Size = new System.Drawing.Size(852, 500);
            this.panelSheet.TabIndex = 1;
            // 
            // panelDateInfo
            // 
            this.panelDateInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDateInfo.Controls.Add(this.panelDateInfo2);
            this.panelDateInfo.Controls.Add(this.labelSize);
            this.panelDateInfo.Controls.Add(this.labelName);
            this.panelDateInfo.Controls.Add(this.panelT);
            this.panelDateInfo.Location = new System.Drawing.Point(0, 3);
            this.panelDateInfo.Margin = new System.Windows.Forms.Padding(0, 3, 9, 3);
            this.panelDateInfo.Name = "panelDateInfo";
            this.panelDateInfo.Size = new System.Drawing.Size(158, 210);
            this.panelDateInfo.TabIndex = 0;
            // 
            // panelDateInfo2
            // 
            this.panelDateInfo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDateInfo2.Controls.Add(this.labelSize2);
            this.panelDateInfo2.Controls.Add(this.labelName2);
            this.panelDateInfo2.Controls.Add(this.panelT2);
            this.panelDateInfo2.Location = new System.Drawing.Point(-1, -1);
            this.panelDateInfo2.Margin = new System.Windows.Forms.Padding(0, 3, 9, 3);
            this.panelDateInfo2.Name = "panelDateInfo2";
            this.panelDateInfo2.Size = new System.Drawing.Size(160, 210);
            this.panelDateInfo2.TabIndex = 3;
            // 
            // labelSize2
            // 
            this.labelSize2.Location = new System.Drawing.Point(10, 186);
            this.labelSize2.Name = "labelSize2";
            this.labelSize2.Size = new System.Drawing.Size(140, 15);
            this.labelSize2.TabIndex = 2;
            this.labelSize2.Text = "Size";
            // 
            // labelName2
            // 
            this.labelName2.Location = new System.Drawing.Point(10, 155);
            this.labelName2.Name = "labelName2";
            this.labelName2.Size = new System.Drawing.Size(140, 30);
            this.labelName2.TabIndex = 1;
            this.labelName2.Text = "Name";
            this.labelName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelT2
            // 
            this.panelT2.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.panelT2.Location = new System.Drawing.Point(9, 10);
            this.panelT2.Name = "panelT2";
            this.panelT2.Size = new System.Drawing.Size(138, 140);
            this.panelT2.TabIndex = 0;
            // 
            // labelSize
            // 
            this.labelSize.Location = new System.Drawing.Point(10, 186);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(140, 15);
            this.labelSize.TabIndex = 2;
            this.labelSize.Text = "Size";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(10, 155);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(140, 30);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelT
            // 
            this.panelT.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.panelT.Location = new System.Drawing.Point(10, 10);
            this.panelT.Name = "panelT";
            this.panelT.Size = new System.Drawing.Size(140, 140);
            this.panelT.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.panelTop, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnMore, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(24, 15);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(852, 100);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelSearch);
            this.panelTop.Controls.Add(this.panelButtons);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(772, 100);
            this.panelTop.TabIndex = 4;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.bgTextBoxEx_searcher);
            this.panelSearch.Controls.Add(this.btnTest);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.panelSearch.Size = new System.Drawing.Size(772, 50);
            this.panelSearch.TabIndex = 0;
            // 
            // btnTest
            // 
            this.btnTest.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTest.Location = new System.Drawing.Point(735, 3);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(34, 37);
            this.btnTest.TabIndex = 3;
            this.btnTest.Text = "Upload";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.LinkLabel_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 50);
            this.panelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new System.Windows.Forms.Padding(15, 10, 0, 0);
            this.panelButtons.Size = new System.Drawing.Size(772, 50);
            this.panelButtons.TabIndex = 2;
            // 
            // btnMore
            // 
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMore.FlatAppearance.BorderSize = 0;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Image = Properties.Resources.MoreImage();
            this.btnMore.Location = new System.Drawing.Point(812, 0);
            this.btnMore.Margin = new System.Windows.Forms.Padding(0);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(40, 100);
            this.btnMore.TabIndex = 2;
            this.btnMore.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Image = Properties.Resources.ImageResource152();
            this.btnSearch.Location = new System.Drawing.Point(772, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(40, 100);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.bgTextBoxEx1_searcher_ButtonClick);
            // 
            // bgTextBoxEx_searcher
            // 
            this.bgTextBoxEx_searcher.BackColors = System.Drawing.Color.FromArgb(234, 234, 234);
            this.bgTextBoxEx_searcher.Dock = System.Windows.Forms.DockStyle.Left;
            this.bgTextBoxEx_searcher.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bgTextBoxEx_searcher.IsAutoClear = true;
            this.bgTextBoxEx_searcher.IsEnter = false;
            this.bgTextBoxEx_searcher.Location = new System.Drawing.Point(10, 5);
            this.bgTextBoxEx_searcher.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bgTextBoxEx_searcher.Name = "bgTextBoxEx_searcher";
            this.bgTextBoxEx_searcher.PanelPadding = new System.Windows.Forms.Padding(10, 13, 19, 2);
            this.bgTextBoxEx_searcher.Size = new System.Drawing.Size(434, 40);
            this.bgTextBoxEx_searcher.TabIndex = 9;
            this.bgTextBoxEx_searcher.TextBoxDefaultText = "Search";
            this.bgTextBoxEx_searcher.TextBoxReadOnly = false;
            this.bgTextBoxEx_searcher.TextBoxText = "Search";
            this.bgTextBoxEx_searcher.ClearButtonClick += new CustomControls.CYK.TextBoxEx2.ClearButtonClickEventHandler(this.bgTextBoxEx1_searcher_TextChanged);
            this.bgTextBoxEx_searcher.TextBoxKeyPress += new CustomControls.CYK.TextBoxEx2.TextBoxKeyPressEventHandler(this.bgTextBoxEx1_searcher_TextBoxKeyPress);
            // 
            // SharedTemplates
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(900, 660);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SharedTemplates";
            this.Text = "SharedTemplates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SharedTemplates_FormClosing);
            this.Load += new System.EventHandler(this.SharedTemplates_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelSheet.ResumeLayout(false);
            this.panelDateInfo.ResumeLayout(false);
            this.panelDateInfo2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
