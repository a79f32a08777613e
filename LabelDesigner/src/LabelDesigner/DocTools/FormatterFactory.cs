/*
 * Declares an empty public class in the document tools namespace.
 */
namespace LabelDesigner.DocTools
{
    public class FormatterFactory
    {
    }
}
