using System;
using System.IO;

/// <summary>
/// Appends one dated line per message to log.txt beside the program.
/// </summary>
public static class SimpleLog
{
    public static void Log(String message)
    {
        try
        {
            File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "log.txt",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
        catch
        {
        }
    }

    public static void Log(Exception ex)
    {
        Log(ex.ToString());
    }
}
