using System.Diagnostics;
using System.IO;

namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// Runs the Terminal Services query command found on the PATH and hands back its output.
    /// </summary>
    public class Console
    {
        public enum CommandType
        {
            /// <summary>
            /// query user: one line per session.
            /// </summary>
            QueryUser,
            /// <summary>
            /// query process [user]: one line per process of that user.
            /// </summary>
            Process
        }

        /// <summary>
        /// Starts the command and returns its standard output, to be read to the end by the caller.
        /// UserName is used only by CommandType.Process.
        /// </summary>
        public static StreamReader Execute(CommandType Command, string UserName)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("query");
            startInfo.Arguments = Command == CommandType.QueryUser ? "user" : "process \"" + UserName + "\"";
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;
            return System.Diagnostics.Process.Start(startInfo).StandardOutput;
        }
    }
}
