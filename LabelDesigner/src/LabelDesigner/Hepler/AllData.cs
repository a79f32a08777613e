using System.Collections.Generic;

namespace PubliceTool
{
    /// <summary> The values that one object of the label prints, one a copy. </summary>
    public class AllData
    {
        public int Id { get; set; }

        public List<string> Data { get; set; }
    }
}
