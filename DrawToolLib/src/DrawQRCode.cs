using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.PDF417.Internal;
using ZXing.QrCode.Internal;

namespace DrawToolLib
{
    /// <summary>
    /// A two-dimensional code drawn with ZXing.Net, Zoom pixels to the module. QRCodeType is
    /// QR_CODE, PDF_417, DATA_MATRIX or AZTEC; ECLevel is a QR level (L, M, Q, H or the panel's
    /// Low, Medium, Medium High, High) or a PDF417 level (L0 to L8, AUTO).
    /// </summary>
    public class DrawQRCode : DrawObject
    {
        static readonly string[] Levels = { "L", "M", "Q", "H" }, LevelNames = { "Low", "Medium", "Medium High", "High" };

        public DrawQRCode()
        {
            Data = "123456";
            QRCodeType = "QR_CODE";
            ECLevel = "M";
            Zoom = 4;
        }

        public override string KeyName
        {
            get { return "DrawQRCode"; }
        }

        public string Data { get; set; }

        public string QRCodeType { get; set; }

        public string ECLevel { get; set; }

        public int Zoom { get; set; }

        BitMatrix Encode()
        {
            BarcodeFormat format;
            if (!Enum.TryParse(QRCodeType, out format)) format = BarcodeFormat.QR_CODE;
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 }, { EncodeHintType.CHARACTER_SET, "UTF-8" } };
            int level = Math.Max(Array.IndexOf(Levels, ECLevel), Array.IndexOf(LevelNames, ECLevel));
            PDF417ErrorCorrectionLevel pdfLevel;
            if (format == BarcodeFormat.QR_CODE && level >= 0)
                hints[EncodeHintType.ERROR_CORRECTION] = new[] { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H }[level];
            if (format == BarcodeFormat.PDF_417 && Enum.TryParse(ECLevel, out pdfLevel))
                hints[EncodeHintType.ERROR_CORRECTION] = pdfLevel;
            return new MultiFormatWriter().encode(Data, format, 0, 0, hints);
        }

        internal override void Fit()
        {
            try
            {
                BitMatrix m = Encode();
                SetContentSize(m.Width * Zoom, m.Height * Zoom);
            }
            catch (Exception)
            {
                // Data the code cannot hold keeps the box; it draws as a red crossed box.
            }
        }

        protected override void DrawContent(Graphics g, RectangleF r)
        {
            DrawCode(g, Encode, r);
        }
    }
}
