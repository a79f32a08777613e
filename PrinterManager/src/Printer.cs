namespace PrinterManager
{
    /// <summary>
    /// The printer that the labels go to; a new one stands for the system's default printer.
    /// </summary>
    public class Printer
    {
        /// <summary> The system printer's name; null for the default printer. </summary>
        public string PrinterName { get; set; }
    }
}
