using System;
using System.IO;
using System.Reflection;

namespace JaldeZa
{
    /// <summary>
    /// Error log. Creating one appends the message, with the time, as a line of log.txt in the
    /// program's folder. A failure to write is ignored, so logging never breaks the caller.
    /// </summary>
    public class LogWriter
    {
        public LogWriter(string logMessage)
        {
            try
            {
                string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "log.txt");
                File.AppendAllText(path, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " : " + logMessage + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
