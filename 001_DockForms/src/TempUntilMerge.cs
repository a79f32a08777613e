namespace CustomControls { class TempUntilMerge { } }
namespace PublicTool.HeplerClass { class Post { public static string CloudUserid = ""; } }
namespace PublicTool.Forms { class CloudData : System.Windows.Forms.Form { public CloudData(string s) { } public string Currentlang, ReturnFilePath; public int FileType; } }
