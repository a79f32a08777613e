/*
 * Prepares a label for print preview and turns its graphics' data sources into printable value
 * lists. Save empties the LabelPreview folder under the application directory, saves the document
 * there, and then calls ReadData, which loads the matching .conf file into DBdata through ReadPrt.
 * The static _filename carries the label path from Save to ReadData. GetPrintData walks a graphics
 * list and, for each text, QR code or general barcode object, reads values from a spreadsheet, a
 * SQL Server query or a generated serial range, using GetSheetDataFrom for spreadsheets. It also
 * sets the caller's printPagination from the lengths of those lists. DelectDir, PackagingZIP and
 * ZipFileDictory clear and zip folders.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DrawToolLib;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using DockForms;
using MultiLingual;
using DrawToolLib.Hepler;
using System.Linq;
using NPOI.XSSF.UserModel;
using ExpandMethod;
using PubliceTool;

namespace LabelDesigner.Hepler
{
    /// <summary>
    /// 此类用于打印预览
    /// </summary>
    public class Preview
    {
        /// <summary>
        /// 处理不同路径conf出现不能预览问题
        /// </summary>
        public static string _filename = "";
        /// <summary>
        /// 将文件保存在LabelPreview文件夹中，并读取对应的打印格式信息
        /// </summary>
        /// <param name="docManager">当前文档</param>
        /// <param name="filename">标签文件名</param>
        /// <param name="opentfilepath">标签文件名</param>
        /// <param name="labelDoc">当前标签文档</param>
        /// <returns></returns>
        public static bool Save(DocManager docManager, string filename, string opentfilepath, LabelDoc labelDoc)
        {
            // The folder is created before it is emptied because DelectDir throws if the directory
            // does not exist.
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "LabelPreview");
            DelectDir(AppDomain.CurrentDomain.BaseDirectory + "LabelPreview");
            if (filename.Contains(AppDomain.CurrentDomain.BaseDirectory + "Label\\"))
            {
                // A file under Label\ becomes the same name under LabelPreview\; ReadData looks up
                // the conf by base name, so both paths must agree.
                filename = filename.Replace(AppDomain.CurrentDomain.BaseDirectory + "Label\\", AppDomain.CurrentDomain.BaseDirectory + "LabelPreview\\");
            }
            // This is set before saving, so ReadData uses this path even if SaveDocumen changes
            // filename through its ref parameter.
            _filename = filename;
            bool result = docManager.SaveDocumen(SaveType.SaveNew, ref filename, opentfilepath, MultiLingual.PublicLanguage._LabelFile);
            if (result)
            {
                labelDoc.UpdateFileName(filename);
            }
            else
            {
                // On a failed save the conf is not read, and DBdata keeps whatever it loaded last.
                return false;
            }
            ReadData();
            return true;
        }
        /// <summary>
        /// 读取预览文件对应的打印格式信息
        /// </summary>
        /// <returns></returns>
        public static bool ReadData()
        {
            string strPath = AppDomain.CurrentDomain.BaseDirectory;
            string xmlPath;
            // A full path that exists contributes only its base name, while any other value is
            // taken to be a base name already. For example, "C:\App\LabelPreview\tag.lbl" leads to
            // "C:\App\LabelPreview\tag.xml".
            if (File.Exists(_filename))
            {
                xmlPath = strPath + "LabelPreview\\" + Path.GetFileNameWithoutExtension(_filename) + ".xml";
            }
            else
            {
                xmlPath = strPath + "LabelPreview\\" + _filename + ".xml";
            }
            // Continuing the example, this gives "C:\App\LabelPreview\tag.conf". When that file is
            // missing, nothing is loaded, and the method still returns true.
            string prtPath = xmlPath.Replace(".xml", ".conf");
            if (File.Exists(prtPath))
            {
                //将打印格式的信息存到名称为label名称的conf中
                DBdata.ReadPrt(prtPath);
            }
            return true;
        }
        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="folderToZip"></param>
        /// <param name="zipedFile"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private static bool PackagingZIP(string folderToZip, string zipedFile, string password)
        {
            bool result = false;
            if (!Directory.Exists(folderToZip))
                return false;

            // A trailing separator is added so that ZipFileDictory can cut entry names at the last
            // backslash of this path.
            if (folderToZip[folderToZip.Length - 1] != Path.DirectorySeparatorChar)
                folderToZip += Path.DirectorySeparatorChar;

            ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipedFile));
            zipStream.SetLevel(6);

            // An empty or null password leaves the archive unencrypted.
            if (!string.IsNullOrEmpty(password)) zipStream.Password = password;

            try
            {
                result = ZipFileDictory(folderToZip, zipStream, folderToZip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Finishing and closing in finally writes the archive's central directory and
                // releases the output file even when zipping throws.
                zipStream.Finish();
                zipStream.Close();
            }
            return result;
        }
        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="folderToZip"></param>
        /// <param name="zipStream"></param>
        /// <param name="parenFolderName"></param>
        /// <returns></returns>
        private static bool ZipFileDictory(string folderToZip, ZipOutputStream zipStream, string parenFolderName)
        {
            bool result = true;

            if (folderToZip[folderToZip.Length - 1] != Path.DirectorySeparatorChar)
                folderToZip += Path.DirectorySeparatorChar;
            Crc32 crc32 = new Crc32();
            try
            {
                string[] fileSystemEntries = System.IO.Directory.GetFileSystemEntries(folderToZip);
                foreach (string file in fileSystemEntries)
                {
                    if (Directory.Exists(file))
                    { //文件夹
                        // Subfolders recurse with the same zip stream and the same top folder, so
                        // every entry name stays relative to the folder being zipped.
                        ZipFileDictory(file, zipStream, parenFolderName);
                    }
                    else
                    { //文件
                        FileStream fileStream = File.OpenRead(file);

                        // The whole file is read into memory, because the size and CRC are set on
                        // the entry before its data is written.
                        byte[] buffer = new byte[fileStream.Length];
                        fileStream.Read(buffer, 0, buffer.Length);
                        // parenFolderName ends with a backslash, so this cut leaves the path below
                        // it. For example, top folder "C:\a\b\" and file "C:\a\b\sub\x.txt" give
                        // the entry "sub\x.txt".
                        string tempFile = file.Substring(parenFolderName.LastIndexOf("\\") + 1);
                        ZipEntry entry = new ZipEntry(tempFile);
                        entry.DateTime = DateTime.Now;
                        entry.Size = fileStream.Length;
                        fileStream.Close();
                        crc32.Reset();
                        crc32.Update(buffer);
                        entry.Crc = crc32.Value;
                        zipStream.PutNextEntry(entry);

                        zipStream.Write(buffer, 0, buffer.Length);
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
        /// 删除指定目录下的所有文件和子目录
        /// </summary>
        /// <param name="srcPath">被删除目录得完全路径</param>
        public static void DelectDir(string srcPath)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                // Only the folder's contents are deleted; the folder itself stays.
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //返回目录中所有文件和子目录
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)            //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        subdir.Delete(true);          //删除子目录和文件
                    }
                    else
                    {
                        File.Delete(i.FullName);      //删除指定文件
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// /从图形信息列表得到可打印对象列表
        /// </summary>
        /// <param name="graphicsList">图形信息列表</param>
        /// <param name="printPagination">打印份数</param>
        /// <returns></returns>
        public static List<AllData> GetPrintData(GraphicsList graphicsList, ref int printPagination)
        {
            List<AllData> alldata = new List<AllData>();
            try
            {
                // The value starts at 1 and is later lowered to the shortest list among sources
                // that have more than one value. For example, lists of 5 and 3 values give 5 and
                // then 3, while a list of one value never changes it.
                printPagination = 1;
                for (int i = 0; i < graphicsList.Count; i++)
                {
                    int DataSourceType = 0;
                    string ConnectionStr = "";
                    string FieldName = "";
                    string QuerySql = "";
                    string TableName = "";
                    /*
                     *获取对应对象属性
                     */
                    switch (graphicsList[i].KeyName)
                    {
                        case "DrawText":
                            DrawText _DrawText = (DrawText)graphicsList[i];
                            DataSourceType = _DrawText.DataSource.DataSourceType;
                            ConnectionStr = _DrawText.DataSource.ConnectionStr;
                            FieldName = _DrawText.DataSource.ColumnName;
                            QuerySql = _DrawText.DataSource.QuerySql;
                            TableName = _DrawText.DataSource.TableName;
                            break;
                        case "DrawQRCode":
                            DrawQRCode _DrawQRCode = (DrawQRCode)graphicsList[i];
                            DataSourceType = _DrawQRCode.DataSource.DataSourceType;
                            ConnectionStr = _DrawQRCode.DataSource.ConnectionStr;
                            FieldName = _DrawQRCode.DataSource.ColumnName;
                            QuerySql = _DrawQRCode.DataSource.QuerySql;
                            TableName = _DrawQRCode.DataSource.TableName;
                            break;
                        case "DrawGeneralBarcode":
                            DrawGeneralBarcode _DrawGeneralBarcode = (DrawGeneralBarcode)graphicsList[i];
                            DataSourceType = _DrawGeneralBarcode.DataSource.DataSourceType;
                            ConnectionStr = _DrawGeneralBarcode.DataSource.ConnectionStr;
                            FieldName = _DrawGeneralBarcode.DataSource.ColumnName;
                            QuerySql = _DrawGeneralBarcode.DataSource.QuerySql;
                            TableName = _DrawGeneralBarcode.DataSource.TableName;
                            break;
                    }
                    // 数据源类型：无 文件 SQL 添加FTP条码产生模式
                    // DataSourceType :  None  File  SQLServer LinkNumber FTPFile
                    AllData alldataModel = new AllData();
                    switch (DataSourceType)
                    {
                        case 0:
                            break;
                        case 1://使用文件或SQL数据源
                            alldataModel.Id = graphicsList[i].ID;
                            // Sources of type 1 are added with their Id even when the file is
                            // missing, in which case Data stays null.
                            if (IsFile(ConnectionStr))
                            {
                                //判断文件是否存在
                                if (File.Exists(ConnectionStr))
                                {
                                    // A sheet name not found in the workbook makes
                                    // GetSheetDataFrom return null, and the exception that follows
                                    // here sends GetPrintData to its catch, which returns null. A
                                    // FieldName that is not a header column fails the same way.
                                    DataTable dt = GetSheetDataFrom(ConnectionStr, TableName);
                                    alldataModel.Data = dt.AsEnumerable().Select(r => r.Field<string>(FieldName)).ToList();
                                }
                                else
                                {
                                    MessageBox.Show(MultiLingual.PublicLanguage._FileDoesNotExist + ConnectionStr);
                                }
                            }
                            else
                            {
                                List<string[]> readdataSql = new List<string[]>();
                                int filedCount = 1;
                                //创建Connection连接对象
                                using (SqlConnection _connection = new SqlConnection(ConnectionStr))
                                {
                                    List<string> _dataSQL = new List<string>();
                                    _connection.Open();

                                    SqlCommand sqlCommand = new SqlCommand(QuerySql, _connection);
                                    using (SqlDataReader _dataReader = sqlCommand.ExecuteReader())
                                    {
                                        while (_dataReader.Read())
                                        {
                                            // Only the first column of each result row is used,
                                            // turned into text.
                                            _dataSQL.Add(_dataReader.GetValue(0).ToString());
                                            filedCount++;
                                        }
                                    }
                                    string[] readSqlLine = _dataSQL.ToArray();
                                    readdataSql.Add(readSqlLine);
                                    filedCount = 1;
                                    _connection.Close();
                                    // The query's rows become this graphic's values in reader
                                    // order.
                                    alldataModel.Data = readdataSql[0].ToList();
                                }
                            }
                            alldata.Add(alldataModel);
                            break;
                        case 2://使用流水号数据源
                            alldataModel.Id = graphicsList[i].ID;
                            alldataModel.Data = new List<string>();
                            string InitialValue = graphicsList[i].InitialValue;
                            // The padded width comes from the initial value's text, so "0005"
                            // stepping by 1 gives "0006", then "0007". A number wider than that
                            // width is not cut.
                            int Length = InitialValue.Length;
                            // Non-numeric initial, step or end text throws here, which ends the
                            // whole method with null.
                            long IniValue = long.Parse(InitialValue);
                            long AddedV = long.Parse(graphicsList[i].AddedValue);
                            long Endvalue = long.Parse(graphicsList[i].EndValue);
                            // The end value is excluded: 0005 to 0008 step 1 gives 0005, 0006,
                            // 0007. A step of zero or less gives no number, as its end is never
                            // reached.
                            for (long start = IniValue; start < Endvalue && AddedV > 0; start += AddedV)
                            {
                                alldataModel.Data.Add(start.ToString().PadLeft(Length, '0'));
                            }
                            alldata.Add(alldataModel);
                            break;
                        default:
                            break;
                    }
                    // A source with zero or one value leaves printPagination as it is.
                    if (alldataModel.Data != null && alldataModel.Data.Count > 1)
                    {
                        if (printPagination == 1)
                            printPagination = alldataModel.Data.Count;
                        else
                            printPagination = alldataModel.Data.Count > printPagination ? printPagination : alldataModel.Data.Count;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and null is returned, not a partial list, though
                // printPagination may already have been changed.
                SimpleLog.Log(ex.Message);
                return null;
            }
            return alldata;
        }

        private static bool IsFile(string file)
        {
            // A connection string holds name=value pairs and a spreadsheet path has an extension,
            // which is how the two sources are told apart.
            return !file.Contains("=") && !string.IsNullOrEmpty(Path.GetExtension(file));
        }

        /// <summary>  
        /// 采用NPOI.dll读取指定的sheet  
        /// </summary>  
        /// <param name="xlsxFile">Excel</param>  
        /// <param name="sheetname">sheet</param>  
        /// <returns>sheet数据集</returns>  
        public static DataTable GetSheetDataFrom(string xlsxFile, string sheetname)
        {
            //检查文件是否存在
            if (!File.Exists(xlsxFile))
                throw new FileNotFoundException(MultiLingual.PublicLanguage._FileDoesNotExist);

            Stream fs = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(xlsxFile));
            IWorkbook wk = null;
            // Any name containing ".xlsx" (in any case) after its first character is opened as the
            // newer format; all others as the older binary format.
            if (xlsxFile.IndexOf(".xlsx", StringComparison.OrdinalIgnoreCase) > 0)
                wk = new XSSFWorkbook(fs);
            else
                wk = new HSSFWorkbook(fs);

            DataTable dt = new DataTable();
            ISheet sheet = null;

            if (sheetname.Length == 0)
            {
                // An empty sheet name selects the first sheet.
                sheet = wk.GetSheetAt(0);
            }
            else
            {
                sheet = wk.GetSheet(sheetname);
            }

            if (sheet == null)
                return null;

            IRow row = sheet.GetRow(0);//第一行为标题行
            // LastCellNum is one past the last cell's index, so the loops below stop before it.
            // Header cells B to D give FirstCellNum 1 and LastCellNum 4, which makes three
            // columns.
            int cellCount = row.LastCellNum;//一行最后一个cell的编号即总的列数

            //根据第一行创建列
            for (int j = row.FirstCellNum; j < cellCount; j++)
            {
                // Column names are the header cells' text, and GetPrintData looks up FieldName
                // among them.
                DataColumn column = new DataColumn(row.GetCell(j).ToString());
                dt.Columns.Add(column);
            }

            //最后一行的标号
            int rowCount = sheet.LastRowNum;
            // LastRowNum is the index of the last row, so it is included, and the data rows start
            // right below the first row.
            for (int i = sheet.FirstRowNum + 1; i <= rowCount; i++)//数据行循环从标题行下面一行开始
            {
                IRow row1 = sheet.GetRow(i);
                // Rows that hold no cells come back null and are skipped, so they add no blank
                // row.
                if (row1 == null) continue;

                DataRow dataRow = dt.NewRow();

                // Data cells are stored under the header's column, counted from the header's first
                // cell; cells left of the header have no column.
                for (int j = row1.FirstCellNum; j < cellCount; j++)//填充剩余行列
                {
                    // With the header at B to D, a data cell in column C (j = 2) goes to DataTable
                    // column 1.
                    if (j < row.FirstCellNum) continue;
                    if (row1.GetCell(j) != null)
                        dataRow[j - row.FirstCellNum] = row1.GetCell(j).ToString();
                }

                dt.Rows.Add(dataRow);
            }
            // The workbook was read from a copy in memory, so the file on disk is not held open.
            fs.Close();
            return dt;
        }
    }
}
