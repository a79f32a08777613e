/*
 * Holds a public, settable reference to the current drawing area.
 */
using System;
using System.Windows.Forms;
using DrawToolLib;


namespace LabelDesigner.AppHelper
{
    public class AppContext
    {
        public DrawArea currentArea;
    }
}
