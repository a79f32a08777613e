// Stand-in for the hidden string table HMark.stra, which is missing: each string comes back as its
// key's number.
namespace Oblara.obleTix
{
    public static class HMark
    {
        public static readonly Table stra = new Table();

        public class Table
        {
            public string this[int key] => key.ToString();
        }
    }
}
