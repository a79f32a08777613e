using System.Collections.Generic;
using System.Drawing;
using BarcodeLib;
using ZXing;
using ZXing.Common;

namespace DrawToolLib
{
    /// <summary>
    /// A one-dimensional barcode drawn with ZXing.Net, Zoom pixels to the module, with its text
    /// under it (Chkgenerate) at the left, middle or right (DisplaPosition 1 to 3).
    /// </summary>
    public class DrawGeneralBarcode : DrawObject
    {
        public DrawGeneralBarcode()
        {
            Type = TYPE.CODE128;
            Data = "12345678910";
            Font = new Font("Arial", 9);
            Chkgenerate = true;
            DisplaPosition = 2;
            Zoom = 2;
        }

        public override string KeyName
        {
            get { return "DrawGeneralBarcode"; }
        }

        public TYPE Type { get; set; }

        public string Data { get; set; }

        public Font Font { get; set; }

        public bool Chkgenerate { get; set; }

        public int DisplaPosition { get; set; }

        public int Zoom { get; set; }

        BitMatrix Encode()
        {
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 }, { EncodeHintType.GS1_FORMAT, Type == TYPE.GS1_128 } };
            return new MultiFormatWriter().encode(Data, Format(Type), 0, 0, hints);
        }

        static BarcodeFormat Format(TYPE type)
        {
            switch (type)
            {
                case TYPE.UPCA:
                    return BarcodeFormat.UPC_A;
                case TYPE.UPCE:
                    return BarcodeFormat.UPC_E;
                case TYPE.EAN13:
                case TYPE.JAN13:
                case TYPE.BOOKLAND:
                    return BarcodeFormat.EAN_13;
                case TYPE.EAN8:
                    return BarcodeFormat.EAN_8;
                case TYPE.ITF14:
                case TYPE.Interleaved2of5:
                    return BarcodeFormat.ITF;
                case TYPE.CODABAR:
                case TYPE.Codabar:
                    return BarcodeFormat.CODABAR;
                case TYPE.CODE39:
                case TYPE.CODE39Extended:
                case TYPE.CODE39_Mod43:
                case TYPE.LOGMARS:
                    return BarcodeFormat.CODE_39;
                case TYPE.CODE93:
                    return BarcodeFormat.CODE_93;
                case TYPE.MSI_Mod10:
                    return BarcodeFormat.MSI;
                default:
                    // ZXing writes none of the others; Code 128 holds their data.
                    return BarcodeFormat.CODE_128;
            }
        }

        internal override void Fit()
        {
            try
            {
                SetContentSize(Encode().Width * Zoom, ContentSize.Height);
            }
            catch (System.Exception)
            {
                // Data the code cannot hold keeps the box; it draws as a red crossed box.
            }
        }

        protected override void DrawContent(Graphics g, RectangleF r)
        {
            float textHeight = Chkgenerate ? Font.GetHeight(Measure) : 0;
            DrawCode(g, Encode, new RectangleF(r.X, r.Y, r.Width, r.Height - textHeight));
            if (Chkgenerate)
                using (var format = new StringFormat { Alignment = (StringAlignment)(DisplaPosition - 1) })
                    g.DrawString(Data, Font, Brushes.Black, new RectangleF(r.X, r.Bottom - textHeight, r.Width, textHeight), format);
        }
    }
}
