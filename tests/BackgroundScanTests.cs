/*
 * Exercises scanning in the background. ScanBarCodeInBackground returns 1 once a scan starts, and
 * ScanBarCodeWait or ScanBarCodeAbort ends it. The outcome is then read from GetScanExitCode and
 * the same per-index getters a foreground scan fills. The tests assert that the exit code is -1
 * while a scan still runs and equals the barcode count once it has ended. The last test holds a
 * scan open on a named pipe, so that a second start is refused every time rather than by chance.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace DalroRex.Tests
{
    public class BackgroundScanTests
    {
        [Fact]
        public void BackgroundScanOfMultiPageTiffEndsWithAllPages()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                Assert.Equal(1, reader.ScanBarCodeInBackground(TestData.Path("pages.tif")));
                // The wait is given 60000 and must return 1. After it, the exit code and the
                // barcode count are both 3, one barcode for each page of the three-page TIFF, and
                // progress reads 100.
                Assert.Equal(1, reader.ScanBarCodeWait(60000));
                Assert.Equal(3, reader.GetScanExitCode());
                Assert.Equal(3, reader.GetBarCodeCount());
                Assert.Equal(100, reader.GetProgress());
                for (int i = 0; i < 3; i++)
                {
                    // Results come back in page order, so index i lies on page i + 1.
                    Assert.Equal(i + 1, reader.GetBarStringPage(i));
                }
            }
        }

        [Fact]
        public void AbortKeepsResultsFoundSoFar()
        {
            using (BarcodeReader reader = new BarcodeReader())
            {
                Assert.Equal(1, reader.ScanBarCodeInBackground(TestData.Path("pages.tif")));
                // Aborting straight after the start races the scan, so any count from 0 to 3 is
                // accepted. What must hold is that the kept results match the exit code, and each
                // one is non-empty and on its page in order.
                reader.ScanBarCodeAbort();
                int count = reader.GetScanExitCode();
                Assert.InRange(count, 0, 3);
                Assert.Equal(count, reader.GetBarCodeCount());
                for (int i = 0; i < count; i++)
                {
                    Assert.NotEqual("", reader.GetBarString(i));
                    Assert.Equal(i + 1, reader.GetBarStringPage(i));
                }
            }
        }

        /// <summary>
        /// The first scan reads a named pipe, so it runs until the test writes the file into it.
        /// </summary>
        [Fact]
        public void SecondBackgroundScanIsRefusedWhileFirstRuns()
        {
            // A random temp name turned into a FIFO. Opening a FIFO for reading blocks until a
            // writer opens it, which keeps the first scan running.
            string pipe = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Process.Start("mkfifo", pipe).WaitForExit();
            try
            {
                using (BarcodeReader reader = new BarcodeReader())
                {
                    Assert.Equal(1, reader.ScanBarCodeInBackground(pipe));
                    // While the first scan runs, a second start returns a negative value and sets
                    // a nonzero last error, and the running scan's exit code stays -1.
                    Assert.True(reader.ScanBarCodeInBackground(TestData.Path("ean13.png")) < 0);
                    Assert.NotEqual(0, reader.GetLastError());
                    Assert.Equal(-1, reader.GetScanExitCode());
                    // Writing the whole TIFF into the pipe and closing it gives the blocked scan a
                    // complete file, so it can end with its three barcodes.
                    using (FileStream stream = new FileStream(pipe, FileMode.Open, FileAccess.Write))
                    {
                        byte[] tiff = File.ReadAllBytes(TestData.Path("pages.tif"));
                        stream.Write(tiff, 0, tiff.Length);
                    }
                    Assert.Equal(1, reader.ScanBarCodeWait(60000));
                    Assert.Equal(3, reader.GetScanExitCode());
                }
            }
            finally
            {
                // The FIFO is a file-system entry and is removed even when an assertion fails.
                File.Delete(pipe);
            }
        }
    }
}
