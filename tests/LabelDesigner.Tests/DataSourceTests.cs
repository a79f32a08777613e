/*
 * Tests the data source dialogs. Select chooses a connection in FrmSelect and confirms it, and a
 * later ItemInsertDialog works from that connection. One test builds an Excel workbook, picks a
 * sheet and column, and checks the values the dialog reports and the connection history file.
 * Another shows that a missing file keeps the dialog from opening, and the last shows that
 * connection strings reach the SQL client.
 */
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DataSourceManager.DataSources;
using DataSourceManager.UI;
using DataSourceManager.XML;
using NPOI.XSSF.UserModel;
using Xunit;

namespace LabelDesigner.Tests
{
    public class DataSourceTests
    {
        /// <summary>
        /// Runs once, before the first test of the class.
        /// </summary>
        static DataSourceTests()
        {
            TestEnv.Init();
        }

        static T Ctl<T>(Form form, string name) where T : Control
        {
            // Find also searches nested controls; if no control has that name, indexing [0]
            // throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Select(string conn)
        {
            // The form is shown so its controls are created, and it is disposed after OK.
            using (FrmSelect frm = new FrmSelect())
            {
                frm.Show();
                Ctl<ComboBox>(frm, "cmbConnection").Text = conn;
                Ctl<Button>(frm, "btnOK").PerformClick();
            }
        }

        [Fact]
        public void ChosenExcelColumnGivesItsFirstValueAndConnection()
        {
            string file = TestEnv.Dir + "staff.xlsx";
            XSSFWorkbook wk = new XSSFWorkbook();
            // An extra sheet comes first so that choosing Staff does not simply take the first
            // sheet.
            wk.CreateSheet("Other");
            var sheet = wk.CreateSheet("Staff");
            string[][] rows = { new[] { "Code", "Name" }, new[] { "A1", "Alice" }, new[] { "B2", "Bob" } };
            for (int i = 0; i < rows.Length; i++)
                for (int j = 0; j < 2; j++)
                    (sheet.GetRow(i) ?? sheet.CreateRow(i)).CreateCell(j).SetCellValue(rows[i][j]);
            using (FileStream fs = File.Create(file))
                wk.Write(fs);

            Select(file);
            using (ItemInsertDialog dlg = new ItemInsertDialog())
            {
                // IsClose is true here because the chosen file exists; the missing-file test gets
                // false.
                Assert.True(dlg.IsClose);
                dlg.Show();
                Ctl<ComboBox>(dlg, "cmbTable").SelectedItem = "Staff";
                Ctl<ComboBox>(dlg, "cmbColumn").SelectedItem = "Name";
                Ctl<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                // The first value under the Name header is Alice, from the row after the header
                // row.
                Assert.Equal("Alice", dlg.FirstValue);
                Assert.Equal(file, dlg.ConnectionStr);
                Assert.Equal("Staff", dlg.TableName);
                Assert.Equal("Name", dlg.ColumnName);
            }
            // The choice is also recorded in ConnectionHistory.xml, and the newest entry is first
            // in the history list.
            string xml = File.ReadAllText(TestEnv.Dir + "ConnectionHistory.xml");
            Assert.Contains("<ConnectionStr>" + file + "</ConnectionStr>", xml);
            Assert.Contains("<TableName>Staff</TableName>", xml);
            Assert.Equal("Staff", ConnectionHistory.GetInstance().GetConnHistoryList()[0].TableName);
        }

        [Fact]
        public void MissingCurrentFileKeepsTheDialogClosed()
        {
            Select(TestEnv.Dir + "missing.xlsx");
            ItemInsertDialog dlg = null;
            // Constructing the dialog with a missing file opens exactly one window.
            Assert.Single(TestEnv.Dialogs(() => dlg = new ItemInsertDialog()));
            Assert.False(dlg.IsClose);
            dlg.Dispose();
        }

        [Fact]
        public void ConnectionStringTakesTheSqlBranch()
        {
            // Port 1 with a one-second timeout fails quickly, and the SqlException shows the SQL
            // client took the string. Both the host-name and the IP form are checked.
            Assert.Throws<SqlException>(() => DataSourceReader.GetTables("Server=localhost,1;Database=Labels;Connect Timeout=1"));
            Assert.Throws<SqlException>(() => DataSourceReader.GetTables("Server=127.0.0.1,1;Database=Labels;Connect Timeout=1"));
        }
    }
}
