using System;

namespace DrawToolLib
{
    /// <summary>
    /// A time or a number. The time is the current one (_TimeType 0) in TimeFormat, or the one that
    /// its panel wrote into Data; a number is Data as its panel formatted it with NumberFormat.
    /// </summary>
    public class DrawTimeText : DrawText
    {
        public DrawTimeText()
        {
            TimeFormat = "yyyy-MM-dd";
            NumberFormat = "";
            Data = DisplayText;
        }

        public override string KeyName
        {
            get { return "DrawTimeText"; }
        }

        /// <summary> 0 time, 1 number. </summary>
        public int _DataType { get; set; }

        /// <summary> 0 the current time, 1 a chosen time. </summary>
        public int _TimeType { get; set; }

        public string TimeFormat { get; set; }

        public string NumberFormat { get; set; }

        protected override string DisplayText
        {
            get { return _DataType == 0 && _TimeType == 0 ? DateTime.Now.ToString(TimeFormat) : Data; }
        }
    }
}
