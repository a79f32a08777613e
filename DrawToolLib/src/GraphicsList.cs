using System.Collections.Generic;

namespace DrawToolLib
{
    /// <summary> The objects of a label, in drawing order. </summary>
    public class GraphicsList : List<DrawObject>
    {
    }
}
