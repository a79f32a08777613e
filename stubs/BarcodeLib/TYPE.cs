// Stand-in for the barcode library's type list: only the BarcodeLib.TYPE enum that the property
// panels use. The barcodes themselves are drawn with ZXing.Net (DrawToolLib.DrawGeneralBarcode).
namespace BarcodeLib
{
    public enum TYPE
    {
        UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, JAN13, EAN8, ITF14,
        CODABAR, Codabar, PostNet, BOOKLAND, CODE11, CODE39, CODE39Extended, CODE39_Mod43, CODE93,
        LOGMARS, MSI_Mod10, Interleaved2of5, Standard2of5, CODE128, CODE128A, CODE128B, CODE128C,
        TELEPEN, FIM, PHARMACODE, GS1_128
    }
}
