using System;
using DalroRex;

namespace ScanFile
{
    /// <summary>
    /// Scans each file named on the command line and prints, per barcode, its page, type and text;
    /// a file that can't be scanned is reported with its error code, and the exit code is then 1.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                reader.UseExternalPDFConversionTool = true;
                reader.gsPath = "gs";
                foreach (string file in args)
                {
                    int count = reader.ScanBarCode(file);
                    if (count < 0)
                    {
                        Console.Error.WriteLine(file + ": error " + reader.GetLastError());
                        Environment.ExitCode = 1;
                    }
                    for (int i = 0; i < count; i++)
                    {
                        Console.WriteLine(file + ": page " + reader.GetBarStringPage(i) + ", "
                            + reader.GetBarStringType(i) + ", " + reader.GetBarString(i));
                    }
                }
            }
        }
    }
}
