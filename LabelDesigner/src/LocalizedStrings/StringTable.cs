// Stand-in for the hidden string table, which is missing: each string comes back as its key's
// number, so a Tag or Name set with the same call still compares equal.
namespace LocalizedStrings
{
    public static class StringTable
    {
        public static string GetString(int key)
        {
            return key.ToString();
        }
    }
}
