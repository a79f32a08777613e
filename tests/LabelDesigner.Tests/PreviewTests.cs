using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DockForms;
using DockForms.Hepler;
using DrawToolLib;
using MultiLingual;
using NPOI.XSSF.UserModel;
using Xunit;
using static LabelDesigner.Tests.MainFormTests;

namespace LabelDesigner.Tests
{
    /// <summary> Ctrl+P saves the label for the preview and shows one page for each copy. </summary>
    public class PreviewTests
    {
        static HMarkProperty Panel(MainForm form)
        {
            return (HMarkProperty)typeof(PropertyWindow).GetField("HMarkProperty", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(Get<PropertyWindow>(form, "propertyWindow"));
        }

        /// <summary> A new label with the objects that tools name, each drawn at its own place, the last one selected. </summary>
        static MainForm StartWith(params string[] tools)
        {
            MainForm form = Start();
            Call(form, "OnNewDocumentClicked", null, EventArgs.Empty);
            for (int i = 0; i < tools.Length; i++)
            {
                Area(form).SetActiveTool(tools[i]);
                ClickCanvas(form, 10, 10 + 100 * i);
            }
            return form;
        }

        /// <summary> Binds the selected object to the Code column of a new .xlsx with values as its rows. </summary>
        static void BindToExcel(MainForm form, params string[] values)
        {
            string file = TempFile(".xlsx");
            var wk = new XSSFWorkbook();
            var sheet = wk.CreateSheet("Items");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("Code");
            for (int i = 0; i < values.Length; i++) sheet.CreateRow(i + 1).CreateCell(0).SetCellValue(values[i]);
            using (FileStream fs = File.Create(file))
                wk.Write(fs);
            Modal(Panel(form).DatabaseDialog, f =>
            {
                f.Controls.Find("cmbConnection", true)[0].Text = file;
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            Modal(Panel(form).InsertData, f =>
            {
                ((ComboBox)f.Controls.Find("cmbTable", true)[0]).SelectedItem = "Items";
                ((ComboBox)f.Controls.Find("cmbColumn", true)[0]).SelectedItem = "Code";
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
        }

        /// <summary> Closes the designer with nothing selected, so that no panel sends a value while it closes. </summary>
        static void End(MainForm form)
        {
            Area(form).ClearSelection();
            Close(form);
        }

        static string Png(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// Presses Ctrl+P, names the file to save, and keeps the picture of each page of the preview,
        /// going forward with ">" and back once with "&lt;"; returns the messages.
        /// </summary>
        static List<string> Preview(MainForm form, List<string> pages)
        {
            return Modal(() => Call(form, "OnKeyDown", null, new KeyEventArgs(Keys.Control | Keys.P)), FileName(TempFile(".lab")), f =>
            {
                if (!(f is LabelDesigner.AidForm.PrintPreview))
                {
                    f.Close();
                    return;
                }
                Func<string, Control> find = name => f.Controls.Find(name, true)[0];
                Func<string> picture = () => Png(((PictureBox)find("picLabel")).Image);
                pages.Add(picture());
                while (find("btnNext").Enabled)
                {
                    ((Button)find("btnNext")).PerformClick();
                    pages.Add(picture());
                }
                Assert.Equal(pages.Count + " / " + pages.Count, find("lblPage").Text);
                if (pages.Count > 1)
                {
                    ((Button)find("btnPrevious")).PerformClick();
                    Assert.Equal(pages[pages.Count - 2], picture());
                }
                f.Close();
            });
        }

        /// <summary> The label's pictures with the objects' Data set to each row of values; the objects keep their own. </summary>
        static List<string> Expected(MainForm form, params string[][] rows)
        {
            var objects = Area(form).GraphicsList;
            Func<int, System.Reflection.PropertyInfo> data = i => objects[i].GetType().GetProperty("Data");
            object[] own = objects.Select((o, i) => data(i).GetValue(o, null)).ToArray();
            List<string> pictures = rows.Select(row =>
            {
                for (int i = 0; i < row.Length; i++) data(i).SetValue(objects[i], row[i], null);
                return Png(Area(form).GetLabelImage());
            }).ToList();
            for (int i = 0; i < own.Length; i++) data(i).SetValue(objects[i], own[i], null);
            return pictures;
        }

        [Fact]
        public void SerialNumberGivesOnePageForEachNumberBeforeTheEnd()
        {
            MainForm form = StartWith("Text");
            Panel(form).Serialization("0005", "1", "3");
            var pages = new List<string>();
            Preview(form, pages);
            Assert.Equal(Expected(form, new[] { "0005" }, new[] { "0006" }, new[] { "0007" }), pages);
            // A step of zero, as a label file may hold, gives no number: one page with the object's own text.
            Area(form).ClearSelection();
            Area(form).GraphicsList[0].AddedValue = "0";
            pages.Clear();
            Preview(form, pages);
            Assert.Equal(new[] { Png(Area(form).GetLabelImage()) }, pages);
            End(form);
        }

        [Fact]
        public void ExcelColumnGivesOnePageForEachRow()
        {
            MainForm form = StartWith("Barcode");
            BindToExcel(form, "1001", "1002", "1003", "1004");
            var pages = new List<string>();
            Preview(form, pages);
            Assert.Equal(Expected(form, new[] { "1001" }, new[] { "1002" }, new[] { "1003" }, new[] { "1004" }), pages);
            // A workbook whose extension is in capitals is read as the newer format too.
            ComDataSource source = ((DrawGeneralBarcode)Area(form).GraphicsList[0]).DataSource;
            string upper = TempFile(".XLSX");
            File.Copy(source.ConnectionStr, upper, true);
            source.ConnectionStr = upper;
            pages.Clear();
            Preview(form, pages);
            Assert.Equal(4, pages.Count);
            // A connection string with a dotted server address is a database, not a missing file.
            ((DrawGeneralBarcode)Area(form).GraphicsList[0]).DataSource.ConnectionStr = "Server=127.0.0.1,1;Database=Labels;Connect Timeout=1";
            pages.Clear();
            List<string> texts = Preview(form, pages);
            Assert.DoesNotContain(texts, t => t.StartsWith(PublicLanguage._FileDoesNotExist));
            Assert.Equal(PublicLanguage._PreviewFailed, texts.Last());
            Assert.Empty(pages);
            End(form);
        }

        /// <summary> Plain text chosen again unbinds the object from its column: the panel shows it, and it prints its own text once. </summary>
        [Theory]
        [InlineData("Text")]
        [InlineData("Barcode")]
        public void PlainTextAgainPrintsTheObjectsOwnText(string tool)
        {
            MainForm form = StartWith(tool);
            BindToExcel(form, "1001", "1002");
            PropertyWindow window = Get<PropertyWindow>(form, "propertyWindow");
            var sources = (ComboBox)window.Controls.Find("cmbDataSources", true)[0];
            DrawObject o = Area(form).SelectedObject;
            Action selectAgain = () =>
            {
                Area(form).ClearSelection();
                Area(form).SelectObject(o);
            };
            selectAgain();
            Assert.Equal(1, sources.SelectedIndex);
            sources.SelectedIndex = 0;
            window.Controls.Find("txtText", true)[0].Text = "4711";
            selectAgain();
            Assert.Equal(0, sources.SelectedIndex);
            var pages = new List<string>();
            Preview(form, pages);
            Assert.Equal(new[] { Png(Area(form).GetLabelImage()) }, pages);
            End(form);
        }

        [Fact]
        public void TheSmallerCountOfTwoSourcesWins()
        {
            MainForm form = StartWith("Text");
            Panel(form).Serialization("0005", "1", "3");
            Area(form).SetActiveTool("Barcode");
            ClickCanvas(form, 10, 110);
            BindToExcel(form, "1001", "1002", "1003", "1004");
            var pages = new List<string>();
            Preview(form, pages);
            Assert.Equal(Expected(form, new[] { "0005", "1001" }, new[] { "0006", "1002" }, new[] { "0007", "1003" }), pages);
            End(form);
        }

        [Fact]
        public void AnInitialValueThatIsNoNumberFailsThePreview()
        {
            MainForm form = StartWith("Text");
            Panel(form).Serialization("0005", "1", "3");
            Call(form, "ApplyDrawProperties", "InitialValue", "A005");
            var pages = new List<string>();
            Assert.Equal(PublicLanguage._PreviewFailed, Preview(form, pages).Last());
            Assert.Empty(pages);
            End(form);
        }

        [Fact]
        public void ALabelWithoutDataSourceHasOnePage()
        {
            MainForm form = StartWith("Text", "Barcode");
            var pages = new List<string>();
            Preview(form, pages);
            Assert.Equal(new[] { Png(Area(form).GetLabelImage()) }, pages);
            // A label in the program's Label folder is recorded under its own name.
            string name = Path.GetFileName(TempFile(".lab")), label = AppDomain.CurrentDomain.BaseDirectory + "Label\\" + name;
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Label");
            Area(form).SaveLabel(label);
            End(form);
            form = Start(label);
            string offered = null;
            Modal(() => Call(form, "OnKeyDown", null, new KeyEventArgs(Keys.Control | Keys.P)), f =>
            {
                offered = f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text;
                FileName(TempFile(".lab"))(f);
            });
            Assert.Equal(name, offered);
            End(form);
        }
    }
}
