using System;
using System.IO;

namespace C_Windows_1
{
    /// <summary>
    /// Appends each message as a line to Log.txt beside the executable.
    /// </summary>
    public class Log
    {
        public void Logmsg(string msg)
        {
            File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "Log.txt", msg + Environment.NewLine);
        }
    }
}
