/*
 * Runs a fixed-size dialog that lists terminals in a grid and sends their label files to a
 * terminal over TCP. Each grid row holds an ID, five terminal settings and a status cell. The nvc
 * collection maps each row's ID to a label-file path and a parameter-file path. The rows are
 * loaded from a saved XML list at construction, changed through Add, Edit, AddDownLoad and the
 * delete button, and written back when the form closes. The download button streams each selected
 * terminal's two files and can also build and send a record XML made by WriteData. Static helpers
 * read Excel sheets with NPOI, build record XML from Excel, SQL Server or a number range, and zip
 * a directory with SharpZipLib.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using PrinterManager;
using System.Data.SqlClient;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DataSourceManager.XML;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using System.Threading;

namespace LabelDesigner.AidForm
{
    /// <summary>
    /// The row at position i carries ID i+1. Add, btnDelete_Click, Edit and reDataGridView all rely
    /// on this to turn an ID into a row index, so any change to the grid has to keep IDs contiguous
    /// from 1.
    /// </summary>
    public class DownTerminal : Form
    {
        /// <summary>
        /// Has one string property. WriteData puts each column name into the static row field
        /// before copying it into an XML attribute, so after a call the field holds the last name
        /// written.
        /// </summary>
        public struct Row
        {
            public string col { get; set; }
        }
        private int nextID;
        /// <summary>
        /// CellClick fills this with every cell of the clicked row as text, in column order, so
        /// index 0 is the ID and index 6 is the status. Edit expects a list of this shape.
        /// </summary>
        public List<string> param = new List<string>();
        private MainForm form;
        /// <summary>
        /// Set only when the status column is clicked. A click on any other column leaves it
        /// unchanged.
        /// </summary>
        public string ChooseID = null;       //选中的终端ID
        /// <summary>
        /// Each key is a terminal ID as text and holds two values in order: the label-file path,
        /// then the parameter-file path. The download, save and renumbering code read them by
        /// position, so that order must hold.
        /// </summary>
        private NameValueCollection nvc = new NameValueCollection();
        /// <summary>
        /// Holds the file name of the first file sent for the current terminal. The record-file
        /// step uses it to build the name it sends ahead of the record content.
        /// </summary>
        private string LabelName;
        public static Row row;
        /// <summary>
        /// WriteExcelData assigns each sheet name to TableName here. It must be set before that
        /// call, or the assignment throws and WriteExcelData returns false.
        /// </summary>
        public static DataSourceConnItem ConnectionItem { get; set; }

        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private Button button1;
        private Button btnDelete;
        private Button btnDownload;

        public DownTerminal()
        {
            // nextID is the next terminal ID. IDs start at 1 and equal row position plus one.
            nextID = 1;
            InitializeComponent();
            CreateDataGridView();
        }
        public DownTerminal(MainForm form)
        {
            nextID = 1;
            InitializeComponent();
            CreateDataGridView();
            // Has to run after CreateDataGridView, because Add casts dataGridView1.DataSource to
            // the DataTable made there. Loaded rows get IDs 1, 2, 3… in file order.
            reCreateDataGridView();
            // The form reference is stored only after the saved list has been loaded.
            this.form = form;
        }

        /// <summary>
        /// 创建datagirdview的列
        /// </summary>
        private void CreateDataGridView()
        {
            // Seven columns. Column 0 is the ID and column 6 is the status. btnDelete_Click
            // rebuilds the same columns, and Edit, reDataGridView and the save code index them by
            // position.
            DataTable downLoadList = new DataTable();
            downLoadList.Columns.Add(Oblara.obleTix.HMark.stra[3201]);
            downLoadList.Columns.Add(Oblara.obleTix.HMark.stra[3205]);
            downLoadList.Columns.Add(Oblara.obleTix.HMark.stra[3208]);
            downLoadList.Columns.Add(Oblara.obleTix.HMark.stra[3212]);
            downLoadList.Columns.Add(Oblara.obleTix.HMark.stra[3215]);
            downLoadList.Columns.Add(Oblara.obleTix.HMark.stra[3217]);
            downLoadList.Columns.Add(Oblara.obleTix.HMark.stra[3218]);



            dataGridView1.DataSource = downLoadList;

        }

        /// <summary>
        /// 单击单元格，记录所选行的信息或所选终端ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // DataGridView reports index -1 for clicks on the column header or row header.
                if (e.ColumnIndex == -1 || e.RowIndex == -1)         // 如果点击了标题行
                {
                    return;
                }

                //得到当前行,当前列对应的cell
                DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // A null cell ends the handler, so neither param nor ChooseID changes.
                if (cell == null)
                {
                    return;
                }
                //选中的某一行，得到这一行的值

                // 得到列headerText
                string columnHeadText = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                // The status column is told apart by its header text. A click anywhere else copies
                // the whole row into param.
                if (columnHeadText != Oblara.obleTix.HMark.stra[3218])
                {
                    param.Clear();
                    for (int m = 0; m < dataGridView1.ColumnCount; m++)
                    {
                        // The list is cleared first, so param holds exactly ColumnCount entries
                        // from a single row.
                        param.Add(dataGridView1.Rows[e.RowIndex].Cells[m].Value.ToString());
                    }
                }
                else
                {
                    // Cell 0 is the ID column, so the chosen ID is the same key that nvc uses.
                    ChooseID = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    if (nvc.HasKeys())
                    {

                        if (nvc.GetValues(ChooseID) != null)
                        {
                            if (nvc.GetValues(ChooseID).Length != 0)
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception from the click is shown in a message box with the stra[3204]
                // caption, and the grid is left as it was.
                MessageBox.Show(ex.Message, Oblara.obleTix.HMark.stra[3204], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 移除选中的终端，并对剩余终端重新编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Gets the same columns in the same order as CreateDataGridView, so the surviving rows
            // can be copied across by index.
            DataTable Realtable = new DataTable();
            Realtable.Columns.Add(Oblara.obleTix.HMark.stra[3201]);
            Realtable.Columns.Add(Oblara.obleTix.HMark.stra[3205]);
            Realtable.Columns.Add(Oblara.obleTix.HMark.stra[3208]);
            Realtable.Columns.Add(Oblara.obleTix.HMark.stra[3212]);
            Realtable.Columns.Add(Oblara.obleTix.HMark.stra[3215]);
            Realtable.Columns.Add(Oblara.obleTix.HMark.stra[3217]);
            Realtable.Columns.Add(Oblara.obleTix.HMark.stra[3218]);
            // When there are no rows or no selection, a message is shown and the table and nvc
            // stay as they are.
            if (dataGridView1.Rows.Count == 0 || dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show(Oblara.obleTix.HMark.stra[3220]);
                return;

            }
            else
            {
                // Surviving rows are renumbered 1, 2, 3… and nextID ends one past the last ID, so
                // Add continues the sequence. For example, with 4 rows and row 2 deleted, rows 1, 3
                // and 4 become 1, 2 and 3, and nextID becomes 4.
                nextID = 1;
                NameValueCollection renumbered = new NameValueCollection();
                // Rows are walked in display order, so the new IDs follow the old order.
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    DataRow tableRow = Realtable.NewRow();
                    // A row is kept unless its ID cell matches the ID cell of some selected row.
                    bool isCheck = true;
                    //与选中的每一行进行比对，确定该行是否被选中
                    foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    {
                        //如果该行是选中行，则将结果标为false
                        if (dr.Cells[0].Value == row.Cells[0].Value)
                        {
                            isCheck = false;
                        }
                    }
                    //未被选中的行保留下来
                    if (isCheck)
                    {
                        // The ID column is renumbered, and the terminal's files in nvc move to
                        // the new ID with it.
                        tableRow[0] = nextID;
                        foreach (string file in nvc.GetValues(dr.Cells[0].Value.ToString()) ?? new string[0])
                            renumbered.Add(nextID.ToString(), file);
                        // Copies columns 1 to 6, so each terminal's settings and status survive
                        // the renumbering.
                        for (int k = 1; k < dr.Cells.Count; k++)
                        {
                            tableRow[k] = dr.Cells[k].Value;
                        }
                        Realtable.Rows.Add(tableRow);
                        nextID++;
                    }
                }

                // The new collection is built apart from the old one and swapped in only at the
                // end. Otherwise a new key, for example old ID 3 renumbered to 2, could mix with
                // an old key still waiting to be read, such as the deleted row's 2.
                nvc = renumbered;
                // Rebinding to the new table replaces the grid contents and clears the old
                // selection.
                dataGridView1.DataSource = Realtable;
            }
        }

        /// <summary>
        /// 将选中终端的标签文件和参数文件发送到终端
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            //存放需要下载的前两个文件
            string filePath;
            // count selects which of the terminal's nvc files is being sent: 0 for the label file,
            // 1 for the parameter file. download counts what is reported to the terminal at the
            // end.
            int count = 0;
            int download = 0;
            // Same guard as delete: no rows or no selection shows a message and nothing is sent.
            if (dataGridView1.Rows.Count == 0 || dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show(Oblara.obleTix.HMark.stra[3225]);
                return;

            }
            else
            {
                // Every selected row is sent to this one endpoint, built from the stra[3236]
                // address and port 9200. The port columns in the grid are not read here.
                IPAddress ipAddress = IPAddress.Parse(Oblara.obleTix.HMark.stra[3236]);
                IPEndPoint iep = new IPEndPoint(ipAddress, 9200);

                // Each selected terminal goes through the two-file loop below, and count is reset
                // for each one.
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    List<string> name = new List<string>();   //存放下载的显示文件名
                    List<string> value = new List<string>();  //存放下载的替换文本值
                    bool docRow = false;

                    try
                    {
                        // Each of the two files is sent over its own connection: the file name
                        // first, then the content.
                        while (count < 2)
                        {
                            // If the ID has no nvc entry, GetValues returns null and indexing it
                            // throws. The outer catch then shows stra[3248] and stops the whole
                            // download loop.
                            filePath = nvc.GetValues(row.Cells[0].Value.ToString())[count];
                            Socket clientSocket = null;
                            try
                            {
                                string fileName = new FileInfo(filePath).Name;



                                // Only the bare file name is sent, without its directory, encoded
                                // as UTF-8.
                                byte[] buffer1 = Encoding.UTF8.GetBytes(fileName);
                                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                clientSocket.Connect(iep);

                                //发送文件名
                                clientSocket.Send(buffer1);
                                // The count goes up once per file name sent, before the content
                                // goes out. A failure after this point still leaves the file
                                // counted.
                                download++;

                                // Name and content go out as separate Send calls with no length
                                // prefix or delimiter. This 100 ms pause is the only gap between
                                // them on the stream.
                                Thread.Sleep(100);
                                string text;
                                // The whole file is read as text and encoded again as UTF-8, so
                                // the bytes sent can differ from the file's bytes when the file
                                // uses another encoding.
                                using (StreamReader reader = new StreamReader(filePath))
                                {
                                    text = reader.ReadToEnd();
                                }
                                byte[] buffer = Encoding.UTF8.GetBytes(text);

                                //发送文件内容
                                clientSocket.Send(buffer);
                                // Only the first file, the label, is read as XML to find out
                                // whether a record file has to follow.
                                if (count == 0)
                                {
                                    LabelName = fileName;
                                    XmlDocument doc = new XmlDocument();
                                    doc.Load(filePath);
                                    XmlElement docRoot = doc.DocumentElement;

                                    XmlNode labelattribute = docRoot.SelectSingleNode(Oblara.obleTix.HMark.stra[3240]);
                                    // The block count comes from the stra[3238] attribute of the
                                    // stra[3240] node. A missing node or a value that is not a
                                    // number throws into the catch below, which drops the rest of
                                    // this terminal.
                                    int labelcount = Int32.Parse(labelattribute.Attributes[Oblara.obleTix.HMark.stra[3238]].Value);

                                    // A second reader opens the same file because XmlReader only
                                    // moves forward. CloseInput makes disposing the XmlReader also
                                    // close this StreamReader.
                                    StreamReader xmlread = new StreamReader(filePath);
                                    using (XmlReader xmlreader = XmlReader.Create(xmlread, new XmlReaderSettings { CloseInput = true }))
                                    {
                                        // For each block the reader moves forward to the
                                        // stra[3256] flag, then to stra[3228], then to stra[3242].
                                        // The elements therefore have to appear in this order in
                                        // the file, or a search runs past later blocks.
                                        for (int i = 0; i < labelcount; i++)
                                        {
                                            if (xmlreader.ReadToFollowing(Oblara.obleTix.HMark.stra[3256]))
                                            {
                                                if (xmlreader.Read())
                                                {
                                                    try
                                                    {
                                                        // A flag that is not a number is shown in a message
                                                        // box and skipped, and the reader goes on to the
                                                        // name and value.
                                                        if (Int32.Parse(xmlreader.Value) > 0)
                                                        {
                                                            // Any block with a positive flag sets docRow; a later
                                                            // non-positive one leaves it set.
                                                            docRow = true;
                                                        }
                                                    }
                                                    catch (Exception e1)
                                                    {
                                                        MessageBox.Show(e1.Message);
                                                    }

                                                }
                                                if (xmlreader.ReadToFollowing(Oblara.obleTix.HMark.stra[3228]))
                                                {
                                                    if (xmlreader.Read())
                                                    {
                                                        // Names and values are added only when their element
                                                        // and text are found, so the two lists stay the same
                                                        // length only if every block has both.
                                                        name.Add(xmlreader.Value);
                                                    }
                                                }
                                                if (xmlreader.ReadToFollowing(Oblara.obleTix.HMark.stra[3242]))
                                                {
                                                    if (xmlreader.Read())
                                                    {
                                                        value.Add(xmlreader.Value);
                                                    }
                                                }
                                            }
                                        }
                                        if (docRow == true)
                                        {
                                            clientSocket.Close();
                                            //由于终端的接收机制，第三波文件需要另开一个连接    或者等待1秒钟方可
                                            clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                            clientSocket.Connect(iep);



                                            // Empty start, step and end values send WriteData to
                                            // its data-source lookup or its single default row.
                                            // The collected names and values serve as the column
                                            // names and queries, and the returned bool is not
                                            // checked.
                                            WriteData(name, value,"","","");
                                            name.Clear();
                                            value.Clear();
                                            //存放标签名
                                            byte[] buffer2 = Encoding.UTF8.GetBytes(LabelName.Substring(0, LabelName.Length - 4) + Oblara.obleTix.HMark.stra[3250]);
                                            clientSocket.Send(buffer2);
                                            Thread.Sleep(100);

                                            string recordText = string.Empty;
                                            // The record content is read from the stra[3244] path
                                            // and sent on the new connection as UTF-8. The record
                                            // file counts as one more download.
                                            using (System.IO.StreamReader recordReader = new System.IO.StreamReader(File.OpenRead(Oblara.obleTix.HMark.stra[3244])))
                                            {
                                                recordText = recordReader.ReadToEnd();
                                                byte[] buffer3 = Encoding.UTF8.GetBytes(recordText);
                                                clientSocket.Send(buffer3);
                                                download++;
                                            }

                                            // Reset so the parameter file (count 1) never opens
                                            // the record step.
                                            docRow = false;
                                        }
                                    }
                                }
                                // Closes whichever connection is open at this point: the first
                                // one, or the new one opened for the record.
                                clientSocket.Close();
                                count++;
                            }
                            catch
                            {
                                // Any failure while sending or reading XML closes the socket,
                                // shows stra[3246] and leaves the two-file loop, so the terminal's
                                // remaining file is skipped and the next selected row is tried.
                                if (clientSocket != null) clientSocket.Close();
                                MessageBox.Show(Oblara.obleTix.HMark.stra[3246]);
                                break;
                            }

                        }
                        // Also runs after the inner break, so the next terminal starts again at
                        // its label file.
                        count = 0;

                    }
                    catch
                    {
                        // A failure outside the inner try stops the loop over selected rows. The
                        // count message below is still sent.
                        MessageBox.Show(Oblara.obleTix.HMark.stra[3248]);
                        break;
                    }
                }
                //通知终端下载的文件数量
                string countMessage = Oblara.obleTix.HMark.stra[3254] + download;
                byte[] countBuffer = Encoding.UTF8.GetBytes(countMessage);
                // The count goes over its own connection, opened after all file connections are
                // closed.
                Socket countSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    countSocket.Connect(iep);
                    countSocket.Send(countBuffer);
                    countSocket.Close();
                    MessageBox.Show(Oblara.obleTix.HMark.stra[3258]);
                }
                catch
                {
                    // An unreachable terminal gets the message of a failed file instead of an
                    // unhandled exception.
                    countSocket.Close();
                    MessageBox.Show(Oblara.obleTix.HMark.stra[3246]);
                }
            }
        }

        /// <summary>
        /// 关闭前将终端信息列保存到文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownTerminal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The table is saved when the form closes, whatever the close reason. An empty table
            // deletes the saved list instead.
            saveDataGirdViewTOFile((DataTable)dataGridView1.DataSource);
        }


        /// <summary>
        /// 编辑或者新增终端后，刷新
        /// </summary>
        /// <param name="name">终端名称</param>
        /// <param name="type">终端类型</param>
        /// <param name="comunication">终端连接方式类型</param>
        /// <param name="port">端口</param>
        /// <param name="portNum">端口号</param>
        public void Add(string name, string type, string comunication, string port, string portNum)
        {
            // Expects the DataTable set by CreateDataGridView or btnDelete_Click, and changes it
            // in place.
            DataTable Realtable = (DataTable)dataGridView1.DataSource;

            // The new row takes nextID and starts with the stra[3224] status. Only reDataGridView
            // switches it to the stra[3260] mark.
            Realtable.Rows.Add(nextID, name, type, comunication, port, portNum, Oblara.obleTix.HMark.stra[3224]);

            // When the list is reloaded from file, nvc was filled under this same nextID just
            // before, so the status switches to the downloaded mark.
            if (nvc.GetValues(nextID.ToString()) != null)
            {
                // reDataGridView finds the row at nextID - 1, which is the row just added as long
                // as IDs are contiguous.
                reDataGridView(nextID.ToString());
            }
            nextID++;
        }

        /// <summary>
        /// 将编辑终端信息后，对应的终端刷新信息
        /// </summary>
        /// <param name="param">前端添加对话框中终端信息，包括名称、类型、连接方式、端口类型、端口号</param>
        public void Edit(List<string> param)
        {

            // The new row is built in the same table, so it gets the same seven columns.
            DataTable Realtable = (DataTable)dataGridView1.DataSource;
            DataRow tableRow = Realtable.NewRow();
            // Copies the first six entries of param (ID and five settings). param needs at least
            // six entries or the indexer throws. The status is worked out again below instead of
            // being copied.
            for (int k = 0; k < Realtable.Columns.Count - 1; k++)
            {
                tableRow[k] = param[k];
                Console.Out.Write(tableRow[k].ToString());
            }
            // The status becomes the stra[3260] mark when the ID has files in nvc, and stra[3224]
            // otherwise.
            if (nvc.HasKeys())
            {
                if (nvc.GetValues(tableRow[0].ToString()) != null)
                {
                    tableRow[6] = Oblara.obleTix.HMark.stra[3260];
                }
                else
                {
                    tableRow[6] = Oblara.obleTix.HMark.stra[3224];
                }
            }
            else
            {
                tableRow[6] = Oblara.obleTix.HMark.stra[3224]; ;
            }
            // The edited row is inserted just before the old one, which moves the old row down one
            // place and removes it there. Example: ID 3 is inserted at index 2, and the old row,
            // now at index 3, is removed.
            Realtable.Rows.InsertAt(tableRow, int.Parse(tableRow[0].ToString()) - 1);
            Realtable.Rows.RemoveAt(int.Parse(tableRow[0].ToString()));
            dataGridView1.DataSource = Realtable;

        }

        /// <summary>
        /// 将下载成功的终端的状态信息改变（已√）
        /// </summary>
        /// <param name="st">下载的终端的ID</param>
        private void reDataGridView(string st)
        {
            DataTable Realtable = (DataTable)dataGridView1.DataSource;
            // The row index is ID - 1. An ID of 0 or above the row count throws, and a non-numeric
            // ID makes int.Parse throw.
            Realtable.Rows[int.Parse(st) - 1].SetField<string>(6, Oblara.obleTix.HMark.stra[3260]);
            dataGridView1.DataSource = Realtable;
        }

        /// <summary>
        /// 终端下载增加标签信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="LabelLoad"></param>
        /// <param name="ParamLoad"></param>
        public void AddDownLoad(string id, string LabelLoad, string ParamLoad)
        {
            // Removing first leaves the ID with exactly two values, label then parameter, so
            // calling this again replaces the files instead of adding to them.
            nvc.Remove(id);
            nvc.Add(id, LabelLoad);
            nvc.Add(id, ParamLoad);
            reDataGridView(id);
        }

        /// <summary>
        /// Builds a record XML under the stra[3278] root and saves it to the base directory under
        /// RecordFileName with the stra[4312] suffix. The rows come from the first data-source
        /// connection in the stra[4314] record file when one exists, and otherwise from a number
        /// range or one default row. Any exception is logged and gives false. The caller chooses
        /// what the last three arguments mean.
        /// </summary>
        public static bool WriteData(List<string> columnName,List<string> QuerySql,string InitialValue,string AddedValue,string EndValue)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateXmlDeclaration(Oblara.obleTix.HMark.stra[3262], Oblara.obleTix.HMark.stra[3264], "");
            XmlElement root = doc.CreateElement(Oblara.obleTix.HMark.stra[3278]);
            doc.AppendChild(node);
            doc.AppendChild(root);
            XmlElement rowData = null;
            XmlElement colData = null;
            string conn = "";  //数据连接
            string tempFilePath = "";
            try
            {
                // The input is the stra[4314] record file. The output written at the end uses the
                // stra[4312] suffix, so the input is not overwritten.
                tempFilePath = AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4314];
                XmlDocument readXml = new XmlDocument();
                readXml.Load(tempFilePath);
                //读取XML文件
                XmlElement RootXml = readXml.DocumentElement;
                if (RootXml != null)
                {
                    XmlNode dataSourceNode = RootXml.SelectSingleNode(Oblara.obleTix.HMark.stra[3292]);
                    if (dataSourceNode != null)
                    {
                        try
                        {
                            //数据源文件路径
                            XmlNodeList datasource = dataSourceNode.ChildNodes;
                            // The first data-source child that has child nodes and yields a
                            // non-empty stra[3320] text wins. The inner loop only checks that the
                            // child has nodes, then reads from the child itself.
                            foreach (XmlNode node1 in datasource)
                            {
                                XmlNodeList info = node1.ChildNodes;
                                foreach (XmlNode node2 in info)
                                {
                                    XmlElement ele = (XmlElement)node1;
                                    try
                                    {
                                        // A missing connection element leaves conn empty, and the
                                        // next data-source child is tried.
                                        conn = ele.SelectSingleNode(Oblara.obleTix.HMark.stra[3320]).InnerXml;
                                    }
                                    catch
                                    {

                                    }
                                    break;
                                }
                                if (conn != "" && conn != string.Empty)
                                {
                                    break;
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }



                // With no connection, the rows come from the arguments or from a single fixed row.
                if (conn == "")
                {
                    //如果没有数据源，则就传入InitialValus、AddedValue、EndValue三个值
                    if (InitialValue != "" && AddedValue != "")
                    {
                        // The start value's length sets the zero padding, so leading zeros are
                        // kept on every value.
                        int length = InitialValue.Length;
                        long value = Int64.Parse(InitialValue);
                        long add = Int64.Parse(AddedValue);
                        long end = Int64.Parse(EndValue);
                        // The end value is excluded. Example: start "0005", step "5", end "20"
                        // gives m = 5, 10, 15, texts "0005", "0010", "0015", and row numbers (m -
                        // 5 + 5) / 5 = 1, 2, 3. A value that is not a number throws into the
                        // catch, which returns false.
                        for (long m = value; m < end; m += add)
                        {
                            rowData = doc.CreateElement(Oblara.obleTix.HMark.stra[3294]);
                            rowData.SetAttribute(Oblara.obleTix.HMark.stra[3304], ((m - value + add) / add).ToString());

                            colData = doc.CreateElement(Oblara.obleTix.HMark.stra[3314]);
                            XmlAttribute attr = rowData.OwnerDocument.CreateAttribute(Oblara.obleTix.HMark.stra[3203]);
                            attr.Value = Oblara.obleTix.HMark.stra[3310];
                            colData.Attributes.Append(attr);
                            colData.InnerText = m.ToString().PadLeft(length, '0');

                            rowData.AppendChild(colData);
                            root.AppendChild(rowData);
                        }
                    }
                    else
                    {
                        // When a range value is missing, exactly one row is written, with row
                        // number stra[3206] and one fixed column.
                        rowData = doc.CreateElement(Oblara.obleTix.HMark.stra[3294]);
                        rowData.SetAttribute(Oblara.obleTix.HMark.stra[3304], Oblara.obleTix.HMark.stra[3206]);

                        colData = doc.CreateElement(Oblara.obleTix.HMark.stra[3314]);
                        XmlAttribute attr = rowData.OwnerDocument.CreateAttribute(Oblara.obleTix.HMark.stra[3203]);
                        attr.Value = Oblara.obleTix.HMark.stra[3322];
                        colData.Attributes.Append(attr);
                        colData.InnerText = Oblara.obleTix.HMark.stra[3330];

                        rowData.AppendChild(colData);
                        root.AppendChild(rowData);
                    }
                }
                else
                {
                    //如果存在数据源文件
                    if (File.Exists(conn))
                    {
                        DataTable table = new DataTable();
                        //如果有数据文件则获取第一个数据文件
                        List<DataSourceConnItem> items = ConnectionHistory.GetInstance().GetConnHistoryList();
                        //得到Excel文件的指定页的数据
                        table = GetSheetDataFrom(conn, items[0].TableName);

                        List<List<string>> list = new List<List<string>>();
                        for (int i = 0; i < columnName.Count; i++)
                        {
                            // One list is built per requested column, by header name. A name
                            // missing from the sheet throws. ToList runs at once, so the lambda
                            // reads the current i.
                            list.Add(table.AsEnumerable().Select(r => r.Field<string>(columnName[i])).ToList());
                        }

                        // Row numbers start at 1. All lists come from the same table, so
                        // list[0].Count is the row count for every column.
                        for (int i = 1; i < list[0].Count + 1; i++)
                        {
                            rowData = doc.CreateElement(Oblara.obleTix.HMark.stra[3294]);
                            rowData.SetAttribute(Oblara.obleTix.HMark.stra[3304], i.ToString());
                            for (int j = 0; j < list.Count; j++)
                            {
                                row.col = columnName[j];
                                colData = doc.CreateElement(Oblara.obleTix.HMark.stra[3332]);
                                XmlAttribute attr = rowData.OwnerDocument.CreateAttribute(Oblara.obleTix.HMark.stra[3203]);
                                attr.Value = row.col;
                                colData.Attributes.Append(attr);
                                colData.InnerText = list[j][i - 1];

                                rowData.AppendChild(colData);
                            }
                            root.AppendChild(rowData);
                        }
                    }
                    else
                    {
                        //如果没有数据文件则读取数据库
                        List<string[]> arr = new List<string[]>();
                        int iopackage = 1;

                        // Each query opens and closes the connection, and only the first column of
                        // each result is kept, as text.
                        SqlConnection sc = new SqlConnection(conn);
                        for (int i = 0; i < QuerySql.Count; i++)
                        {
                            List<string> li = new List<string>();
                            sc.Open();
                            SqlCommand comm = new SqlCommand(QuerySql[i], sc);

                            SqlDataReader dr = comm.ExecuteReader();
                            while (dr.Read())
                            {
                                li.Add(dr.GetValue(0).ToString());
                                iopackage++;
                            }
                            arr.Add(li.ToArray());
                            iopackage = 1;
                            sc.Close();
                        }
                        // The row count comes from the first query. A later query with fewer rows,
                        // or fewer queries than column names, makes arr[j][i] throw, and the
                        // method returns false.
                        for (int i = 0; i < arr[0].Length; i++)
                        {
                            rowData = doc.CreateElement(Oblara.obleTix.HMark.stra[3294]);
                            rowData.SetAttribute(Oblara.obleTix.HMark.stra[3304], (i+1).ToString());
                            for (int j = 0; j < columnName.Count; j++)
                            {
                                row.col = columnName[j];
                                colData = doc.CreateElement(Oblara.obleTix.HMark.stra[3340]);
                                XmlAttribute attr = rowData.OwnerDocument.CreateAttribute(Oblara.obleTix.HMark.stra[3203]);
                                attr.Value = row.col;
                                colData.Attributes.Append(attr);
                                colData.InnerText = arr[j][i];

                                rowData.AppendChild(colData);
                            }
                            root.AppendChild(rowData);
                        }
                    }
                }
                //保存到临时的XML文件，以便下载
                doc.Save(AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312]);
                return true;
            }
            catch (Exception e1)
            {
                // The full exception text goes to SimpleLog, and the caller only sees false.
                SimpleLog.Log(e1.ToString());
                return false;
            }

        }

        /// <summary>
        /// 获取Excel文件的第一张表名
        /// </summary>
        /// <param name="excelFileName">完整路径名包含后缀</param>
        /// <returns>表名 出错则返回空，strExcelFileName文件不存在也返回空</returns>

        public static string GetExcelFirstTableName(string excelFileName)
        {
            // Stays null when the file is missing or both connection attempts fail.
            string firstTableName = null;
            if (File.Exists(excelFileName))
            {
                try
                {
                    // The first attempt uses the stra[3350] connection prefix. Any failure falls
                    // through to the stra[3368]/stra[3436] connection string.
                    using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Oblara.obleTix.HMark.stra[3350] + excelFileName))
                    {
                        conn.Open();
                        DataTable sheetTable = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                        // In the OLE DB Tables schema the third column is TABLE_NAME, and the
                        // first row is taken as the first sheet.
                        firstTableName = sheetTable.Rows[0][2].ToString().Trim();
                    }
                }
                catch
                {
                    try
                    {
                        using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Oblara.obleTix.HMark.stra[3368] + excelFileName + Oblara.obleTix.HMark.stra[3436]))
                        {
                            conn.Open();
                            DataTable sheetTable = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                            firstTableName = sheetTable.Rows[0][2].ToString().Trim();
                        }
                    }
                    catch (Exception e)
                    {
                        // A second failure is shown to the user, and null is returned.
                        MessageBox.Show(e.Message);
                    }
                }

            }
            if (string.IsNullOrEmpty(firstTableName))
            {
                return firstTableName;
            }
            //返回值的末尾总是有$这个字符串,要移除才能和其他方法一致
            return firstTableName.Substring(0, firstTableName.Length - 1);

        }

        /// <summary>
        /// 从Excel文件读取数据，返回DataTable中
        /// </summary>
        /// <param name="xlsxFile">Excel文件名包含后缀</param>
        /// <param name="sheetname">表名</param>
        /// <returns>数据</returns>
        public static DataTable GetSheetDataFrom(string xlsxFile, string sheetname)
        {
            // Throws FileNotFoundException with the stra[3456] message instead of returning null.
            if (!File.Exists(xlsxFile))
                throw new FileNotFoundException(Oblara.obleTix.HMark.stra[3456]);

            //使用共享读写方式打开流
            Stream fs = new MemoryStream(File.ReadAllBytes(xlsxFile));

            IWorkbook book = null;
            // XSSF is used when the stra[3530] text appears after the first character of the file
            // name. Otherwise the file is opened with HSSF.
            if (xlsxFile.IndexOf(Oblara.obleTix.HMark.stra[3530]) > 0) // 2007 版本 
                book = new XSSFWorkbook(fs);
            else  //2003版本
                book = new HSSFWorkbook(fs);

            DataTable xlsxData = new DataTable();
            ISheet sheet = null;
            // An empty sheet name selects the first sheet.
            if (sheetname.Length == 0)
                sheet = book.GetSheetAt(0);
            else
            {
                sheet = book.GetSheet(sheetname);
            }
            // An unknown sheet name returns null, not an empty table, so callers must check for
            // it.
            if (sheet == null)
                return null;

            //默认按第一行是标题行处理
            IRow header = sheet.GetRow(0);
            //最后一列下标加一，等于数据总列数
            int columns = header.LastCellNum;

            //列名
            for (int i = header.FirstCellNum; i < columns; ++i)
            {
                // The header text becomes the column name. An empty header cell in the range
                // throws, and DataTable rejects duplicate header names.
                DataColumn column = new DataColumn(header.GetCell(i).ToString());
                xlsxData.Columns.Add(column);
            }
            //最后一行下标总等于行数（数据+标题行），不用加一
            int rowNumber = sheet.LastRowNum;

            // Starts on the row after the first one. LastRowNum is the index of the last row, so
            // the comparison includes it.
            for (int rn = sheet.FirstRowNum + 1; rn <= rowNumber; ++rn) // 从下标第一开始行处理
            {
                IRow rowdata = sheet.GetRow(rn);
                if (rowdata == null)
                    continue;    //去除空白行

                //每行数据内容
                DataRow dr = xlsxData.NewRow();
                for (int i = rowdata.FirstCellNum; i < columns; ++i)
                {
                    // Cells left of the header's first cell, and missing cells, are skipped, so
                    // their columns stay DBNull.
                    if (i < header.FirstCellNum || rowdata.GetCell(i) == null)
                        continue;    //去除空白单元格

                    // The cell is stored under the header's column, counted from the header's
                    // first cell.
                    dr[i - header.FirstCellNum] = rowdata.GetCell(i).ToString();
                }
                // A row that exists but has no cells in the header range is still added, as an
                // empty row.
                xlsxData.Rows.Add(dr);

            }
            // Closes the memory stream. The workbook was read from it while building the table.
            fs.Close();

            return xlsxData;
        }

        /// <summary>
        /// 将datatabel保存到文件
        /// </summary>
        /// <param name="dtblData">终端下载的表格数据</param>
        private void saveDataGirdViewTOFile(DataTable dtblData)
        {

            // With an empty table nothing is written, and the previously saved list file is
            // deleted, so the deleted terminals do not come back.
            if (dtblData.Rows.Count > 0)
            {
                // Writes one stra[3294] element per grid row under a stra[3540] root, to the
                // stra[3754] path that reCreateDataGridView reads.
                XmlDocument xmlDoc = new XmlDocument();
                XmlNode node = xmlDoc.CreateXmlDeclaration(Oblara.obleTix.HMark.stra[3262], Oblara.obleTix.HMark.stra[3264], "");
                xmlDoc.AppendChild(node);

                XmlElement xmlElem = xmlDoc.CreateElement(Oblara.obleTix.HMark.stra[3540]);
                xmlDoc.AppendChild(xmlElem);

                // The ID and the five settings are saved, but the status column is not. On load,
                // Add works the status out again from nvc.
                for (int i = 0; i < dtblData.Rows.Count; i++)
                {
                    XmlElement rowData = xmlDoc.CreateElement(Oblara.obleTix.HMark.stra[3294]);


                    XmlDocumentHelper.AddXmlElement(rowData, Oblara.obleTix.HMark.stra[3201], dtblData.Rows[i][0].ToString());

                    XmlDocumentHelper.AddXmlElement(rowData, Oblara.obleTix.HMark.stra[3560], dtblData.Rows[i][1].ToString());
                    XmlDocumentHelper.AddXmlElement(rowData, Oblara.obleTix.HMark.stra[3582], dtblData.Rows[i][2].ToString());
                    XmlDocumentHelper.AddXmlElement(rowData, Oblara.obleTix.HMark.stra[3606], dtblData.Rows[i][3].ToString());
                    XmlDocumentHelper.AddXmlElement(rowData, Oblara.obleTix.HMark.stra[3632], dtblData.Rows[i][4].ToString());
                    XmlDocumentHelper.AddXmlElement(rowData, Oblara.obleTix.HMark.stra[3654], dtblData.Rows[i][5].ToString());

                    XmlElement child1 = xmlDoc.CreateElement(Oblara.obleTix.HMark.stra[3676]);
                    // Label path [0] and parameter path [1] are saved in that order. A terminal
                    // without files gets two empty elements.
                    if (nvc.GetValues(dtblData.Rows[i][0].ToString()) != null)
                    {
                        XmlDocumentHelper.AddXmlElement(child1, Oblara.obleTix.HMark.stra[3698], nvc.GetValues(dtblData.Rows[i][0].ToString())[0]);
                        XmlDocumentHelper.AddXmlElement(child1, Oblara.obleTix.HMark.stra[3730], nvc.GetValues(dtblData.Rows[i][0].ToString())[1]);
                    }
                    else
                    {
                        XmlElement data1 = xmlDoc.CreateElement(Oblara.obleTix.HMark.stra[3698]);
                        XmlElement data2 = xmlDoc.CreateElement(Oblara.obleTix.HMark.stra[3730]);
                        child1.AppendChild(data1);
                        child1.AppendChild(data2);
                    }
                    rowData.AppendChild(child1);

                    xmlElem.AppendChild(rowData);
                }
                xmlDoc.Save(Oblara.obleTix.HMark.stra[3754]);
            }
            else
            {
                if (File.Exists(Oblara.obleTix.HMark.stra[3754])) File.Delete(Oblara.obleTix.HMark.stra[3754]);
            }
        }

        /// <summary>
        /// 得到终端下载列表文件，对终端的属性进行赋值
        /// </summary>
        private void reCreateDataGridView()
        {
            String name = "", type = "", comunication = "", port = "", portNum = "";


            string tempFilePath2 = "";
            try
            {
                // Same path that saveDataGirdViewTOFile writes.
                tempFilePath2 = Oblara.obleTix.HMark.stra[3754];
                XmlDocument readxml = new XmlDocument();
                // A missing or unreadable file throws into the empty catch, leaving the grid with
                // no rows.
                readxml.Load(tempFilePath2);
                XmlElement rootxml = readxml.DocumentElement;
                if (rootxml.ChildNodes.Count > 0)
                {
                    // Each child of the root becomes one terminal, in file order. The saved ID
                    // element is not read, so Add numbers the rows 1, 2, 3… again.
                    foreach (XmlNode node in rootxml.ChildNodes)
                    {
                        foreach (XmlNode node1 in node.ChildNodes)
                        {
                            string s = node1.Name;

                            if (s == Oblara.obleTix.HMark.stra[3676])
                            {
                                XmlNode labelNode = node1.SelectSingleNode(Oblara.obleTix.HMark.stra[3698]);
                                XmlNode paramNode = node1.SelectSingleNode(Oblara.obleTix.HMark.stra[3730]);
                                // Empty elements written for terminals without files are skipped,
                                // so those terminals get no nvc entry. The key is nextID, the ID Add
                                // is about to assign to this row.
                                if (labelNode.InnerText.Length > 1)
                                {
                                    nvc.Add(nextID.ToString(), labelNode.InnerText);
                                    nvc.Add(nextID.ToString(), paramNode.InnerText);
                                }
                            }
                            else if (s == Oblara.obleTix.HMark.stra[3560])
                            {
                                // The five setting variables are declared outside the loop, so an
                                // element missing from one row keeps the value from the row
                                // before.
                                name = node1.InnerText;
                            }
                            else if (s == Oblara.obleTix.HMark.stra[3582])
                            {
                                type = node1.InnerText;
                            }
                            else if (s == Oblara.obleTix.HMark.stra[3606])
                            {
                                comunication = node1.InnerText;
                            }
                            else if (s == Oblara.obleTix.HMark.stra[3632])
                            {
                                port = node1.InnerText;
                            }
                            else if (s == Oblara.obleTix.HMark.stra[3654])
                            {
                                portNum = node1.InnerText;
                            }
                        }
                        // Called after all of the row's children are read, so the nvc entry made
                        // above under nextID is already there when Add checks it.
                        Add( name,  type,  comunication,  port,  portNum);

                    }
                }
                else
                {
                    return;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// 获取终端下载类示例
        /// </summary>
        public String Content
        {
            get
            {
                // Returns the fixed stra[3776] entry.
                return Oblara.obleTix.HMark.stra[3776];
            }
        }

        /// <summary>
        /// 将参数以XML形式输出
        /// </summary>
        /// <returns></returns>
        public static bool GenerateXML()
        {
            string tempFilePath = "";
            // Reads from the base directory under stra[3784]. A missing file makes doc.Load throw
            // out of this method, because it is not inside a try.
            tempFilePath = System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3784] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4314];

            XmlDocument doc = new XmlDocument();
            doc.Load(tempFilePath);
            XmlElement RootXml = doc.DocumentElement;

            if (RootXml != null)
            {
                // var_node only tells whether at least one stra[3796] node exists. varNodes holds
                // all of them.
                XmlNode var_node = RootXml.SelectSingleNode(Oblara.obleTix.HMark.stra[3796]);
                XmlNodeList varNodes = RootXml.SelectNodes(Oblara.obleTix.HMark.stra[3796]);
                string filePath = "";
                string user = "";
                string key = "";
                // The data-source block is read only when the root's inner XML contains the
                // stra[3806] text.
                if(RootXml.InnerXml.Contains(Oblara.obleTix.HMark.stra[3806])==true)
                {
                    //数据源文件路径
                    XmlNode dataSourceNode = RootXml.SelectSingleNode(Oblara.obleTix.HMark.stra[3292]);
                    if (dataSourceNode != null)
                    {
                        try
                        {
                            XmlNodeList datasource = dataSourceNode.ChildNodes;
                            foreach (XmlNode node1 in datasource)
                            {
                                XmlNodeList info = node1.ChildNodes;
                                foreach (XmlNode node2 in info)
                                {
                                    XmlElement ele = (XmlElement)node1;
                                    try
                                    {
                                        // The three reads stop at the first missing element.
                                        // Example: without stra[3826], filePath is set but user
                                        // and key stay empty.
                                        filePath = ele.SelectSingleNode(Oblara.obleTix.HMark.stra[3806]).InnerXml;
                                        user = ele.SelectSingleNode(Oblara.obleTix.HMark.stra[3826]).InnerXml;
                                        key = ele.SelectSingleNode(Oblara.obleTix.HMark.stra[3852]).InnerXml;
                                    }
                                    catch
                                    {

                                    }
                                    break;
                                }
                                if (filePath != "" && filePath != string.Empty)
                                {
                                    break;
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }

                

                if (var_node != null)
                {
                    List<string> name; 
                    try
                    {
                        name = new List<string>();
                        // Names come from each variable's stra[3228] element. Empty or missing
                        // ones are skipped, so the name and content lists can differ in length.
                        for (int i = 0; i < varNodes.Count; i++)
                        {
                            try
                            {
                                string s = varNodes[i].SelectSingleNode(Oblara.obleTix.HMark.stra[3228]).InnerXml;
                                if (s != "" && s != null)
                                {
                                    name.Add(s);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                        name = null;
                    }

                    List<string> content;
                    try
                    {
                        content = new List<string>();
                        for (int i = 0; i < varNodes.Count; i++)
                        {
                            try
                            {
                                string s = varNodes[i].SelectSingleNode(Oblara.obleTix.HMark.stra[3242]).InnerXml;
                                if (s != "" && s != null)
                                {
                                    content.Add(s);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                        content = null;
                    }
                    // WriteExcelData runs only when some content was found, and its result is
                    // ignored. WriteData then writes to the same output path, so its file replaces
                    // the one from WriteExcelData.
                    if (content.Count > 0)
                    {
                        WriteExcelData(name, content);
                    }
                    // The data-source path, user and key go in as InitialValue, AddedValue and
                    // EndValue.
                    if (!WriteData(name, content,filePath,user,key ))
                    {
                        return false;
                    }

                }
            }
            // Returns true when there is no root or no variable node. Only a failed WriteData
            // gives false.
            return true;
        }

        public static bool WriteExcelData(List<string> columnName, List<string> QuerySql)
        {

            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration(Oblara.obleTix.HMark.stra[3262], Oblara.obleTix.HMark.stra[3264], "");
                XmlElement root = doc.CreateElement(Oblara.obleTix.HMark.stra[3278]);
                doc.AppendChild(node);
                doc.AppendChild(root);
                // QuerySql[0] is used as the workbook path. A missing file throws into the catch,
                // which returns false.
                if (!File.Exists(QuerySql[0])) throw new FileNotFoundException(Oblara.obleTix.HMark.stra[3456]);

                List<DataTable> dataTableList = new List<DataTable>();
                Stream fs = new MemoryStream(File.ReadAllBytes(QuerySql[0]));

                IWorkbook book = null;
                // Same workbook-type choice as GetSheetDataFrom, based on the stra[3530] text in
                // the path.
                if (QuerySql[0].IndexOf(Oblara.obleTix.HMark.stra[3530]) > 0) // 2007 版本
                    book = new XSSFWorkbook(fs);
                else  //2003版本
                    book = new HSSFWorkbook(fs);


                for (int tablePage = 0; tablePage < book.NumberOfSheets; tablePage++)
                {
                    ISheet sheet = book.GetSheetAt(tablePage);
                    // Assigned before the header check, so after the loop TableName holds the last
                    // sheet's name, even if that sheet has no header row.
                    ConnectionItem.TableName = sheet.SheetName;

                    //默认按第一行是标题行处理
                    IRow header = sheet.GetRow(0);
                    // Sheets with no first row are skipped.
                    if (header == null)
                        continue;

                    //最后一列下标加一，等于数据总列数
                    int columns = header.LastCellNum;

                    //列名
                    for (int i = header.FirstCellNum; i < columns; ++i)
                    {
                        // An empty header cell makes ToString throw on null, and the method
                        // returns false.
                        string coName = header.GetCell(i).ToString();

                        if (coName == columnName[0])
                        {

                        }
                    }
                }
                fs.Close();

                // Saves to the same base-directory path as WriteData.
                doc.Save(System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312]);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }



        //获取参数
        public static string GetValue(string str, string s, string e)
        {
            // Splits on both delimiters, drops empty pieces, and returns the first piece that
            // parses as a long. Example: "a[12]b" with "[" and "]" gives "a", "12", "b" and
            // returns "12". Returns "" when no piece is a number.
            String[] strs = str.Split(new string[] { s, e }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strs.Length; i++)
            {
                if (isLong(strs[i]) == true)
                {
                    return strs[i];
                }
            }
            return "";
        }

        private static bool isLong(string str)
        {
            // A failed Convert.ToInt64 conversion counts as false. A signed piece such as "-3"
            // counts as a number.
            long i = -1;
            try
            {
                i = Convert.ToInt64(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// 生成终端下载配置文件并保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {

            #region
            try
            {
                // Builds the configuration as stra[3278] > stra[3870] > stra[3882] and saves it.
                // The saved stra[4312] file is one of the three files that button4_Click packs.
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration(Oblara.obleTix.HMark.stra[3262], Oblara.obleTix.HMark.stra[3264], "");
                doc.AppendChild(node);

                XmlElement root = doc.CreateElement(Oblara.obleTix.HMark.stra[3278]);
                doc.AppendChild(root);

                XmlElement configElement = doc.CreateElement(Oblara.obleTix.HMark.stra[3870]);      
                root.AppendChild(configElement);

                //写入标签设计器部分的细节
                XmlElement designerElement = doc.CreateElement(Oblara.obleTix.HMark.stra[3882]);
                configElement.AppendChild(designerElement);
                //写入标签设计器部分的XML文件


                if (DocManager.RecordFilePath == "" || DocManager.RecordFileName == "")
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = Oblara.obleTix.HMark.stra[3908];
                    sfd.RestoreDirectory = false;
                    sfd.Filter = Oblara.obleTix.HMark.stra[3916];
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        doc.Save(sfd.FileName);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Otherwise the file goes next to the record file, joined with stra[3928] and
                    // ending in stra[4312].
                    doc.Save(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312]);
                }
                // A cancelled save dialog returns above, so this message is shown only when the
                // file was written.
                MessageBox.Show(Oblara.obleTix.HMark.stra[3956]);
            }
            catch (Exception e1)
            {
                // Any failure is shown with the stra[3980] prefix and the full exception text.
                MessageBox.Show(Oblara.obleTix.HMark.stra[3980] + e1.ToString());
            }
            #endregion
        }

        /// <summary>
        /// 将标签相关文件复制到临时目录并压缩打包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            //清空临时目录
            if (System.IO.Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3986]))
            {
                // Empties the temp directory but keeps the directory itself.
                DelectDir(System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3986]);
            }

            // Packing goes on only when all three files (stra[4312], stra[4076], stra[3992]) exist
            // next to the record file. Otherwise stra[4034] is shown.
            if (File.Exists(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312])
                && File.Exists(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4076])
                && File.Exists(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[3992]))
            {
                // File.Copy here does not overwrite, so none of the three copies may already exist
                // in the stra[3266] folder.
                File.Copy(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312], System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312]);
                File.Copy(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4076], System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4076]);
                File.Copy(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[3992], System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[3992]);

                // The zip is created in the base directory, where the code below reads it.
                if (CompressDirectory(System.AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[4315], AppDomain.CurrentDomain.BaseDirectory + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4006], ""))
                {
                    // Any zip already next to the record file is deleted first, because the copy
                    // below does not overwrite.
                    if (File.Exists(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4006]))
                    {
                        File.Delete(DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4006]);

                    }
                    //将临时的压缩文件复制到原本的路径中
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4006], DocManager.RecordFilePath + Oblara.obleTix.HMark.stra[3928] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4006]);

                    //删除临时的压缩文件
                    if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4006]))
                    {
                        // The temp zip is removed once it has been copied next to the record file.
                        File.Delete(AppDomain.CurrentDomain.BaseDirectory + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4006]);
                    }


                    // The success message is shown only after compression succeeds and the zip is
                    // copied.
                    MessageBox.Show(Oblara.obleTix.HMark.stra[4018]);
                }
                //复制完成后，删除临时创建的文件
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312])) File.Delete(AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4312]);
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4076])) File.Delete(AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[4076]);
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[3992])) File.Delete(AppDomain.CurrentDomain.BaseDirectory + Oblara.obleTix.HMark.stra[3266] + DocManager.RecordFileName + Oblara.obleTix.HMark.stra[3992]);

            }
            else
            {
                MessageBox.Show(Oblara.obleTix.HMark.stra[4034]);
                return;
            }

        }

        //文件压缩
        private static bool CompressDirectory(string dirPath, string zipFileName, string psswd)
        {
            //需要压缩的目录
            if (!Directory.Exists(dirPath))
                return false;

            // A missing source directory returns false before any zip file is created.
            bool result = false;
            //目录路径末尾补上分隔符
            if (dirPath[dirPath.Length - 1] != Path.DirectorySeparatorChar)
            {
                // The trailing separator makes ZipDirectory treat dirPath as the root for entry
                // names.
                dirPath += Path.DirectorySeparatorChar;               
            }
            // File.Create replaces any existing zip. Level 6 is the compression level, and a
            // password is set only when one is given.
            ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFileName));
            zipStream.SetLevel(6);
            if (!string.IsNullOrEmpty(psswd)) zipStream.Password = psswd;
        
            try
            {
                // Exceptions are rethrown after the finally block finishes and closes the zip, so
                // the caller sees the failure, not false.
                result = ZipDirectory(dirPath, zipStream, dirPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //关闭流 
                zipStream.Finish();
                zipStream.Close();
            }

            return result;
        }

        //递归压缩文件 
        private static bool ZipDirectory(string dirPath, ZipOutputStream zipStream,String rootPath)
        {
            // Returns true whenever it finishes. Any failure is rethrown, and the result of the
            // nested call is not used.
            bool result = true;

            if (dirPath[dirPath.Length - 1] != Path.DirectorySeparatorChar)
            {
                dirPath += Path.DirectorySeparatorChar;
            }
            Crc32 crc = new Crc32();

            try
            {
                //压缩文件 
                string[] filePaths = Directory.GetFileSystemEntries(dirPath);
                foreach (string file in filePaths)
                {
                    // Subdirectories recurse with the same root, so their files keep their
                    // relative paths. Empty directories produce no entries.
                    if (Directory.Exists(file))
                    {
                        ZipDirectory(file, zipStream, rootPath);
                    }
                    else
                    {
                        //存储文件 
                        using (FileStream stream = File.OpenRead(file))
                        {
                            // The whole file is read into one buffer, which is then used for both
                            // the CRC and the entry data.
                            byte[] buffer = new byte[stream.Length];
                            stream.Read(buffer, 0, buffer.Length);

                            //相对于根目录的文件名
                            string name = file.Substring(rootPath.LastIndexOf(Oblara.obleTix.HMark.stra[3928]) + 1);
                            var entry = new ZipEntry(name);
                            entry.DateTime = DateTime.Now;
                            entry.Size = stream.Length;
                            stream.Close();

                            crc.Reset();
                            crc.Update(buffer);

                            // CRC and size are set on the entry before PutNextEntry, so the header
                            // carries them ahead of the data.
                            entry.Crc = crc.Value;

                            zipStream.PutNextEntry(entry);
                            zipStream.Write(buffer, 0, buffer.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 删除指定文件夹下所有文件的方法。
        /// </summary>
        /// <param name="srcPath">:指定文件夹路径</param>
        public static void DelectDir(string srcPath)
        {
            try
            {
                // Deletes every file and subdirectory, with subdirectories removed recursively,
                // but keeps srcPath. A missing folder or a file that is in use throws to the
                // caller.
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)                 //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        subdir.Delete(true);               //删除子目录和文件
                    }
                    else
                    {
                        //如果 使用了 streamreader 在删除前 必须先关闭流 ，否则无法删除 sr.close();
                        File.Delete(i.FullName);            //删除指定文件
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base disposal does any
        /// work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and cannot add rows, so rows come only from Add, Edit and delete.
        /// MinimumSize and MaximumSize are equal, so the form cannot be resized. Only the grid
        /// click, delete, download and FormClosing events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownTerminal));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(776, 319);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(541, 350);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(622, 350);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownload.Location = new System.Drawing.Point(703, 350);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 23);
            this.btnDownload.TabIndex = 8;
            this.btnDownload.Text = "";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // DownTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 382);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(818, 420);
            this.MinimumSize = new System.Drawing.Size(818, 420);
            this.Name = "DownTerminal";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownTerminal_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
