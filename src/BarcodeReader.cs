/*
 * Wraps a native barcode-recognition instance in a managed class: it picks a platform-specific
 * IBarcodeLibrary binding, creates one native handle and frees it on Dispose or finalization.
 * Settings live as public fields that mirror native properties. SetProperties pushes every field
 * to the handle and GetProperties pulls them back, so every scan entry point calls SetProperties
 * first, and the XML and SaveResults methods also call GetProperties afterward so that settings
 * changed on the native side reach the fields. Scans take a file path, an in-memory file, a stream
 * or a raw bitmap, and results are then read per barcode index. Strings cross to native code as
 * NUL-terminated UTF-8 byte arrays, and PDFs can be rasterized first by an external tool when
 * UseExternalPDFConversionTool is set.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;

namespace DalroRex
{
	/// <summary>
	/// One object owns one native handle, and that handle is the only unmanaged resource the class
	/// releases.
	/// </summary>
	public class BarcodeReader : IDisposable
    {
        #region FIELDS
        /// <summary>
        /// Native instance handle returned by CreateBarcodeInstance and passed as the first
        /// argument of every barcodeLibrary call; it is IntPtr.Zero before creation and after
        /// Dispose.
        /// </summary>
        private IntPtr hBarcode;
        /// <summary>
        /// Set on the first Dispose call, so later calls, including the finalizer's, skip the
        /// destroy step.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Platform binding chosen once in initBarcodeReader; it stays null if the OS or process
        /// architecture matches no branch there.
        /// </summary>
        private IBarcodeLibrary barcodeLibrary;
        #endregion
        
        #region PUBLIC VARIABLES
        /// <summary>
        /// These fields are managed copies of native settings. Assigning one changes nothing on the
        /// native side until the next SetProperties, which each scan, XML and SaveResults method
        /// runs first, and the fields only pick up native values when GetProperties runs. The zero
        /// and false initializers are overwritten during construction by GetProperties, so they are
        /// not the values a scan sees.
        /// </summary>
        public int LineJump = 0;
        public int MinOccurrence = 0;
        public int PrefOccurrence = 0;
        public bool MultipleRead = false;
        public bool MedianFilter = false;
        public int NoiseReduction = 0;
        public bool Despeckle = false;
        public int QuietZoneSize = 0;
        public int SkewTolerance = 0;
        public int PageNo = 0;
        public bool ReadCode39 = false;
        public bool ReadCode93 = false;
        public bool ReadCode128 = false;
        public bool ReadCode25 = false;
        public bool ReadCode25ni = false;
        public bool AllowDuplicateValues = false;
        public bool ReadEAN8 = false;
        public bool ReadEAN13 = false;
        public bool ReadUPCA = false;
        public bool ReadUPCE = false;
        public bool ReadCodabar = false;
        public bool ReadPatchCodes = false;
        public bool ShowCheckDigit = false;
        public bool Code39NeedStartStop = false;
        public bool UseOverSampling = false;
        public int ScanDirection = 0;
        public bool ConvertUPCEToEAN13 = false;
        public int MinLength = 0;
        public int MaxLength = 0;
        public int ColorThreshold = 0;
        public int MinSeparation = 0;
        public bool Code39Checksum = false;
        public bool ExtendedCode39 = false;
        public bool ErrorCorrection = false;
        public bool ReadNumeric = false;
        /// <summary>
        /// Pattern, TifSplitPath and PdfPassword are sent as NUL-terminated UTF-8 in SetProperties
        /// and read back with Marshal.PtrToStringAnsi in GetProperties.
        /// </summary>
        public string Pattern;
        public string TifSplitPath;
        public int TifSplitMode = 0;
        public int MinSpaceBarWidth = 0;
        public bool LicensedCopy = false;
        public bool ReadPDF417 = false;
        public bool Photometric;
        public string message;
        public int PdfBpp;
        public int PdfDpi;
        public string build;
        public int SkewLineJump = 0;
        public int GammaCorrection = 0;
        public int Encoding = 0;
        public bool Code25Checksum = false;
        public bool ReadMicroPDF417 = false;
        public int ShortCode128MinLength = 0;
        public bool ReadShortCode128 = false;
        /// <summary>
        /// Sent to the native side in SetProperties but never read back, so it keeps whatever the
        /// caller assigned.
        /// </summary>
        public string LicenseKey;
        public bool ConvertPDFToTIF;
		public bool ReadDataMatrix = false;
        public bool ReadQRCode = false;
        public bool ReadDatabar = false;
        public bool PdfImageOnly = false;
        public int DatabarOptions = 0;
        public int ColorProcessingLevel = 0;
        public int PdfImageExtractOptions = 0;
        public int PdfImageRasterOptions;
        public bool UseFastScan = false;
        public bool BarcodesAtTopOfPage = false;
        public int FastScanLineJump = 0;
        public int MaxBarcodesPerPage = 0;
        public bool SkewedDatamatrix = false;
        public int TimeOut = 0;
        public bool SkewedLinear = false;
        public int ReportUnreadBarcodes = 0;
        public int ShowCodabarStartStop = 0;
        public bool dllLoaded = false;
        public int MaxThreads = 0;
        public bool RotateBy45IfNoBarcode = false;
        public int Code128DebugMode = 0;
        public bool Code128Lenient = false;
        public int Code128SearchLevel = 0;
        public int MedianFilterBias = 0;
        public bool Pdf417Debug = false;
        public int Pdf417ChannelMode = 0;
        public int PdfLocking = 0;
        public bool QrCodeReadInverted = false;
        public int QuotedPrintableCharSet = 0;
        public bool WeightLongerBarcodes = false;
        public int Code39MaxRatioPcnt = 0;
        public int DataMatrixFinderGapTolerance = 0;
        public bool DataMatrixAutoUTF8 = false;
        public int PatchCodeMinOccurrence = 0;
        public bool Pdf417AutoUTF8 = false;
        public bool Pdf417MacroEscapeBackslash = false;
        public bool QRCodeAutoUTF8 = false;
        public short QRCodeAutoMedianFilter = 0;
        public bool UseOldCode128Algorithm = false;
        public bool UseRunCache = false;
        public int DeskewMode = 0;
        public string PdfPassword;
        public int DataMatrixSearchLevel = 0;
        public int DataMatrixRectangleSupport = 0;
        public bool ReadEAN13Supplemental = false;
        /// <summary>
        /// When true, ScanBarCode converts files ending in ".pdf" with the external tool at gsPath
        /// before scanning; ScanBarCodeInBackground and the in-memory scan methods ignore it.
        /// </summary>
        public bool UseExternalPDFConversionTool = false;

        /// <summary>
        /// Executable that convertPDF runs. The class only initializes it, so it must be set before
        /// any scan that uses external PDF conversion.
        /// </summary>
        public string gsPath = "";
        /// <summary>
        /// Computed in initBarcodeReader and sent to the native instance on every SetProperties as
        /// a PdfiumPath XML fragment.
        /// </summary>
        public string pdfiumPath = "";
        #endregion

        #region CONSTRUCTOR DEF
        /// <summary>
        /// Construction does all the native setup, so a platform with no matching binding fails
        /// here rather than at the first scan.
        /// </summary>
        public BarcodeReader()
        {
            hBarcode = IntPtr.Zero;
            initBarcodeReader();
        }
        #endregion

        private string getAssemblyFolder()
        {
            UriBuilder uriBuilder = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uriBuilder.Path));
        }
        /// <summary>
        /// Order matters here. GetProperties reads the native defaults into the fields before the
        /// first SetProperties; pushing the field initializers first would replace every native
        /// default with zero or false. After that, the raster option override and the pdfium path
        /// are pushed, and LoadXMLSettings runs its own Set/Get round trip.
        /// </summary>
        private void initBarcodeReader()
        {
            // LicenseKey is never refreshed from the native side, so this assignment is what keeps
            // StrToByteArray in SetProperties from receiving null until the caller sets a key.
            message = "";
            Pattern = "";
            LicenseKey = "";
            TifSplitPath = "";
            TifSplitMode = 0;
            barcodeLibrary = null;
            string pdfiumLib = null;
            // The relative folder is built as "/zenrorio/<os>/<arch>/": each branch appends the OS
            // and then the architecture, for example "/zenrorio/win/x64/".
            string libpath = "/zenrorio/";
            // On an OS other than Windows, Linux or macOS, or an architecture no branch lists
            // (such as Architecture.Arm), barcodeLibrary stays null and the CreateBarcodeInstance
            // call below throws NullReferenceException.
            if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
				libpath += "win/";
				pdfiumLib = "pdfium.dll";
				// Every branch tests ProcessArchitecture, so a 32-bit process on 64-bit Windows
				// loads the x86 build and an x64 process on an Arm64 Mac loads the x64 build, each
				// the build that the process can load.
				if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == Architecture.X86) {
					barcodeLibrary = new BarcodeLibraryWin();
					libpath += "x86/";
				}
				else if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == Architecture.Arm64) {
					barcodeLibrary = new BarcodeLibraryArm64Win();
					libpath += "arm64/";
				}				
				else if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == Architecture.X64) {
					barcodeLibrary = new BarcodeLibrary64Win();
					libpath += "x64/";
				}
			}
			else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) {			
				libpath += "linux/";
				pdfiumLib = "libpdfium.so";
				if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == Architecture.X64) {
					libpath += "x64/";
					barcodeLibrary = new BarcodeLibrary64Linux();
				}
				else if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == Architecture.X86) {
					barcodeLibrary = new BarcodeLibraryLinux();
					libpath += "x86/";
				}
				else if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == Architecture.Arm64) {
					barcodeLibrary = new BarcodeLibraryArm64Linux();
					libpath += "arm64/";
				}
			} else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) {
				// On macOS any process that is not Arm64 falls into the else branch and gets the
				// x64 build.
				libpath += "osx/";
				pdfiumLib = "libpdfium.dylib";
				if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == Architecture.Arm64) {
					barcodeLibrary = new BarcodeLibraryM1OSX();
					libpath += "arm64/";
				}
				else {
					barcodeLibrary = new BarcodeLibraryIntelOSX();
					libpath += "x64/";
				}
			}

			// The handle must exist before GetProperties, since every getter reads from it.
			hBarcode = barcodeLibrary.CreateBarcodeInstance();
			GetProperties();
			// Overrides the value GetProperties just read; it reaches the native instance through
			// the SetProperties call below.
			PdfImageRasterOptions = 128;
			// getAssemblyFolder returns no trailing separator and libpath starts with '/', so
			// "/app" + "/zenrorio/linux/x64/" + "libpdfium.so" joins into one path.
			pdfiumPath = getAssemblyFolder() + libpath + pdfiumLib;

			// Fallback for hosts where the assembly folder lacks the pdfium file; the
			// base-directory path is used without checking that it exists.
			if (!File.Exists(pdfiumPath)) {
				pdfiumPath =
					AppDomain.CurrentDomain.BaseDirectory + libpath + pdfiumLib;
			}
			// Sends the native defaults back unchanged, apart from PdfImageRasterOptions and the
			// new pdfiumPath.
			SetProperties();
			// The argument is an inline XML fragment, not a file path. LoadXMLSettings wraps it in
			// its own SetProperties and GetProperties, so afterward the fields reflect whatever it
			// changed.
			LoadXMLSettings("<FilePathEncoding>1</>");
			// Changes only the field; the native side sees Photometric as true at the next
			// SetProperties.
			Photometric = true;
			barcodeLibrary.SetLineJump(hBarcode, (short)24112);
		}

        #region DESTRUCTOR DEF
        /// <summary>
        /// Runs when Dispose was not called and releases the native handle during finalization.
        /// </summary>
        ~BarcodeReader()
        {
            Dispose(false);
        }
        #endregion DESTRUCTOR

        #region IDISPOSABLE LOGIC
        /// <summary>
        /// The handle is already freed here, so finalization has nothing left to do and is
        /// suppressed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the native handle is released. barcodeLibrary is kept, and any method called
        /// afterward passes IntPtr.Zero to it.
        /// </summary>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // Process only once
            if (disposed == false)
            {
                // make sure not to double-free
                disposed = true;
                // If the constructor threw before CreateBarcodeInstance, for instance because
                // barcodeLibrary stayed null, the finalizer still runs; this check keeps it from
                // calling through the unset binding.
                if (hBarcode != IntPtr.Zero)
                    barcodeLibrary.DestroyBarcodeInstance(hBarcode);
                hBarcode = IntPtr.Zero;
            }
        }
        #endregion 

        #region PRIVATE METHODS
        /// <summary>
        /// Produces the form that native string parameters receive: UTF-8 bytes followed by one
        /// zero byte. "a.tif" becomes 6 bytes, and "é" becomes 3 (two for the character, one
        /// terminator). A null input throws from UTF8.GetBytes.
        /// </summary>
        private byte[] StrToByteArray(string str)
        {
            // Fully qualified because the class's own int field named Encoding hides
            // System.Text.Encoding inside the class.
            byte[] result = System.Text.Encoding.UTF8.GetBytes(str);
            Array.Resize(ref result, result.Length + 1);
            result[result.Length - 1] = 0;
            return result;
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// These status readers go straight to the handle without SetProperties, so they do not
        /// push pending field changes.
        /// </summary>
        public int GetProgress()
        {
            return barcodeLibrary.GetProgress(hBarcode);
        }

        public int GetLastError()
        {
            return barcodeLibrary.GetLastError(hBarcode);
        }

        public int GetLastWarning()
        {
            return barcodeLibrary.GetLastWarning(hBarcode);
        }

        public int GetLastWinError()
        {
            return barcodeLibrary.GetLastWinError(hBarcode);
        }

        /// <summary>
        /// Opens the file for reading and closes it at once. It returns false for IOException and
        /// its subclasses, such as FileNotFoundException or a sharing violation.
        /// UnauthorizedAccessException is not an IOException and propagates.
        /// </summary>
        private bool testFileAccess(string filePath)
        {
            try
            {
                System.IO.FileStream FS = System.IO.File.Open(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                FS.Dispose();
                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads from the stream's current position to its end in 16 KiB chunks and never rewinds,
        /// so a stream already at its end yields an empty array. A 40,000-byte stream typically
        /// takes reads of 16384, 16384 and 7232 bytes, then a 0 that ends the loop.
        /// </summary>
        private static byte[] StreamToByteArray(Stream input)
		{
			var buffer = new byte[16 * 1024];
			using (var ms = new MemoryStream())
			{
				int read;

				// The loop ends only when Read returns 0; a short read just appends fewer bytes.
				while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
				{
					ms.Write(buffer, 0, read);
				}

				return ms.ToArray();
			}
		}

		/// <summary>
		/// Copies height × rowStride bytes from unmanaged memory into a managed array. The byte[]
		/// overload then does the padding, the flipping and the native call; rowStride is the byte
		/// length of one stored row.
		/// </summary>
		public int ScanBarCodeFromBitmap(int width, int height, int rowStride,
			int bitsPixel, IntPtr bits)
		{
			var size = height * rowStride;
			var bytes = new byte[size];
			Marshal.Copy(bits, bytes, 0, size);

			return ScanBarCodeFromBitmap(width, height, rowStride, bitsPixel,
				bytes);
		}

		/// <summary>
		/// A negative rowStride marks a bottom-up buffer: its rows are written to the native call
		/// in reverse order.
		/// </summary>
		public int ScanBarCodeFromBitmap(int width, int height, int rowStride,
			int bitsPixel, byte[] bits)
		{
			SetProperties();
			var bottomUp = false;
			var pad = false;

			// The sign only signals orientation; the absolute value is the row length used below.
			if (rowStride < 0) {
				bottomUp = true;
				rowStride = -rowStride;
			}
			// Returns -10 before any native call when the buffer is too short for the declared
			// rows, though SetProperties has already run.
			if (bits.Length < (rowStride*height)) {
				return -10;
			}
			var newRowStride = rowStride;
			// Rows are widened to the next multiple of 4 bytes. A 101-pixel 24-bit row of 303
			// bytes has 303 % 4 = 3, so newRowStride = 303 + 1 = 304.
			if (rowStride%4 != 0) {
				newRowStride = rowStride + (4 - (rowStride%4));
				pad = true;
			}

			// pad rows to 4 bytes and flip bottom-up images if needed.
			if (bottomUp || pad)
			{
				// The new buffer starts zeroed, so each row's padding bytes stay 0; only rowStride
				// bytes per row are copied.
				var newBits = new byte[newRowStride*height];
				var bitsindex = 0;
				var newBitsindex = 0;
				if (bottomUp) {
					// For a bottom-up buffer, the first source row goes to the last destination
					// row and the target moves up one row per pass. With height 3 and stride 304,
					// the writes land at offsets 608, 304 and 0.
					newBitsindex = newRowStride*(height - 1);
				}
				for (var i = 0; i < height; i++) {
					Array.Copy(bits, bitsindex, newBits, newBitsindex, rowStride);
					bitsindex += rowStride;
					if (bottomUp) {
						newBitsindex -= newRowStride;
					}
					else {
						newBitsindex += newRowStride;
					}
				}
				// The native side gets the padded stride, not the caller's.
				return barcodeLibrary.ScanBarCodeFromBitmap(hBarcode, width,
					height, newRowStride, bitsPixel, newBits);
			}

			// The buffer is already top-down and 4-byte aligned, so the caller's array is passed
			// without copying.
			return barcodeLibrary.ScanBarCodeFromBitmap(hBarcode, width,
				height, rowStride, bitsPixel, bits);
		}

		/// <summary>
		/// Passes a whole encoded image file held in memory, with its length, to
		/// ScanBarCodeFromString; this path never goes through external PDF conversion.
		/// </summary>
		public int ScanBarCodeFromByteArray(byte[] data)
        {
            SetProperties();
            return barcodeLibrary.ScanBarCodeFromString(hBarcode, data, (uint)data.Length);
        }

        /// <summary>
        /// Buffers the entire stream in memory, then scans it the same way as
        /// ScanBarCodeFromByteArray; the stream is not closed here.
        /// </summary>
        public int ScanBarCodeFromStream(System.IO.Stream s)
        {
            SetProperties();
			var byteArray = StreamToByteArray(s);
			return barcodeLibrary.ScanBarCodeFromString(hBarcode, byteArray,
				(uint) byteArray.Length);
		}

        /// <summary>
        /// Builds the command line for the external converter at gsPath and returns the path of the
        /// temporary output TIFF, which the caller deletes. PdfBpp 1 selects Group 4 fax TIFF
        /// output, any other value selects grayscale TIFF with PackBits compression, and PdfDpi
        /// sets the resolution. For PdfBpp 1 and PdfDpi 300 the arguments are "-q -dNOPAUSE
        /// -sDEVICE=tiffg4 -dBATCH -r300", followed by the quoted output and input paths.
        /// </summary>
        private string convertPDF(string inputFile)
        {
            string gsFlags;
            string flagsTrueColor = "-q -dNOPAUSE -sDEVICE=tiffgray -sCompression=pack -dBATCH";
			string flagsMonochrome = "-q -dNOPAUSE -sDEVICE=tiffg4 -dBATCH";
            if (this.PdfBpp == 1)
            {
                gsFlags = flagsMonochrome;
            }
            else
            {
                gsFlags = flagsTrueColor;
            }
            gsFlags = gsFlags + " -r" + this.PdfDpi.ToString();
            // GetTempFileName creates an empty file and returns its name; -sOutputFile points the
            // converter's output at that same file.
            string output = System.IO.Path.GetTempFileName();
            gsFlags = gsFlags + " \"-sOutputFile=" + output + "\"";
            // Double quotes inside the input path are escaped as \" so the path stays one quoted
            // argument.
            gsFlags = gsFlags + " \"" + inputFile.Replace("\"", "\\\"") + "\"";
            ShellHelper.Run(gsPath, gsFlags);
            return output;

        }

        /// <summary>
        /// The ".pdf" test ignores case, so "Scan.PDF" is converted too. Any other file, or any PDF
        /// when UseExternalPDFConversionTool is false, goes to the native scanner by its path.
        /// </summary>
        public int ScanBarCode(string strFilePath)
        {
            SetProperties();
            if (this.UseExternalPDFConversionTool && strFilePath.EndsWith(".pdf", System.StringComparison.CurrentCultureIgnoreCase))
            {
                string temp = convertPDF(strFilePath);
                // Scans the converted TIFF rather than the PDF; the temp file is deleted only
                // after the native scan returns.
                short result = barcodeLibrary.ScanBarCode(hBarcode, StrToByteArray(temp));
                System.IO.File.Delete(temp);
                return result;
            }
            else
            {
                return barcodeLibrary.ScanBarCode(hBarcode, StrToByteArray(strFilePath));
            }
            
        }

        /// <summary>
        /// Passes the path as given, even for a PDF when UseExternalPDFConversionTool is set.
        /// </summary>
        public int ScanBarCodeInBackground(string strFilePath)
        {
            SetProperties();
            return barcodeLibrary.ScanBarCodeInBackground(hBarcode, StrToByteArray(strFilePath));
        }

        public int ScanBarCodeAbort()
        {
            return barcodeLibrary.ScanBarCodeAbort(hBarcode);
        }

        /// <summary>
        /// Goes straight to the native handle without SetProperties, so pending field changes are
        /// not pushed.
        /// </summary>
        public void SetScanRect(int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode)
        {
            barcodeLibrary.SetScanRectA(hBarcode, TopLeftX, TopLeftY, BottomRightX, BottomRightY, MappingMode);
        }

        public int GetScanExitCode()
        {
            return barcodeLibrary.GetScanExitCode(hBarcode);
        }

        public int ScanBarCodeWait(int milliSeconds)
        {
            return barcodeLibrary.ScanBarCodeWait(hBarcode, milliSeconds);
        }

        public int GetBarCodeCount()
        {
            return barcodeLibrary.GetBarCodeCount(hBarcode);
        }

        /// <summary>
        /// The result accessors take a barcode index and cast it to short, so an index above 32767
        /// wraps (40000 becomes -25536).
        /// </summary>
        public int GetBarStringQualityScore(int nBarcode)
        {
            return barcodeLibrary.GetBarStringQualityScore(hBarcode, (short)nBarcode);
        }

        /// <summary>
        /// PtrToStringAnsi stops at the first zero byte. ISO-8859-1 maps each character from U+0000
        /// to U+00FF to one byte of the same value, and characters above U+00FF become '?'.
        /// </summary>
        public byte[] GetBarStringBytes(int nBarcode)
        {
            string rs = Marshal.PtrToStringAnsi(barcodeLibrary.GetBarString(hBarcode, (short)nBarcode));
            // Fully qualified for the same reason as in StrToByteArray: the Encoding field hides
            // the System.Text type here.
            return System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(rs);
        }

        /// <summary>
        /// Uses two calls. The first, with a null buffer and size 0, returns the needed length; the
        /// second fills a buffer of exactly that size. A negative result from either call gives an
        /// empty array, and the array keeps the first call's length even if the second call returns
        /// a different count.
        /// </summary>
        public byte[] GetRawBarStringBytes(int nBarcode)
        {
            int length = barcodeLibrary.GetRawBarString(hBarcode, (short)nBarcode, null, 0);
            if (length < 0)
            {
                return new byte[0];
            }
            byte[] bytes = new byte[length];
            length = barcodeLibrary.GetRawBarString(hBarcode, (short)nBarcode, bytes, bytes.Length);
            if (length < 0)
            {
                return new byte[0];
            }
            else
            {
                return bytes;
            }
        }

        /// <summary>
        /// Branches on this object's Encoding field, not on the native value, so a change to the
        /// field applies here at once, even before the next SetProperties.
        /// </summary>
        public string GetBarString(int nBarcode)
        {
            if (this.Encoding == 3)
            {
                // The UTF-8 path uses a fixed 10000-byte buffer and decodes only the first
                // realSize bytes; a size of zero or less returns "".
                int len = 10000;
                byte[] bytes = new byte[len];
                
                int realSize = barcodeLibrary.GetBarStringA(hBarcode, (short)nBarcode, bytes, len);
                if (realSize > 0)
                {
                    return System.Text.Encoding.UTF8.GetString(bytes, 0, realSize);
                }
                else
                {
                    return "";
                }
            }
            else
            {
                // Every other Encoding value reads the native string pointer and decodes it with
                // PtrToStringAnsi.
                return Marshal.PtrToStringAnsi(barcodeLibrary.GetBarString(hBarcode, (short)nBarcode));
            }
        }

        public string GetBarStringType(int nBarcode)
        {
            return Marshal.PtrToStringAnsi(barcodeLibrary.GetBarStringType(hBarcode, (short)nBarcode));
        }

        public int GetBarStringDirection(int nBarCode)
        {
            return barcodeLibrary.GetBarStringDirection(hBarcode, (short)nBarCode);
        }

        public int GetBarStringPage(int n)
        {
            return barcodeLibrary.GetBarStringPage(hBarcode, (short)n);
        }

        public int GetBarStringTlx(int n)
        {
            return barcodeLibrary.GetBarStringTlx(hBarcode, (short)n);
        }

        public int GetBarStringTly(int n)
        {
            return barcodeLibrary.GetBarStringTly(hBarcode, (short)n);
        }

        public int GetBarStringBrx(int n)
        {
            return barcodeLibrary.GetBarStringBrx(hBarcode, (short)n);
        }

        public int GetBarStringBry(int n)
        {
            return barcodeLibrary.GetBarStringBry(hBarcode, (short)n);
        }

        /// <summary>
        /// Defaults silent to true.
        /// </summary>
        public bool ProcessXML(string strInputFilePath, string strOutputFilePath)
        {
            return ProcessXML(strInputFilePath, strOutputFilePath, true);
        }

        /// <summary>
        /// Fields are pushed before the native call and re-read after it. Settings the XML
        /// processing changes on the native side therefore show up in the fields and are not
        /// overwritten by stale field values at the next SetProperties.
        /// </summary>
        public bool ProcessXML(string strInputFilePath, string strOutputFilePath, bool silent)
        {
            SetProperties();
            bool result = Convert.ToBoolean(barcodeLibrary.ProcessXML(hBarcode, StrToByteArray(strInputFilePath), StrToByteArray(strOutputFilePath), silent));
            GetProperties();
            return result;
        }

        /// <summary>
        /// Uses the same Set, native call, Get round trip as ProcessXML.
        /// </summary>
        public bool ExportXMLSettings(string strFilePath)
        {
            SetProperties();
            bool result = Convert.ToBoolean(barcodeLibrary.ExportXMLSettings(hBarcode, StrToByteArray(strFilePath)));
            GetProperties();
            return result;
        }

        /// <summary>
        /// Uses the same Set, native call, Get round trip as ProcessXML.
        /// </summary>
        public bool SaveResults(string strFilePath)
        {
            SetProperties();
            bool result = Convert.ToBoolean(barcodeLibrary.SaveResults(hBarcode, StrToByteArray(strFilePath)));
            GetProperties();
            return result;
        }

        /// <summary>
        /// Defaults silent to true. Despite the parameter name, initBarcodeReader passes an inline
        /// XML fragment through this overload.
        /// </summary>
        public bool LoadXMLSettings(string strFilePath)
        {
            return LoadXMLSettings(strFilePath, true);
        }

        /// <summary>
        /// The trailing GetProperties is what makes loaded settings last: without it, the next
        /// scan's SetProperties would push the old field values back over them.
        /// </summary>
        public bool LoadXMLSettings(string strFilePath, bool silent)
        {
            SetProperties();
            bool result = Convert.ToBoolean(barcodeLibrary.LoadXMLSettings(hBarcode, StrToByteArray(strFilePath), silent));
            GetProperties();
            return result;
        }
        #endregion

        #region ENCAPSULATED PROPERTIES
        /// <summary>
        /// Refreshes every synced field from the native handle, including the three string
        /// settings. LicenseKey and pdfiumPath are only written to the native side and are not read
        /// here.
        /// </summary>
        private void GetProperties()
        {
            MinOccurrence = barcodeLibrary.GetMinOccurrence(hBarcode);
            LineJump = barcodeLibrary.GetLineJump(hBarcode);
            PrefOccurrence = barcodeLibrary.GetPrefOccurrence(hBarcode);
            MultipleRead = barcodeLibrary.GetMultipleRead(hBarcode);
            NoiseReduction = barcodeLibrary.GetNoiseReduction(hBarcode);
            Despeckle = barcodeLibrary.GetDespeckle(hBarcode);
            QuietZoneSize = barcodeLibrary.GetQuietZoneSize(hBarcode);
            ReadCode39 = barcodeLibrary.GetReadCode39(hBarcode);
            ReadCode93 = barcodeLibrary.GetReadCode93(hBarcode);
            ReadPDF417 = barcodeLibrary.GetReadPDF417(hBarcode);
            ReadCode128 = barcodeLibrary.GetReadCode128(hBarcode);
            ReadCode25 = barcodeLibrary.GetReadCode25(hBarcode);
            ReadCode25ni = barcodeLibrary.GetReadCode25ni(hBarcode);
            ReadEAN8 = barcodeLibrary.GetReadEAN8(hBarcode);
            AllowDuplicateValues = barcodeLibrary.GetAllowDuplicateValues(hBarcode);
            ReadEAN13 = barcodeLibrary.GetReadEAN13(hBarcode);
            ReadUPCA = barcodeLibrary.GetReadUPCA(hBarcode);
            ReadUPCE = barcodeLibrary.GetReadUPCE(hBarcode);
            ReadCodabar = barcodeLibrary.GetReadCodabar(hBarcode);
            ReadPatchCodes = barcodeLibrary.GetReadPatchCodes(hBarcode);
            ConvertUPCEToEAN13 = barcodeLibrary.GetConvertUPCEToEAN13(hBarcode);
            ShowCheckDigit = barcodeLibrary.GetShowCheckDigit(hBarcode);
            Code39NeedStartStop = barcodeLibrary.GetCode39NeedStartStop(hBarcode);
            ColorThreshold = barcodeLibrary.GetColorThreshold(hBarcode);
            UseOverSampling = barcodeLibrary.GetUseOverSampling(hBarcode);
            ScanDirection = barcodeLibrary.GetScanDirection(hBarcode);
            MinLength = barcodeLibrary.GetMinLength(hBarcode);
            MaxLength = barcodeLibrary.GetMaxLength(hBarcode);
            SkewTolerance = barcodeLibrary.GetSkewTolerance(hBarcode);
            Code39Checksum = barcodeLibrary.GetCode39Checksum(hBarcode);
            ExtendedCode39 = barcodeLibrary.GetExtendedCode39(hBarcode);
            ErrorCorrection = barcodeLibrary.GetErrorCorrection(hBarcode);
            MedianFilter = barcodeLibrary.GetMedianFilter(hBarcode);
            ReadNumeric = barcodeLibrary.GetReadNumeric(hBarcode);
            MinSeparation = barcodeLibrary.GetMinSeparation(hBarcode);
            SkewLineJump = barcodeLibrary.GetSkewLineJump(hBarcode);
            GammaCorrection = barcodeLibrary.GetGammaCorrection(hBarcode);
            Encoding = barcodeLibrary.GetEncoding(hBarcode);
            Code25Checksum = barcodeLibrary.GetCode25Checksum(hBarcode);
            PageNo = barcodeLibrary.GetPageNo(hBarcode);
            PdfBpp = barcodeLibrary.GetPdfBpp(hBarcode);
            PdfDpi = barcodeLibrary.GetPdfDpi(hBarcode);
            Photometric = barcodeLibrary.GetPhotometric(hBarcode);
            MinSpaceBarWidth = barcodeLibrary.GetMinSpaceBarWidth(hBarcode);
            ReadMicroPDF417 = barcodeLibrary.GetReadMicroPDF417(hBarcode);
            ReadShortCode128 = barcodeLibrary.GetReadShortCode128(hBarcode);
            ShortCode128MinLength = barcodeLibrary.GetShortCode128MinLength(hBarcode);
            ReadDataMatrix = barcodeLibrary.GetReadDataMatrix(hBarcode);
            ReadQRCode = barcodeLibrary.GetReadQRCode(hBarcode);
            ReadDatabar = barcodeLibrary.GetReadDatabar(hBarcode);
            DatabarOptions = barcodeLibrary.GetDatabarOptions(hBarcode);
            ColorProcessingLevel = barcodeLibrary.GetColorProcessingLevel(hBarcode);
            PdfImageOnly = barcodeLibrary.GetPdfImageOnly(hBarcode);
            PdfImageExtractOptions = barcodeLibrary.GetPdfImageExtractOptions(hBarcode);
            PdfImageRasterOptions = barcodeLibrary.GetPdfImageRasterOptions(hBarcode);
            UseFastScan = barcodeLibrary.GetUseFastScan(hBarcode);
            BarcodesAtTopOfPage = barcodeLibrary.GetBarcodesAtTopOfPage(hBarcode);
            FastScanLineJump = barcodeLibrary.GetFastScanLineJump(hBarcode);
            MaxBarcodesPerPage = barcodeLibrary.GetMaxBarcodesPerPage(hBarcode);
            SkewedDatamatrix = barcodeLibrary.GetSkewedDatamatrix(hBarcode);
            TimeOut = barcodeLibrary.GetTimeOut(hBarcode);
            SkewedLinear = barcodeLibrary.GetSkewedLinear(hBarcode);
            ReportUnreadBarcodes = barcodeLibrary.GetReportUnreadBarcodes(hBarcode);
            ShowCodabarStartStop = barcodeLibrary.GetShowCodabarStartStop(hBarcode);
            Pattern = Marshal.PtrToStringAnsi(barcodeLibrary.GetPattern(hBarcode));
            MaxThreads = barcodeLibrary.GetMaxThreads(hBarcode);
            RotateBy45IfNoBarcode = barcodeLibrary.GetRotateBy45IfNoBarcode(hBarcode);
            Code128DebugMode = barcodeLibrary.GetCode128DebugMode(hBarcode);
            Code128Lenient = barcodeLibrary.GetCode128Lenient(hBarcode);
            Code128SearchLevel = barcodeLibrary.GetCode128SearchLevel(hBarcode);
            MedianFilterBias = barcodeLibrary.GetMedianFilterBias(hBarcode);
            Pdf417Debug = barcodeLibrary.GetPdf417Debug(hBarcode);
            Pdf417ChannelMode = barcodeLibrary.GetPdf417ChannelMode(hBarcode);
            PdfLocking = barcodeLibrary.GetPdfLocking(hBarcode);
            QrCodeReadInverted = barcodeLibrary.GetQrCodeReadInverted(hBarcode);
            QuotedPrintableCharSet = barcodeLibrary.GetQuotedPrintableCharSet(hBarcode);
            WeightLongerBarcodes = barcodeLibrary.GetWeightLongerBarcodes(hBarcode);
            Code39MaxRatioPcnt = barcodeLibrary.GetCode39MaxRatioPcnt(hBarcode);
            DataMatrixFinderGapTolerance = barcodeLibrary.GetDataMatrixFinderGapTolerance(hBarcode);
            DataMatrixAutoUTF8 = barcodeLibrary.GetDataMatrixAutoUTF8(hBarcode);
            PatchCodeMinOccurrence = barcodeLibrary.GetPatchCodeMinOccurrence(hBarcode);
            Pdf417AutoUTF8 = barcodeLibrary.GetPdf417AutoUTF8(hBarcode);
            Pdf417MacroEscapeBackslash = barcodeLibrary.GetPdf417MacroEscapeBackslash(hBarcode);
            QRCodeAutoUTF8 = barcodeLibrary.GetQRCodeAutoUTF8(hBarcode);
            QRCodeAutoMedianFilter = barcodeLibrary.GetQRCodeAutoMedianFilter(hBarcode);
            UseOldCode128Algorithm = barcodeLibrary.GetUseOldCode128Algorithm(hBarcode);
            TifSplitMode = barcodeLibrary.GetTifSplitMode(hBarcode);
            TifSplitPath = Marshal.PtrToStringAnsi(barcodeLibrary.GetTifSplitPath(hBarcode));
            UseRunCache = barcodeLibrary.GetUseRunCache(hBarcode);
            DeskewMode = barcodeLibrary.GetDeskewMode(hBarcode);
            PdfPassword = Marshal.PtrToStringAnsi(barcodeLibrary.GetPdfPassword(hBarcode));
            DataMatrixSearchLevel = barcodeLibrary.GetDataMatrixSearchLevel(hBarcode);
            DataMatrixRectangleSupport = barcodeLibrary.GetDataMatrixRectangleSupport(hBarcode);
            ReadEAN13Supplemental = barcodeLibrary.GetReadEAN13Supplemental(hBarcode);
		}

        /// <summary>
        /// Pushes every field to the native handle. Numeric fields are cast to short, so values
        /// outside -32768..32767 wrap (70000 becomes 4464); TimeOut is the only int passed without
        /// a cast.
        /// </summary>
        private void SetProperties()
        {
            barcodeLibrary.SetMinOccurrence(hBarcode, (short)MinOccurrence);
            barcodeLibrary.SetLineJump(hBarcode, (short)LineJump);
            barcodeLibrary.SetPrefOccurrence(hBarcode, (short)PrefOccurrence);
            barcodeLibrary.SetMultipleRead(hBarcode, MultipleRead);
            barcodeLibrary.SetNoiseReduction(hBarcode, (short)NoiseReduction);
            barcodeLibrary.SetDespeckle(hBarcode, Despeckle);
            barcodeLibrary.SetQuietZoneSize(hBarcode, (short)QuietZoneSize);
            barcodeLibrary.SetReadCode39(hBarcode, ReadCode39);
            barcodeLibrary.SetReadCode93(hBarcode, ReadCode93);
            barcodeLibrary.SetReadPDF417(hBarcode, ReadPDF417);
            barcodeLibrary.SetReadCode128(hBarcode, ReadCode128);
            barcodeLibrary.SetReadCode25(hBarcode, ReadCode25);
            barcodeLibrary.SetReadCode25ni(hBarcode, ReadCode25ni);
            barcodeLibrary.SetReadEAN8(hBarcode, ReadEAN8);
            barcodeLibrary.SetAllowDuplicateValues(hBarcode, AllowDuplicateValues);
            barcodeLibrary.SetReadEAN13(hBarcode, ReadEAN13);
            barcodeLibrary.SetReadUPCA(hBarcode, ReadUPCA);
            barcodeLibrary.SetReadUPCE(hBarcode, ReadUPCE);
            barcodeLibrary.SetReadCodabar(hBarcode, ReadCodabar);
            barcodeLibrary.SetReadPatchCodes(hBarcode, ReadPatchCodes);
            barcodeLibrary.SetConvertUPCEToEAN13(hBarcode, ConvertUPCEToEAN13);
            barcodeLibrary.SetShowCheckDigit(hBarcode, ShowCheckDigit);
            barcodeLibrary.SetCode39NeedStartStop(hBarcode, Code39NeedStartStop);
            barcodeLibrary.SetColorThreshold(hBarcode, (short)ColorThreshold);
            barcodeLibrary.SetUseOverSampling(hBarcode, UseOverSampling);
            barcodeLibrary.SetScanDirection(hBarcode, (short)ScanDirection);
            barcodeLibrary.SetMinLength(hBarcode, (short)MinLength);
            barcodeLibrary.SetMaxLength(hBarcode, (short)MaxLength);
            barcodeLibrary.SetSkewTolerance(hBarcode, (short)SkewTolerance);
            barcodeLibrary.SetCode39Checksum(hBarcode, Code39Checksum);
            barcodeLibrary.SetExtendedCode39(hBarcode, ExtendedCode39);
            barcodeLibrary.SetErrorCorrection(hBarcode, ErrorCorrection);
            barcodeLibrary.SetMedianFilter(hBarcode, MedianFilter);
            barcodeLibrary.SetReadNumeric(hBarcode, ReadNumeric);
            barcodeLibrary.SetMinSeparation(hBarcode, (short)MinSeparation);
            barcodeLibrary.SetMinSpaceBarWidth(hBarcode, (short)MinSpaceBarWidth);
            barcodeLibrary.SetSkewLineJump(hBarcode, (short)SkewLineJump);
            barcodeLibrary.SetGammaCorrection(hBarcode, (short)GammaCorrection);
            barcodeLibrary.SetEncoding(hBarcode, (short)Encoding);
            barcodeLibrary.SetCode25Checksum(hBarcode, Code25Checksum);
            barcodeLibrary.SetPageNo(hBarcode, (short)PageNo);
            barcodeLibrary.SetPdfBpp(hBarcode, (short)PdfBpp);
            barcodeLibrary.SetPdfDpi(hBarcode, (short)PdfDpi);
            barcodeLibrary.SetPhotometric(hBarcode, Photometric);
            barcodeLibrary.SetReadMicroPDF417(hBarcode, ReadMicroPDF417);
            barcodeLibrary.SetReadShortCode128(hBarcode, ReadShortCode128);
            barcodeLibrary.SetShortCode128MinLength(hBarcode, (short)ShortCode128MinLength);
            barcodeLibrary.SetReadDataMatrix(hBarcode, ReadDataMatrix);
            barcodeLibrary.SetReadQRCode(hBarcode, ReadQRCode);
            barcodeLibrary.SetReadDatabar(hBarcode, ReadDatabar);
            barcodeLibrary.SetDatabarOptions(hBarcode, (short)DatabarOptions);
            barcodeLibrary.SetColorProcessingLevel(hBarcode, (short)ColorProcessingLevel);
            barcodeLibrary.SetTifSplitMode(hBarcode, (short)TifSplitMode);
            barcodeLibrary.SetPdfImageOnly(hBarcode, PdfImageOnly);
            barcodeLibrary.SetPdfImageExtractOptions(hBarcode, (short)PdfImageExtractOptions);
            barcodeLibrary.SetPdfImageRasterOptions(hBarcode, (short)PdfImageRasterOptions);
            barcodeLibrary.SetUseFastScan(hBarcode, UseFastScan);
            barcodeLibrary.SetBarcodesAtTopOfPage(hBarcode, BarcodesAtTopOfPage);
            barcodeLibrary.SetFastScanLineJump(hBarcode, (short)FastScanLineJump);
            barcodeLibrary.SetMaxBarcodesPerPage(hBarcode, (short)MaxBarcodesPerPage);
            barcodeLibrary.SetSkewedDatamatrix(hBarcode, SkewedDatamatrix);
            barcodeLibrary.SetTimeOut(hBarcode, TimeOut);
            barcodeLibrary.SetSkewedLinear(hBarcode, SkewedLinear);
            barcodeLibrary.SetReportUnreadBarcodes(hBarcode, (short)ReportUnreadBarcodes);
            barcodeLibrary.SetShowCodabarStartStop(hBarcode, (short)ShowCodabarStartStop);
            barcodeLibrary.SetMaxThreads(hBarcode, (short)MaxThreads);
            barcodeLibrary.SetRotateBy45IfNoBarcode(hBarcode, RotateBy45IfNoBarcode);
            barcodeLibrary.SetCode128DebugMode(hBarcode, (short)Code128DebugMode);
            barcodeLibrary.SetCode128Lenient(hBarcode, Code128Lenient);
            barcodeLibrary.SetCode128SearchLevel(hBarcode, (short)Code128SearchLevel);
            barcodeLibrary.SetMedianFilterBias(hBarcode, (short)MedianFilterBias);
            barcodeLibrary.SetPdf417Debug(hBarcode, Pdf417Debug);
            barcodeLibrary.SetPdf417ChannelMode(hBarcode, (short)Pdf417ChannelMode);
            barcodeLibrary.SetPdfLocking(hBarcode, (short)PdfLocking);
            barcodeLibrary.SetQrCodeReadInverted(hBarcode, QrCodeReadInverted);
            barcodeLibrary.SetQuotedPrintableCharSet(hBarcode, (short)QuotedPrintableCharSet);
            barcodeLibrary.SetWeightLongerBarcodes(hBarcode, WeightLongerBarcodes);
            barcodeLibrary.SetCode39MaxRatioPcnt(hBarcode, (short)Code39MaxRatioPcnt);
            barcodeLibrary.SetDataMatrixFinderGapTolerance(hBarcode, (short)DataMatrixFinderGapTolerance);
            barcodeLibrary.SetDataMatrixAutoUTF8(hBarcode, DataMatrixAutoUTF8);
            barcodeLibrary.SetPatchCodeMinOccurrence(hBarcode, (short)PatchCodeMinOccurrence);
            barcodeLibrary.SetPdf417AutoUTF8(hBarcode, Pdf417AutoUTF8);
            barcodeLibrary.SetPdf417MacroEscapeBackslash(hBarcode, Pdf417MacroEscapeBackslash);
            barcodeLibrary.SetQRCodeAutoUTF8(hBarcode, QRCodeAutoUTF8);
            barcodeLibrary.SetQRCodeAutoMedianFilter(hBarcode, QRCodeAutoMedianFilter);
            barcodeLibrary.SetUseOldCode128Algorithm(hBarcode, UseOldCode128Algorithm);
            barcodeLibrary.SetUseRunCache(hBarcode, UseRunCache);
            barcodeLibrary.SetDeskewMode(hBarcode, (short)DeskewMode);
            barcodeLibrary.SetDataMatrixSearchLevel(hBarcode, (short)DataMatrixSearchLevel);
            barcodeLibrary.SetDataMatrixRectangleSupport(hBarcode, (short)DataMatrixRectangleSupport);
            barcodeLibrary.SetReadEAN13Supplemental(hBarcode, ReadEAN13Supplemental);
            // String properties
            // Pattern
            byte[] tempPatStr = StrToByteArray(Pattern);
            barcodeLibrary.SetPattern(hBarcode, tempPatStr);
            // TifSplitPath
            tempPatStr = StrToByteArray(TifSplitPath);
            barcodeLibrary.SetTifSplitPath(hBarcode, tempPatStr);
            // PdfPassword
            tempPatStr = StrToByteArray(PdfPassword);
            barcodeLibrary.SetPdfPassword(hBarcode, tempPatStr);
            barcodeLibrary.SetTifSplitMode(hBarcode, (short)TifSplitMode);
            // Calls the native LoadXMLSettings directly, because the wrapper method of the same
            // name starts with SetProperties and would recurse into this method without end. The
            // pdfium path travels as a PdfiumPath XML fragment.
            barcodeLibrary.LoadXMLSettings(hBarcode, StrToByteArray("<PdfiumPath>" + this.pdfiumPath + "</PdfiumPath>"), true);
            // LicenseKey
            tempPatStr = StrToByteArray(LicenseKey);
            barcodeLibrary.SetLicenseKey(hBarcode, tempPatStr);
        }
        #endregion
    }
}
