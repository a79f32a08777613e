namespace PrinterManager
{
    /// <summary>
    /// The printer that the labels go to; a new one stands for the system's default printer.
    /// </summary>
    public class Printer
    {
    }
}
