using System.Drawing;

namespace SignIn.Properties
{
    /// <summary> The images of the sign-in forms: blank placeholders </summary>
    internal class Resources
    {
        internal static Bitmap SignIn_Close_n { get { return new Bitmap(16, 16); } }
        internal static Bitmap SignIn_ComBg { get { return new Bitmap(16, 16); } }
        internal static Bitmap SignIn_Password { get { return new Bitmap(16, 16); } }
        internal static Bitmap SignIn_Phone { get { return new Bitmap(16, 16); } }
    }
}
