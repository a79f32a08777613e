/*
 * Holds one shared constant, a registry subkey path used by the label designer.
 */
using DrawToolLib;
using System.Windows.Forms;
using DataSourceManager;
using LabelDesigner;
using DataSourceManager.DataSources;
using System.Resources;

namespace LabelDesigner
{
    public class AppConstant
    {
        public const string registryPath = "Software\\BRITETO\\LabelDesigner";
    }
}
