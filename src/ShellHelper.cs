using System.Diagnostics;

namespace DalroRex
{
    /// <summary>
    /// Runs the external tools that BarcodeReader hands work to, such as the PDF conversion
    /// program at gsPath.
    /// </summary>
    internal static class ShellHelper
    {
        /// <summary>
        /// Starts the program at fileName directly, without a shell, with arguments as its
        /// argument string, and waits for it to exit.
        /// </summary>
        public static void Run(string fileName, string arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            using (Process process = Process.Start(startInfo))
            {
                process.WaitForExit();
            }
        }
    }
}
