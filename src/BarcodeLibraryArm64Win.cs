/*
 * Exposes a native barcode-decoding DLL for Windows on ARM64 through the IBarcodeLibrary
 * interface. Each private DllImport declaration is paired with a public method of the same name
 * without the mt prefix, and that method forwards its arguments and returns the native result
 * unchanged. Every call except creation and getFunctionalityLevel takes an IntPtr handle, and the
 * handle from CreateBarcodeInstance is the one value shared across all of them. Settings, scan
 * results, counts and error codes are reached only through that handle, since the class keeps no
 * data of its own. Nothing here enforces an order of calls, checks a handle or argument, converts
 * a string or turns a status into an exception; canProcessPDF is the only member with its own
 * logic, and it always answers false.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
  /// <summary>
  /// Implements IBarcodeLibrary with pass-through methods only. The one member that holds data is a
  /// compile-time constant, so any instance of this class works with any handle. Creating an
  /// instance never touches the native library.
  /// </summary>
  class BarcodeLibraryArm64Win : IBarcodeLibrary
  {
    /// <summary>
    /// Relative path of the native DLL used by every import below. Because it is a const, it is
    /// compiled into each DllImport attribute, so changing the location means editing this value
    /// and rebuilding. The runtime loads the file the first time any import is called, not when
    /// this class is constructed. A missing file therefore shows up as DllNotFoundException at that
    /// first call, and a DLL built for another architecture shows up as BadImageFormatException.
    /// </summary>
    const string zenrorioLibPath = "zenrorio/win/arm64/libbardecode.dll";

    /// <summary>
    /// Every extern relies on DllImport defaults: the exported symbol is looked up by the C# method
    /// name, which must match exactly. A symbol missing from the DLL only throws
    /// EntryPointNotFoundException when that particular method is first called, so other calls can
    /// keep working. short crosses as a 16-bit integer, int as 32-bit and double as a 64-bit float.
    /// </summary>
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetLineJump(IntPtr hbarcode);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtCreateBarcodeInstance();
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBitmapResolution(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetBitmapResolution(IntPtr hBarcode, short newValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetDebugTraceFile(IntPtr hBarcode);          // LPSTR
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtSetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtSetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetLicenseKey(IntPtr hBarcode);             // char*
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetLineJump(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern double mtGetLowerRatio(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern double mtSetLowerRatio(IntPtr hBarcode, double newValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMinOccurrence(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMinOccurrence(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetMultipleRead(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetMultipleRead(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetNoiseReduction(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetNoiseReduction(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPageNo(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPageNo(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPrefOccurrence(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPrefOccurrence(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetQuietZoneSize(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetQuietZoneSize(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetRotation(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetRotation(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern double mtGetUpperRatio(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern double mtSetUpperRatio(IntPtr hBarcode, double newValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetBarString(IntPtr hBarcode, short index);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetBarStringA(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetRawBarString(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetPDFTool(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);      // HANDLE
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCodeFromBitmapA(IntPtr hBarcode, int bmType, int bmWidth, int bmHeight, int bmWidthBytes, int bmPlanes, int bmBitsPixel, [MarshalAs(UnmanagedType.LPArray)] byte[] bmBits);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadCode39(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadCode39(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadEAN13(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadEAN13(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadEAN8(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadEAN8(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadUPCA(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadUPCA(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadUPCE(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadUPCE(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetShowCheckDigit(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetShowCheckDigit(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetBarStringType(IntPtr hBarcode, short index);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadCode128(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadCode128(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadShortCode128(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadShortCode128(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetCode39NeedStartStop(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetColorThreshold(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetColorThreshold(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetBarStringPage(IntPtr hBarcode, short nBarCode);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetBarStringTlx(IntPtr hBarcode, short nBarCode);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetBarStringTly(IntPtr hBarcode, short nBarCode);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetBarStringBrx(IntPtr hBarcode, short nBarCode);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetBarStringBry(IntPtr hBarcode, short nBarCode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadCode25(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadCode25(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadPatchCodes(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadPatchCodes(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetUseOverSampling(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetUseOverSampling(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetScanDirection(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetScanDirection(IntPtr hBarcode, short sNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMinLength(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMinLength(IntPtr hBarcode, short sNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetShortCode128MinLength(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetShortCode128MinLength(IntPtr hBarcode, short sNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMaxLength(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMaxLength(IntPtr hBarcode, short sNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtSetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetTifSplitPath(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtSetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetTifSplitValues(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetTifSplitMode(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetTifSplitMode(IntPtr hBarcode, short sNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadCodabar(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadCodabar(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBarStringDirection(IntPtr hBarcode, short nBarCode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetConvertUPCEToEAN13(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCodeFromBitmapDump(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetSkewTolerance(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetSkewTolerance(IntPtr hBarcode, short sNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadCode25ni(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadCode25ni(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetPhotometric(IntPtr hBarcode, bool bPhotometric);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetPhotometric(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetAllowDuplicateValues(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetDespeckle(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetDespeckle(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMinSeparation(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMinSeparation(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBarStringQualityScore(IntPtr hBarcode, short nBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetExtendedCode39(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetExtendedCode39(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetCode39Checksum(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetCode39Checksum(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetErrorCorrection(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetErrorCorrection(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadNumeric(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadNumeric(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtSetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetPattern(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPdfBpp(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPdfBpp(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPdfDpi(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPdfDpi(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMinSpaceBarWidth(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadPDF417(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadPDF417(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadMicroPDF417(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadMicroPDF417(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetMedianFilter(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetMedianFilter(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern int mtSaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
    [DllImport(zenrorioLibPath)]
    private static extern int mtLoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent);
    [DllImport(zenrorioLibPath)]
    private static extern int mtExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
    [DllImport(zenrorioLibPath)]
    private static extern int mtProcessXML(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath, [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetCode25Checksum(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetCode25Checksum(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetEncoding(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetEncoding(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetGammaCorrection(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetGammaCorrection(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetSkewLineJump(IntPtr hBarcode, short nNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetSkewLineJump(IntPtr hBarcode);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadDataMatrix(IntPtr hBarcode);              // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadDataMatrix(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadQRCode(IntPtr hBarcode);                  // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadQRCode(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadDatabar(IntPtr hBarcode);                 // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadDatabar(IntPtr hBarcode, bool bNewValue);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetColorProcessingLevel(IntPtr hBarcode);       // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetColorProcessingLevel(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetDatabarOptions(IntPtr hBarcode);             // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetDatabarOptions(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetPdfImageOnly(IntPtr hBarcode);                // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetPdfImageOnly(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadCode93(IntPtr hBarcode);                  // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadCode93(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPdfImageExtractOptions(IntPtr hBarcode);     // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPdfImageExtractOptions(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPdfImageRasterOptions(IntPtr hBarcode);      // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPdfImageRasterOptions(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern int getFunctionalityLevel();                            // int
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetLastError(IntPtr hBarcode);                    // int
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetLastWarning(IntPtr hBarcode);                  // int
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetLastWinError(IntPtr hBarcode);                 // int
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetUseFastScan(IntPtr hBarcode);                 // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetUseFastScan(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetBarcodesAtTopOfPage(IntPtr hBarcode);         // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetBarcodesAtTopOfPage(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetFastScanLineJump(IntPtr hBarcode);           // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetFastScanLineJump(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMaxBarcodesPerPage(IntPtr hBarcode);         // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMaxBarcodesPerPage(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetSkewedDatamatrix(IntPtr hBarcode);            // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetSkewedDatamatrix(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern int mtGetTimeOut(IntPtr hBarcode);                      // int
    [DllImport(zenrorioLibPath)]
    private static extern int mtSetTimeOut(IntPtr hBarcode, int value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetSkewedLinear(IntPtr hBarcode);                // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetSkewedLinear(IntPtr hBarcode, bool value)
;
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetReportUnreadBarcodes(IntPtr hBarcode);       // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetReportUnreadBarcodes(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetShowCodabarStartStop(IntPtr hBarcode);       // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetShowCodabarStartStop(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetProgress(IntPtr hBarcode);                   // short
    /// <summary>
    /// Starting a scan, waiting, reporting progress, aborting and reading the exit code are
    /// separate forwards. This class adds no locking or state between them, so any order the
    /// library needs between these steps has to be kept by the caller.
    /// </summary>
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
    /// <summary>
    /// The wait time is a 32-bit int named in milliseconds; for example, 30000 stands for thirty
    /// seconds. The wrapper neither splits nor retries a wait and returns the library's short
    /// unchanged.
    /// </summary>
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds);
    /// <summary>
    /// The count is a short, the same width as the index the result getters take. Every position a
    /// count can report can therefore be passed back as an index.
    /// </summary>
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBarCodeCount(IntPtr hBarcode);               // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCodeAbort(IntPtr hBarcode);               // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetScanExitCode(IntPtr hBarcode);               // short
    /// <summary>
    /// Thread count is a short setting like the others. Its range is not checked here.
    /// </summary>
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMaxThreads(IntPtr hBarcode);                 // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMaxThreads(IntPtr hBarcode, short value);
    /// <summary>
    /// The getters from here through GetUseRunCache are declared as one block, with their setters
    /// following in the same order. Each get and set pair still forwards on its own.
    /// </summary>
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetRotateBy45IfNoBarcode(IntPtr hBarcode);       // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetCode128DebugMode(IntPtr hBarcode);           // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetCode128Lenient(IntPtr hBarcode);              // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetCode128SearchLevel(IntPtr hBarcode);         // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetMedianFilterBias(IntPtr hBarcode);           // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetPdf417Debug(IntPtr hBarcode);                 // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPdf417ChannelMode(IntPtr hBarcode);          // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPdfLocking(IntPtr hBarcode);                 // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetQrCodeReadInverted(IntPtr hBarcode);          // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetQuotedPrintableCharSet(IntPtr hBarcode);     // mtQuotedPrintableCharSet
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetWeightLongerBarcodes(IntPtr hBarcode);        // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetCode39MaxRatioPcnt(IntPtr hBarcode);         // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetDataMatrixFinderGapTolerance(IntPtr hBarcode); // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetDataMatrixAutoUTF8(IntPtr hBarcode);          // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetPatchCodeMinOccurrence(IntPtr hBarcode);     // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetPdf417AutoUTF8(IntPtr hBarcode);              // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetPdf417MacroEscapeBackslash(IntPtr hBarcode); // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetQRCodeAutoUTF8(IntPtr hBarcode);              // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetQRCodeAutoMedianFilter(IntPtr hBarcode);     // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetUseOldCode128Algorithm(IntPtr hBarcode);      // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetUseRunCache(IntPtr hBarcode);                 // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetCode128DebugMode(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetCode128Lenient(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetCode128SearchLevel(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetMedianFilterBias(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetPdf417Debug(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPdf417ChannelMode(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPdfLocking(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetQrCodeReadInverted(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetQuotedPrintableCharSet(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetWeightLongerBarcodes(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetCode39MaxRatioPcnt(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetDataMatrixAutoUTF8(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetPatchCodeMinOccurrence(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetPdf417AutoUTF8(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetQRCodeAutoUTF8(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetQRCodeAutoMedianFilter(IntPtr hBarcode, short value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetUseOldCode128Algorithm(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetUseRunCache(IntPtr hBarcode, bool value);
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetDeskewMode(IntPtr hBarcode, short value);  // short
    /// <summary>
    /// Another enum-typed getter carried as a short. The setter above takes the value as a plain
    /// short without any range check.
    /// </summary>
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetDeskewMode(IntPtr hBarcode);               // mtDeskewMode
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtSetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue); // char*
    [DllImport(zenrorioLibPath)]
    private static extern IntPtr mtGetPdfPassword(IntPtr hBarcode);             // char*
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetDataMatrixSearchLevel(IntPtr hBarcode, short value);   // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetDataMatrixSearchLevel(IntPtr hBarcode);    // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetDataMatrixRectangleSupport(IntPtr hBarcode, short value);  // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetDataMatrixRectangleSupport(IntPtr hBarcode); // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetReadEAN13Supplemental(IntPtr hBarcode, bool value); // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetReadEAN13Supplemental(IntPtr hBarcode);     // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz);      // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetLineJumpA(IntPtr hBarcode);                // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetLineJumpA(IntPtr hBarcode, short value);   // short
    [DllImport(zenrorioLibPath)]
    private static extern bool mtSetIndexBlankPages(IntPtr hBarcode, bool value);  // bool
    [DllImport(zenrorioLibPath)]
    private static extern bool mtGetIndexBlankPages(IntPtr hBarcode);           // bool
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetBlankPageMargin(IntPtr hBarcode, short value); // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBlankPageMargin(IntPtr hBarcode);          // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBlankPageCount(IntPtr hBarcode);           // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtSetBlankPageStandardDeviation(IntPtr hBarcode, short value);  // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBlankPageStandardDeviation(IntPtr hBarcode); // short
    [DllImport(zenrorioLibPath)]
    private static extern short mtGetBlankPage(IntPtr hBarcode, short nBlankPage);  // short

    /// <summary>
    /// Always returns false, whatever the DLL supports. Callers that branch on it treat this
    /// implementation as unable to process PDF, even though the PDF-related settings below are
    /// still forwarded to the library.
    /// </summary>
    public bool canProcessPDF() { return false; }
    public short GetLineJump(IntPtr hbarcode) { return mtGetLineJump(hbarcode); }
    /// <summary>
    /// The public members from here on forward one-to-one to the import of the same name with the
    /// mt prefix. They add no checks, conversion or exception handling, so every native return
    /// value and every marshalling exception reaches the caller unchanged.
    /// </summary>
    public IntPtr CreateBarcodeInstance() { return mtCreateBarcodeInstance(); }
    public IntPtr DestroyBarcodeInstance(IntPtr hBarcode) { return mtDestroyBarcodeInstance(hBarcode); }
    public short GetBitmapResolution(IntPtr hBarcode) { return mtGetBitmapResolution(hBarcode); }
    public short SetBitmapResolution(IntPtr hBarcode, short newValue) { return mtSetBitmapResolution(hBarcode, newValue); }
    /// <summary>
    /// Returns the pointer as is. Turning it into a managed string is left to the caller, which
    /// must know the text encoding the library uses.
    /// </summary>
    public IntPtr GetDebugTraceFile(IntPtr hBarcode) { return mtGetDebugTraceFile(hBarcode); }          // LPSTR
    public IntPtr SetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue) { return mtSetDebugTraceFile(hBarcode, lpszNewValue); }
    public IntPtr SetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue) { return mtSetLicenseKey(hBarcode, lpszNewValue); }
    public IntPtr GetLicenseKey(IntPtr hBarcode) { return mtGetLicenseKey(hBarcode); }             // char*
    public short SetLineJump(IntPtr hBarcode, short nNewValue) { return mtSetLineJump(hBarcode, nNewValue); }
    public double GetLowerRatio(IntPtr hBarcode) { return mtGetLowerRatio(hBarcode); }
    public double SetLowerRatio(IntPtr hBarcode, double newValue) { return mtSetLowerRatio(hBarcode, newValue); }
    public short GetMinOccurrence(IntPtr hBarcode) { return mtGetMinOccurrence(hBarcode); }
    public short SetMinOccurrence(IntPtr hBarcode, short nNewValue) { return mtSetMinOccurrence(hBarcode, nNewValue); }
    public bool GetMultipleRead(IntPtr hBarcode) { return mtGetMultipleRead(hBarcode); }
    public bool SetMultipleRead(IntPtr hBarcode, bool bNewValue) { return mtSetMultipleRead(hBarcode, bNewValue); }
    public short GetNoiseReduction(IntPtr hBarcode) { return mtGetNoiseReduction(hBarcode); }
    public short SetNoiseReduction(IntPtr hBarcode, short nNewValue) { return mtSetNoiseReduction(hBarcode, nNewValue); }
    public short GetPageNo(IntPtr hBarcode) { return mtGetPageNo(hBarcode); }
    public short SetPageNo(IntPtr hBarcode, short nNewValue) { return mtSetPageNo(hBarcode, nNewValue); }
    public short GetPrefOccurrence(IntPtr hBarcode) { return mtGetPrefOccurrence(hBarcode); }
    public short SetPrefOccurrence(IntPtr hBarcode, short nNewValue) { return mtSetPrefOccurrence(hBarcode, nNewValue); }
    public short GetQuietZoneSize(IntPtr hBarcode) { return mtGetQuietZoneSize(hBarcode); }
    public short SetQuietZoneSize(IntPtr hBarcode, short nNewValue) { return mtSetQuietZoneSize(hBarcode, nNewValue); }
    public short GetRotation(IntPtr hBarcode) { return mtGetRotation(hBarcode); }
    public short SetRotation(IntPtr hBarcode, short nNewValue) { return mtSetRotation(hBarcode, nNewValue); }
    public double GetUpperRatio(IntPtr hBarcode) { return mtGetUpperRatio(hBarcode); }
    public double SetUpperRatio(IntPtr hBarcode, double newValue) { return mtSetUpperRatio(hBarcode, newValue); }
    /// <summary>
    /// The returned pointer is not read here. A caller that wants the text calls a decoding helper
    /// on it, or uses GetBarStringA with its own buffer.
    /// </summary>
    public IntPtr GetBarString(IntPtr hBarcode, short index) { return mtGetBarString(hBarcode, index); }
    /// <summary>
    /// For example, with a 256-byte array the caller passes nBytes 256. The int result comes back
    /// unchanged for the caller to interpret against that size.
    /// </summary>
    public int GetBarStringA(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes) { return mtGetBarStringA(hBarcode, index, pBytes, nBytes); }
    public int GetRawBarString(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes) { return mtGetRawBarString(hBarcode, index, pBytes, nBytes); }
    public short ScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file) { return mtScanBarCode(hBarcode, file); }
    public short SetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool) { return mtSetPDFTool(hBarcode, pdfTool); }
    public IntPtr GetPDFTool(IntPtr hBarcode) { return mtGetPDFTool(hBarcode); }
    public short ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB) { return mtScanBarCodeFromDIB(hBarcode, hDIB); }
    /// <summary>
    /// Narrows the native bitmap call to the values a caller varies: bmType is fixed at 0 and
    /// bmPlanes at 1, while the other four values and the pixel array pass through. Because the
    /// pixels travel as a bare pointer, bmBits must hold at least bmHeight rows of bmWidthBytes
    /// bytes each. For example, a 100 by 50 image at 24 bits per pixel with 300 bytes per row needs
    /// 15000 bytes.
    /// </summary>
    public short ScanBarCodeFromBitmap(IntPtr hBarcode, int bmWidth, int bmHeight, int bmWidthBytes, int bmBitsPixel, byte[] bmBits) { return mtScanBarCodeFromBitmapA(hBarcode, 0, bmWidth, bmHeight, bmWidthBytes, 1, bmBitsPixel, bmBits); }
    public bool GetReadCode39(IntPtr hBarcode) { return mtGetReadCode39(hBarcode); }
    public bool SetReadCode39(IntPtr hBarcode, bool bNewValue) { return mtSetReadCode39(hBarcode, bNewValue); }
    public bool GetReadEAN13(IntPtr hBarcode) { return mtGetReadEAN13(hBarcode); }
    public bool SetReadEAN13(IntPtr hBarcode, bool bNewValue) { return mtSetReadEAN13(hBarcode, bNewValue); }
    public bool GetReadEAN8(IntPtr hBarcode) { return mtGetReadEAN8(hBarcode); }
    public bool SetReadEAN8(IntPtr hBarcode, bool bNewValue) { return mtSetReadEAN8(hBarcode, bNewValue); }
    public bool GetReadUPCA(IntPtr hBarcode) { return mtGetReadUPCA(hBarcode); }
    public bool SetReadUPCA(IntPtr hBarcode, bool bNewValue) { return mtSetReadUPCA(hBarcode, bNewValue); }
    public bool GetReadUPCE(IntPtr hBarcode) { return mtGetReadUPCE(hBarcode); }
    public bool SetReadUPCE(IntPtr hBarcode, bool bNewValue) { return mtSetReadUPCE(hBarcode, bNewValue); }
    public bool GetShowCheckDigit(IntPtr hBarcode) { return mtGetShowCheckDigit(hBarcode); }
    public bool SetShowCheckDigit(IntPtr hBarcode, bool bNewValue) { return mtSetShowCheckDigit(hBarcode, bNewValue); }
    public IntPtr GetBarStringType(IntPtr hBarcode, short index) { return mtGetBarStringType(hBarcode, index); }
    public bool GetReadCode128(IntPtr hBarcode) { return mtGetReadCode128(hBarcode); }
    public bool SetReadCode128(IntPtr hBarcode, bool bNewValue) { return mtSetReadCode128(hBarcode, bNewValue); }
    public bool GetReadShortCode128(IntPtr hBarcode) { return mtGetReadShortCode128(hBarcode); }
    public bool SetReadShortCode128(IntPtr hBarcode, bool bNewValue) { return mtSetReadShortCode128(hBarcode, bNewValue); }
    public bool GetCode39NeedStartStop(IntPtr hBarcode) { return mtGetCode39NeedStartStop(hBarcode); }
    public bool SetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue) { return mtSetCode39NeedStartStop(hBarcode, bNewValue); }
    public short GetColorThreshold(IntPtr hBarcode) { return mtGetColorThreshold(hBarcode); }
    public short SetColorThreshold(IntPtr hBarcode, short nNewValue) { return mtSetColorThreshold(hBarcode, nNewValue); }
    /// <summary>
    /// Each positional getter is a separate native call with the same nBarCode. A caller building a
    /// result record for one entry makes one crossing per value.
    /// </summary>
    public int GetBarStringPage(IntPtr hBarcode, short nBarCode) { return mtGetBarStringPage(hBarcode, nBarCode); }
    public int GetBarStringTlx(IntPtr hBarcode, short nBarCode) { return mtGetBarStringTlx(hBarcode, nBarCode); }
    public int GetBarStringTly(IntPtr hBarcode, short nBarCode) { return mtGetBarStringTly(hBarcode, nBarCode); }
    public int GetBarStringBrx(IntPtr hBarcode, short nBarCode) { return mtGetBarStringBrx(hBarcode, nBarCode); }
    public int GetBarStringBry(IntPtr hBarcode, short nBarCode) { return mtGetBarStringBry(hBarcode, nBarCode); }
    public bool GetReadCode25(IntPtr hBarcode) { return mtGetReadCode25(hBarcode); }
    public bool SetReadCode25(IntPtr hBarcode, bool bNewValue) { return mtSetReadCode25(hBarcode, bNewValue); }
    /// <summary>
    /// The two corners and MappingMode pass straight through. With corners (0, 0) and (800, 400),
    /// the library receives exactly those four ints and the chosen mode, with no reordering or
    /// clamping done here.
    /// </summary>
    public bool SetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode) { return mtSetScanRectA(hBarcode, TopLeftX, TopLeftY, BottomRightX, BottomRightY, MappingMode); }
    public bool GetReadPatchCodes(IntPtr hBarcode) { return mtGetReadPatchCodes(hBarcode); }
    public bool SetReadPatchCodes(IntPtr hBarcode, bool bNewValue) { return mtSetReadPatchCodes(hBarcode, bNewValue); }
    public bool GetUseOverSampling(IntPtr hBarcode) { return mtGetUseOverSampling(hBarcode); }
    public bool SetUseOverSampling(IntPtr hBarcode, bool bNewValue) { return mtSetUseOverSampling(hBarcode, bNewValue); }
    public short GetScanDirection(IntPtr hBarcode) { return mtGetScanDirection(hBarcode); }
    public short SetScanDirection(IntPtr hBarcode, short sNewValue) { return mtSetScanDirection(hBarcode, sNewValue); }
    public short GetMinLength(IntPtr hBarcode) { return mtGetMinLength(hBarcode); }
    public short SetMinLength(IntPtr hBarcode, short sNewValue) { return mtSetMinLength(hBarcode, sNewValue); }
    public short GetShortCode128MinLength(IntPtr hBarcode) { return mtGetShortCode128MinLength(hBarcode); }
    public short SetShortCode128MinLength(IntPtr hBarcode, short sNewValue) { return mtSetShortCode128MinLength(hBarcode, sNewValue); }
    public short GetMaxLength(IntPtr hBarcode) { return mtGetMaxLength(hBarcode); }
    public short SetMaxLength(IntPtr hBarcode, short sNewValue) { return mtSetMaxLength(hBarcode, sNewValue); }
    public IntPtr SetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue) { return mtSetTifSplitPath(hBarcode, lpszNewValue); }
    public IntPtr GetTifSplitPath(IntPtr hBarcode) { return mtGetTifSplitPath(hBarcode); }
    public IntPtr SetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue) { return mtSetTifSplitValues(hBarcode, lpszNewValue); }
    public IntPtr GetTifSplitValues(IntPtr hBarcode) { return mtGetTifSplitValues(hBarcode); }
    public short GetTifSplitMode(IntPtr hBarcode) { return mtGetTifSplitMode(hBarcode); }
    public short SetTifSplitMode(IntPtr hBarcode, short sNewValue) { return mtSetTifSplitMode(hBarcode, sNewValue); }
    public bool GetReadCodabar(IntPtr hBarcode) { return mtGetReadCodabar(hBarcode); }
    public bool SetReadCodabar(IntPtr hBarcode, bool bNewValue) { return mtSetReadCodabar(hBarcode, bNewValue); }
    public short GetBarStringDirection(IntPtr hBarcode, short nBarCode) { return mtGetBarStringDirection(hBarcode, nBarCode); }
    public bool GetConvertUPCEToEAN13(IntPtr hBarcode) { return mtGetConvertUPCEToEAN13(hBarcode); }
    public bool SetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue) { return mtSetConvertUPCEToEAN13(hBarcode, bNewValue); }
    public short ScanBarCodeFromBitmapDump(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath) { return mtScanBarCodeFromBitmapDump(hBarcode, strFilePath); }
    public short GetSkewTolerance(IntPtr hBarcode) { return mtGetSkewTolerance(hBarcode); }
    public short SetSkewTolerance(IntPtr hBarcode, short sNewValue) { return mtSetSkewTolerance(hBarcode, sNewValue); }
    public bool GetReadCode25ni(IntPtr hBarcode) { return mtGetReadCode25ni(hBarcode); }
    public bool SetReadCode25ni(IntPtr hBarcode, bool bNewValue) { return mtSetReadCode25ni(hBarcode, bNewValue); }
    public bool SetPhotometric(IntPtr hBarcode, bool bPhotometric) { return mtSetPhotometric(hBarcode, bPhotometric); }
    public bool GetPhotometric(IntPtr hBarcode) { return mtGetPhotometric(hBarcode); }
    public bool SetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue) { return mtSetAllowDuplicateValues(hBarcode, bNewValue); }
    public bool GetAllowDuplicateValues(IntPtr hBarcode) { return mtGetAllowDuplicateValues(hBarcode); }
    public bool SetDespeckle(IntPtr hBarcode, bool bNewValue) { return mtSetDespeckle(hBarcode, bNewValue); }
    public bool GetDespeckle(IntPtr hBarcode) { return mtGetDespeckle(hBarcode); }
    public short GetMinSeparation(IntPtr hBarcode) { return mtGetMinSeparation(hBarcode); }
    public short SetMinSeparation(IntPtr hBarcode, short nNewValue) { return mtSetMinSeparation(hBarcode, nNewValue); }
    public short GetBarStringQualityScore(IntPtr hBarcode, short nBarcode) { return mtGetBarStringQualityScore(hBarcode, nBarcode); }
    public bool SetExtendedCode39(IntPtr hBarcode, bool bNewValue) { return mtSetExtendedCode39(hBarcode, bNewValue); }
    public bool GetExtendedCode39(IntPtr hBarcode) { return mtGetExtendedCode39(hBarcode); }
    public bool SetCode39Checksum(IntPtr hBarcode, bool bNewValue) { return mtSetCode39Checksum(hBarcode, bNewValue); }
    public bool GetCode39Checksum(IntPtr hBarcode) { return mtGetCode39Checksum(hBarcode); }
    public bool SetErrorCorrection(IntPtr hBarcode, bool bNewValue) { return mtSetErrorCorrection(hBarcode, bNewValue); }
    public bool GetErrorCorrection(IntPtr hBarcode) { return mtGetErrorCorrection(hBarcode); }
    public bool SetReadNumeric(IntPtr hBarcode, bool bNewValue) { return mtSetReadNumeric(hBarcode, bNewValue); }
    public bool GetReadNumeric(IntPtr hBarcode) { return mtGetReadNumeric(hBarcode); }
    public IntPtr SetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue) { return mtSetPattern(hBarcode, lpszNewValue); }
    public IntPtr GetPattern(IntPtr hBarcode) { return mtGetPattern(hBarcode); }
    public short SetPdfBpp(IntPtr hBarcode, short nNewValue) { return mtSetPdfBpp(hBarcode, nNewValue); }
    public short GetPdfBpp(IntPtr hBarcode) { return mtGetPdfBpp(hBarcode); }
    public short SetPdfDpi(IntPtr hBarcode, short nNewValue) { return mtSetPdfDpi(hBarcode, nNewValue); }
    public short GetPdfDpi(IntPtr hBarcode) { return mtGetPdfDpi(hBarcode); }
    public short SetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue) { return mtSetMinSpaceBarWidth(hBarcode, nNewValue); }
    public short GetMinSpaceBarWidth(IntPtr hBarcode) { return mtGetMinSpaceBarWidth(hBarcode); }
    public bool GetReadPDF417(IntPtr hBarcode) { return mtGetReadPDF417(hBarcode); }
    public bool SetReadPDF417(IntPtr hBarcode, bool bNewValue) { return mtSetReadPDF417(hBarcode, bNewValue); }
    public bool GetReadMicroPDF417(IntPtr hBarcode) { return mtGetReadMicroPDF417(hBarcode); }
    public bool SetReadMicroPDF417(IntPtr hBarcode, bool bNewValue) { return mtSetReadMicroPDF417(hBarcode, bNewValue); }
    public bool GetMedianFilter(IntPtr hBarcode) { return mtGetMedianFilter(hBarcode); }
    public bool SetMedianFilter(IntPtr hBarcode, bool bNewValue) { return mtSetMedianFilter(hBarcode, bNewValue); }
    /// <summary>
    /// Returns the library's int status. No exception is raised on failure, so the caller compares
    /// the result, or reads GetLastError, itself.
    /// </summary>
    public int SaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath) { return mtSaveResults(hBarcode, filePath); }
    public int LoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent) { return mtLoadXMLSettings(hBarcode, filePath, silent); }
    public int ExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath) { return mtExportXMLSettings(hBarcode, filePath); }
    public int ProcessXML(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath, [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent) { return mtProcessXML(hBarcode, inputFilePath, outputFilePath, silent); }
    public bool GetCode25Checksum(IntPtr hBarcode) { return mtGetCode25Checksum(hBarcode); }
    public bool SetCode25Checksum(IntPtr hBarcode, bool bNewValue) { return mtSetCode25Checksum(hBarcode, bNewValue); }
    public short SetEncoding(IntPtr hBarcode, short nNewValue) { return mtSetEncoding(hBarcode, nNewValue); }
    public short GetEncoding(IntPtr hBarcode) { return mtGetEncoding(hBarcode); }
    public short SetGammaCorrection(IntPtr hBarcode, short nNewValue) { return mtSetGammaCorrection(hBarcode, nNewValue); }
    public short GetGammaCorrection(IntPtr hBarcode) { return mtGetGammaCorrection(hBarcode); }
    public short SetSkewLineJump(IntPtr hBarcode, short nNewValue) { return mtSetSkewLineJump(hBarcode, nNewValue); }
    public short GetSkewLineJump(IntPtr hBarcode) { return mtGetSkewLineJump(hBarcode); }
    public bool GetReadDataMatrix(IntPtr hBarcode) { return mtGetReadDataMatrix(hBarcode); }              // bool
    public bool SetReadDataMatrix(IntPtr hBarcode, bool bNewValue) { return mtSetReadDataMatrix(hBarcode, bNewValue); }
    public bool GetReadQRCode(IntPtr hBarcode) { return mtGetReadQRCode(hBarcode); }                  // bool
    public bool SetReadQRCode(IntPtr hBarcode, bool bNewValue) { return mtSetReadQRCode(hBarcode, bNewValue); }
    public bool GetReadDatabar(IntPtr hBarcode) { return mtGetReadDatabar(hBarcode); }                 // bool
    public bool SetReadDatabar(IntPtr hBarcode, bool bNewValue) { return mtSetReadDatabar(hBarcode, bNewValue); }
    public short GetColorProcessingLevel(IntPtr hBarcode) { return mtGetColorProcessingLevel(hBarcode); }       // short
    public short SetColorProcessingLevel(IntPtr hBarcode, short value) { return mtSetColorProcessingLevel(hBarcode, value); }
    public short GetDatabarOptions(IntPtr hBarcode) { return mtGetDatabarOptions(hBarcode); }             // short
    public short SetDatabarOptions(IntPtr hBarcode, short value) { return mtSetDatabarOptions(hBarcode, value); }
    public bool GetPdfImageOnly(IntPtr hBarcode) { return mtGetPdfImageOnly(hBarcode); }                // bool
    public bool SetPdfImageOnly(IntPtr hBarcode, bool value) { return mtSetPdfImageOnly(hBarcode, value); }
    public bool GetReadCode93(IntPtr hBarcode) { return mtGetReadCode93(hBarcode); }                  // bool
    public bool SetReadCode93(IntPtr hBarcode, bool value) { return mtSetReadCode93(hBarcode, value); }
    public short GetPdfImageExtractOptions(IntPtr hBarcode) { return mtGetPdfImageExtractOptions(hBarcode); }     // short
    public short SetPdfImageExtractOptions(IntPtr hBarcode, short value) { return mtSetPdfImageExtractOptions(hBarcode, value); }
    public short GetPdfImageRasterOptions(IntPtr hBarcode) { return mtGetPdfImageRasterOptions(hBarcode); }      // short
    public short SetPdfImageRasterOptions(IntPtr hBarcode, short value) { return mtSetPdfImageRasterOptions(hBarcode, value); }
    /// <summary>
    /// These three read whatever error state the native instance holds for the handle. Because the
    /// wrappers never throw on a bad status, these are the only route from a failed call to its
    /// cause.
    /// </summary>
    public int GetLastError(IntPtr hBarcode) { return mtGetLastError(hBarcode); }                    // int
    public int GetLastWarning(IntPtr hBarcode) { return mtGetLastWarning(hBarcode); }                  // int
    public int GetLastWinError(IntPtr hBarcode) { return mtGetLastWinError(hBarcode); }                 // int
    public bool GetUseFastScan(IntPtr hBarcode) { return mtGetUseFastScan(hBarcode); }                 // bool
    public bool SetUseFastScan(IntPtr hBarcode, bool value) { return mtSetUseFastScan(hBarcode, value); }
    public bool GetBarcodesAtTopOfPage(IntPtr hBarcode) { return mtGetBarcodesAtTopOfPage(hBarcode); }         // bool
    public bool SetBarcodesAtTopOfPage(IntPtr hBarcode, bool value) { return mtSetBarcodesAtTopOfPage(hBarcode, value); }
    public short GetFastScanLineJump(IntPtr hBarcode) { return mtGetFastScanLineJump(hBarcode); }           // short
    public short SetFastScanLineJump(IntPtr hBarcode, short value) { return mtSetFastScanLineJump(hBarcode, value); }
    public short GetMaxBarcodesPerPage(IntPtr hBarcode) { return mtGetMaxBarcodesPerPage(hBarcode); }         // short
    public short SetMaxBarcodesPerPage(IntPtr hBarcode, short value) { return mtSetMaxBarcodesPerPage(hBarcode, value); }
    public bool GetSkewedDatamatrix(IntPtr hBarcode) { return mtGetSkewedDatamatrix(hBarcode); }            // bool
    public bool SetSkewedDatamatrix(IntPtr hBarcode, bool value) { return mtSetSkewedDatamatrix(hBarcode, value); }
    public int GetTimeOut(IntPtr hBarcode) { return mtGetTimeOut(hBarcode); }                      // int
    public int SetTimeOut(IntPtr hBarcode, int value) { return mtSetTimeOut(hBarcode, value); }
    public bool GetSkewedLinear(IntPtr hBarcode) { return mtGetSkewedLinear(hBarcode); }                // bool
    public bool SetSkewedLinear(IntPtr hBarcode, bool value) { return mtSetSkewedLinear(hBarcode, value); }
    public short GetReportUnreadBarcodes(IntPtr hBarcode) { return mtGetReportUnreadBarcodes(hBarcode); }       // short
    public short SetReportUnreadBarcodes(IntPtr hBarcode, short value) { return mtSetReportUnreadBarcodes(hBarcode, value); }
    public short GetShowCodabarStartStop(IntPtr hBarcode) { return mtGetShowCodabarStartStop(hBarcode); }       // short
    public short SetShowCodabarStartStop(IntPtr hBarcode, short value) { return mtSetShowCodabarStartStop(hBarcode, value); }
    public short GetProgress(IntPtr hBarcode) { return mtGetProgress(hBarcode); }                   // short
    /// <summary>
    /// Returns as soon as the native call does. The file array is pinned only until then, and no
    /// handle-level state is recorded here to mark that a scan was started.
    /// </summary>
    public short ScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file) { return mtScanBarCodeInBackground(hBarcode, file); }
    /// <summary>
    /// Forwards the timeout unchanged. A caller polling in a loop would call this, or GetProgress,
    /// repeatedly with the same handle.
    /// </summary>
    public short ScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds) { return mtScanBarCodeWait(hBarcode, dwMilliSeconds); }
    /// <summary>
    /// The count is read fresh from the library on each call. Nothing is cached here, so the result
    /// reflects the handle's state at the moment of the call.
    /// </summary>
    public short GetBarCodeCount(IntPtr hBarcode) { return mtGetBarCodeCount(hBarcode); }               // short
    public short ScanBarCodeAbort(IntPtr hBarcode) { return mtScanBarCodeAbort(hBarcode); }               // short
    public short GetScanExitCode(IntPtr hBarcode) { return mtGetScanExitCode(hBarcode); }               // short
    public short GetMaxThreads(IntPtr hBarcode) { return mtGetMaxThreads(hBarcode); }                 // short
    public short SetMaxThreads(IntPtr hBarcode, short value) { return mtSetMaxThreads(hBarcode, value); }
    public bool GetRotateBy45IfNoBarcode(IntPtr hBarcode) { return mtGetRotateBy45IfNoBarcode(hBarcode); }       // bool
    public short GetCode128DebugMode(IntPtr hBarcode) { return mtGetCode128DebugMode(hBarcode); }           // short
    public bool GetCode128Lenient(IntPtr hBarcode) { return mtGetCode128Lenient(hBarcode); }              // bool
    public short GetCode128SearchLevel(IntPtr hBarcode) { return mtGetCode128SearchLevel(hBarcode); }         // short
    public short GetMedianFilterBias(IntPtr hBarcode) { return mtGetMedianFilterBias(hBarcode); }           // short
    public bool GetPdf417Debug(IntPtr hBarcode) { return mtGetPdf417Debug(hBarcode); }                 // bool
    public short GetPdf417ChannelMode(IntPtr hBarcode) { return mtGetPdf417ChannelMode(hBarcode); }          // short
    public short GetPdfLocking(IntPtr hBarcode) { return mtGetPdfLocking(hBarcode); }                 // short
    public bool GetQrCodeReadInverted(IntPtr hBarcode) { return mtGetQrCodeReadInverted(hBarcode); }          // bool
    public short GetQuotedPrintableCharSet(IntPtr hBarcode) { return mtGetQuotedPrintableCharSet(hBarcode); }     // mtQuotedPrintableCharSet
    public bool GetWeightLongerBarcodes(IntPtr hBarcode) { return mtGetWeightLongerBarcodes(hBarcode); }        // bool
    public short GetCode39MaxRatioPcnt(IntPtr hBarcode) { return mtGetCode39MaxRatioPcnt(hBarcode); }         // short
    public short GetDataMatrixFinderGapTolerance(IntPtr hBarcode) { return mtGetDataMatrixFinderGapTolerance(hBarcode); } // short
    public bool GetDataMatrixAutoUTF8(IntPtr hBarcode) { return mtGetDataMatrixAutoUTF8(hBarcode); }          // bool
    public short GetPatchCodeMinOccurrence(IntPtr hBarcode) { return mtGetPatchCodeMinOccurrence(hBarcode); }     // short
    public bool GetPdf417AutoUTF8(IntPtr hBarcode) { return mtGetPdf417AutoUTF8(hBarcode); }              // bool
    public bool GetPdf417MacroEscapeBackslash(IntPtr hBarcode) { return mtGetPdf417MacroEscapeBackslash(hBarcode); } // bool
    public bool GetQRCodeAutoUTF8(IntPtr hBarcode) { return mtGetQRCodeAutoUTF8(hBarcode); }              // bool
    public short GetQRCodeAutoMedianFilter(IntPtr hBarcode) { return mtGetQRCodeAutoMedianFilter(hBarcode); }     // short
    public bool GetUseOldCode128Algorithm(IntPtr hBarcode) { return mtGetUseOldCode128Algorithm(hBarcode); }      // bool
    public bool GetUseRunCache(IntPtr hBarcode) { return mtGetUseRunCache(hBarcode); }                 // bool
    public bool SetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value) { return mtSetRotateBy45IfNoBarcode(hBarcode, value); }
    public short SetCode128DebugMode(IntPtr hBarcode, short value) { return mtSetCode128DebugMode(hBarcode, value); }
    public bool SetCode128Lenient(IntPtr hBarcode, bool value) { return mtSetCode128Lenient(hBarcode, value); }
    public short SetCode128SearchLevel(IntPtr hBarcode, short value) { return mtSetCode128SearchLevel(hBarcode, value); }
    public short SetMedianFilterBias(IntPtr hBarcode, short value) { return mtSetMedianFilterBias(hBarcode, value); }
    public bool SetPdf417Debug(IntPtr hBarcode, bool value) { return mtSetPdf417Debug(hBarcode, value); }
    public short SetPdf417ChannelMode(IntPtr hBarcode, short value) { return mtSetPdf417ChannelMode(hBarcode, value); }
    public short SetPdfLocking(IntPtr hBarcode, short value) { return mtSetPdfLocking(hBarcode, value); }
    public bool SetQrCodeReadInverted(IntPtr hBarcode, bool value) { return mtSetQrCodeReadInverted(hBarcode, value); }
    public short SetQuotedPrintableCharSet(IntPtr hBarcode, short value) { return mtSetQuotedPrintableCharSet(hBarcode, value); }
    public bool SetWeightLongerBarcodes(IntPtr hBarcode, bool value) { return mtSetWeightLongerBarcodes(hBarcode, value); }
    public short SetCode39MaxRatioPcnt(IntPtr hBarcode, short value) { return mtSetCode39MaxRatioPcnt(hBarcode, value); }
    public short SetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value) { return mtSetDataMatrixFinderGapTolerance(hBarcode, value); }
    public bool SetDataMatrixAutoUTF8(IntPtr hBarcode, bool value) { return mtSetDataMatrixAutoUTF8(hBarcode, value); }
    public short SetPatchCodeMinOccurrence(IntPtr hBarcode, short value) { return mtSetPatchCodeMinOccurrence(hBarcode, value); }
    public bool SetPdf417AutoUTF8(IntPtr hBarcode, bool value) { return mtSetPdf417AutoUTF8(hBarcode, value); }
    public bool SetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value) { return mtSetPdf417MacroEscapeBackslash(hBarcode, value); }
    public bool SetQRCodeAutoUTF8(IntPtr hBarcode, bool value) { return mtSetQRCodeAutoUTF8(hBarcode, value); }
    public short SetQRCodeAutoMedianFilter(IntPtr hBarcode, short value) { return mtSetQRCodeAutoMedianFilter(hBarcode, value); }
    public bool SetUseOldCode128Algorithm(IntPtr hBarcode, bool value) { return mtSetUseOldCode128Algorithm(hBarcode, value); }
    public bool SetUseRunCache(IntPtr hBarcode, bool value) { return mtSetUseRunCache(hBarcode, value); }
    public short SetDeskewMode(IntPtr hBarcode, short value) { return mtSetDeskewMode(hBarcode, value); }  // short
    public short GetDeskewMode(IntPtr hBarcode) { return mtGetDeskewMode(hBarcode); }               // mtDeskewMode
    public IntPtr SetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue) { return mtSetPdfPassword(hBarcode, lpszNewValue); } // char*
    public IntPtr GetPdfPassword(IntPtr hBarcode) { return mtGetPdfPassword(hBarcode); }             // char*
    public short SetDataMatrixSearchLevel(IntPtr hBarcode, short value) { return mtSetDataMatrixSearchLevel(hBarcode, value); }   // short
    public short GetDataMatrixSearchLevel(IntPtr hBarcode) { return mtGetDataMatrixSearchLevel(hBarcode); }    // short
    public short SetDataMatrixRectangleSupport(IntPtr hBarcode, short value) { return mtSetDataMatrixRectangleSupport(hBarcode, value); }  // short
    public short GetDataMatrixRectangleSupport(IntPtr hBarcode) { return mtGetDataMatrixRectangleSupport(hBarcode); } // short
    public bool SetReadEAN13Supplemental(IntPtr hBarcode, bool value) { return mtSetReadEAN13Supplemental(hBarcode, value); } // bool
    public bool GetReadEAN13Supplemental(IntPtr hBarcode) { return mtGetReadEAN13Supplemental(hBarcode); }     // bool
    /// <summary>
    /// Passes the array and sz as given. sz is a uint, so a caller holding an int length casts it,
    /// and a length larger than the array would let the native side read past its end.
    /// </summary>
    public short ScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz) { return mtScanBarCodeFromString(hBarcode, data, sz); }      // short
    public short GetLineJumpA(IntPtr hBarcode) { return mtGetLineJumpA(hBarcode); }                // short
    public short SetLineJumpA(IntPtr hBarcode, short value) { return mtSetLineJumpA(hBarcode, value); }   // short
    public bool SetIndexBlankPages(IntPtr hBarcode, bool value) { return mtSetIndexBlankPages(hBarcode, value); }  // bool
    public bool GetIndexBlankPages(IntPtr hBarcode) { return mtGetIndexBlankPages(hBarcode); }           // bool
    public short SetBlankPageMargin(IntPtr hBarcode, short value) { return mtSetBlankPageMargin(hBarcode, value); } // short
    public short GetBlankPageMargin(IntPtr hBarcode) { return mtGetBlankPageMargin(hBarcode); }          // short
    public short GetBlankPageCount(IntPtr hBarcode) { return mtGetBlankPageCount(hBarcode); }           // short
    public short SetBlankPageStandardDeviation(IntPtr hBarcode, short value) { return mtSetBlankPageStandardDeviation(hBarcode, value); }  // short
    public short GetBlankPageStandardDeviation(IntPtr hBarcode) { return mtGetBlankPageStandardDeviation(hBarcode); } // short
    /// <summary>
    /// Takes the blank-page index as a short and returns a short straight from the library. The
    /// index is not checked against GetBlankPageCount.
    /// </summary>
    public short GetBlankPage(IntPtr hBarcode, short nBlankPage) { return mtGetBlankPage(hBarcode, nBlankPage); }  // short

    /// <summary>
    /// Does no work: the DLL is not loaded and no native instance is created until one of the
    /// methods above is called.
    /// </summary>
    public BarcodeLibraryArm64Win() { }
  }
}
