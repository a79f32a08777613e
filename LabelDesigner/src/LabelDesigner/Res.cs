// Stand-in for the hidden string table Res, which is missing: "Token_N" comes back as N.
namespace LabelDesigner
{
    internal static class Res
    {
        internal static string GetString(string key)
        {
            return key.Substring(key.LastIndexOf('_') + 1);
        }
    }
}
