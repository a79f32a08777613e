using System;
using System.Reflection;
using System.Windows.Forms;
using DockForms.Hepler;
using DockForms.symeDexAttribute;
using DrawToolLib;
using WeifenLuo.WinFormsUI.Docking;

namespace DockForms
{
    /// <summary>
    /// 属性窗口: shows the panel of the selected object's kind and fills it from the object; it
    /// follows the canvas's selection. What the panels send goes out through ApplyProperty.
    /// </summary>
    public class PropertyWindow : DockContent
    {
        private static readonly MethodInfo RaiseTextChanged = typeof(Control).GetMethod("OnTextChanged", BindingFlags.NonPublic | BindingFlags.Instance);
        private HMarkProperty HMarkProperty = new HMarkProperty();
        private symeDexNullForm nullForm = new symeDexNullForm();
        private symeDexBarcodeForm barcodeForm;
        private iDPRTQRCodeForm qrCodeForm;
        private symeDexWindowsFont windowsFont;
        private symeDexTimeForm timeForm;
        private briteNixImageForm imageForm;
        private symeDexShapeForm shapeForm = new symeDexShapeForm();
        private DrawArea drawArea;
        private bool loading;

        public PropertyWindow()
        {
            Text = "Properties";
            DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
            HideOnClose = true;
            barcodeForm = new symeDexBarcodeForm(HMarkProperty);
            qrCodeForm = new iDPRTQRCodeForm(HMarkProperty);
            windowsFont = new symeDexWindowsFont(HMarkProperty);
            timeForm = new symeDexTimeForm(HMarkProperty);
            imageForm = new briteNixImageForm(HMarkProperty);
            foreach (Form panel in new Form[] { nullForm, barcodeForm, qrCodeForm, windowsFont, timeForm, imageForm, shapeForm })
            {
                panel.TopLevel = false;
                panel.Dock = DockStyle.Fill;
                // Mono raises no TextChanged when a drop-down list's choice changes; the rotation lists wait for it.
                foreach (Control cmb in panel.Controls.Find("cmbRotationAngle", true))
                    ((ComboBox)cmb).SelectedIndexChanged += (sender, e) => RaiseTextChanged.Invoke(sender, new object[] { e });
            }
            HMarkProperty.PropertyChanged += Send;
            nullForm.PropertyChanged += Send;
            shapeForm.PropertyChanged += Send;
            ShowPanel(nullForm);
        }

        /// <summary> A change made in a panel: the property's name and its new value. </summary>
        public event Action<string, object> ApplyProperty;

        /// <summary> Shows the panel for the canvas's selection, and from now on follows that canvas. </summary>
        public void SetPropertyGrid(DrawArea drawArea)
        {
            if (this.drawArea != drawArea)
            {
                if (this.drawArea != null) this.drawArea.SelectionChanged -= DrawArea_SelectionChanged;
                this.drawArea = drawArea;
                if (drawArea != null) drawArea.SelectionChanged += DrawArea_SelectionChanged;
            }
            DrawObject o = drawArea == null ? null : drawArea.SelectedObject;
            // Filling a panel raises its change handlers; those echoes are not changes.
            loading = true;
            try
            {
                if (o is DrawGeneralBarcode)
                {
                    ShowPanel(barcodeForm);
                    barcodeForm.SetProperty((DrawGeneralBarcode)o);
                }
                else if (o is DrawQRCode)
                {
                    ShowPanel(qrCodeForm);
                    qrCodeForm.SetProperty((DrawQRCode)o);
                }
                else if (o is DrawWinText)
                {
                    ShowPanel(windowsFont);
                    windowsFont.SetProperty((DrawWinText)o);
                }
                else if (o is DrawTimeText)
                {
                    ShowPanel(timeForm);
                    timeForm.SetProperty((DrawTimeText)o);
                }
                else if (o is DrawImage)
                {
                    ShowPanel(imageForm);
                    imageForm.SetProperty((DrawImage)o, drawArea.PictureArea.Size);
                }
                else if (o != null)
                {
                    ShowPanel(shapeForm);
                    shapeForm.SetProperty(o);
                }
                else
                {
                    ShowPanel(nullForm);
                }
            }
            finally
            {
                loading = false;
            }
        }

        private void DrawArea_SelectionChanged(object sender, EventArgs e)
        {
            SetPropertyGrid(drawArea);
        }

        private void ShowPanel(Form panel)
        {
            if (panel.Parent == this) return;
            // Under Mono the focus would stay in a removed panel, and the window's keys with it.
            if (Controls.Count > 0 && Controls[0].ContainsFocus) drawArea?.Focus();
            Controls.Clear();
            Controls.Add(panel);
            panel.Show();
        }

        private void Send(string key, object value)
        {
            if (loading) return;
            ApplyProperty?.Invoke(key, value);
            // A change of the content or the font refits the object; its size boxes take the new
            // size, which a later X or Y edit sends back with the position.
            DrawObject o = drawArea == null ? null : drawArea.SelectedObject;
            if (o == null || key == "Rectangle") return;
            loading = true;
            foreach (Control box in Controls[0].Controls.Find("txtWide", true)) box.Text = o.Rectangle.Width.ToString();
            foreach (Control box in Controls[0].Controls.Find("txtLong", true)) box.Text = o.Rectangle.Height.ToString();
            loading = false;
        }
    }
}
