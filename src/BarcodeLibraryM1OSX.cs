/*
 * Binds the exported functions of a native barcode-decoding shared library built for arm64 macOS
 * and exposes them as instance methods of one internal class. Each private static extern declares
 * one native entry point. Most public methods share that entry point's name without the mt prefix,
 * call it and return its result. Apart from canProcessPDF, which returns false without a native
 * call, and ScanBarCodeFromBitmap, which fixes two bitmap arguments, every public method passes
 * its arguments through unchanged. The class has no fields: callers get an IntPtr handle from
 * CreateBarcodeInstance, pass it as the first argument to the other calls and manage its lifetime
 * themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
    /// <summary>
    /// Internal, so only code in the same assembly can construct it. It has no constructor or
    /// fields, so instances are interchangeable and one instance can serve any number of native
    /// handles. Every call runs on the caller's thread, and nothing here adds locking, queuing,
    /// retries or exception translation around the native calls.
    /// </summary>
    internal class BarcodeLibraryM1OSX : IBarcodeLibrary
    {
        /// <summary>
        /// Kept as a compile-time constant because DllImport attribute arguments must be constants.
        /// Every extern below names it, so changing this one string retargets all imports at once.
        /// The path is relative and is resolved by the runtime's native library probing when an
        /// extern is first called, so a wrong or missing file shows up then as
        /// DllNotFoundException, not when the class is constructed.
        /// </summary>
        const string zenrorioLibPath = @"zenrorio/osx/arm64/libbardecode.dylib";

        /// <summary>
        /// The handle parameter here is spelled hbarcode; parameter names play no part in native
        /// binding, only the entry point name and the signature do. Each extern is bound lazily, so
        /// an export missing from the dylib raises EntryPointNotFoundException on the first call to
        /// that one method while the other methods keep working.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetLineJump(IntPtr hbarcode);
        /// <summary>
        /// Takes no handle and returns one as an opaque IntPtr; the value is not compared with
        /// IntPtr.Zero here before the wrapper hands it back.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtCreateBarcodeInstance();
        /// <summary>
        /// Declared to return IntPtr rather than void, and the wrapper returns that value to its
        /// caller unchanged; its meaning is set by the native side.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);
        /// <summary>
        /// Int16 in these declarations is the same type as short in the wrappers, so values cross
        /// with no conversion. The usable range is -32768 to 32767, and a caller holding an int has
        /// to narrow it before calling.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBitmapResolution(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetBitmapResolution(IntPtr hBarcode, Int16 newValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetDebugTraceFile(IntPtr hBarcode);
        /// <summary>
        /// A byte[] marshalled as LPArray reaches native code as a pointer to its first element
        /// with no length attached, so the native side sees only the bytes the caller placed there,
        /// and any end marker it depends on has to be among those bytes. A null array is passed as
        /// a null pointer.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        /// <summary>
        /// Uses the same byte-pointer marshalling as the trace file setter; the result is an
        /// IntPtr, not a numeric status, and the wrapper hands it back as it is.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetLicenseKey(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetLineJump(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// Double maps directly to the native 8-byte floating-point type in both directions, so no
        /// rounding or range check happens in managed code.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Double mtGetLowerRatio(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Double mtSetLowerRatio(IntPtr hBarcode, double newValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMinOccurrence(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMinOccurrence(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// With no MarshalAs on the return or the parameter, bool uses the default P/Invoke
        /// mapping: a 4-byte integer where true is sent as 1 and any non-zero value returned reads
        /// as true.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetMultipleRead(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetMultipleRead(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetNoiseReduction(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetNoiseReduction(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPageNo(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPageNo(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPrefOccurrence(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPrefOccurrence(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetQuietZoneSize(IntPtr hBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetQuietZoneSize(IntPtr hBarCode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetRotation(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetRotation(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Double mtGetUpperRatio(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Double mtSetUpperRatio(IntPtr hBarcode, double newValue);
        /// <summary>
        /// Returns a raw pointer rather than a string. It is not decoded here, so reading the text
        /// and knowing how long the pointer stays valid are up to the caller. The two buffer-taking
        /// declarations that follow are the forms where managed code supplies the storage.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetBarString(IntPtr hBarcode, Int16 index);
        /// <summary>
        /// The array and its length travel as two separate arguments. This class does not compare
        /// nBytes with pBytes.Length, so the caller keeps them consistent: with a 256-byte array,
        /// 256 is the largest nBytes that stays inside it.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringA(IntPtr hBarcode, Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetRawBarString(IntPtr hBarcode, Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);
        /// <summary>
        /// The file argument is a byte array and not a string, so the caller chooses the text
        /// encoding of the path before the call; no length goes with it.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetPDFTool(IntPtr hBarcode);
        /// <summary>
        /// hDIB is an opaque IntPtr passed straight through; this class neither creates nor frees
        /// it.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);
        /// <summary>
        /// Takes seven integers describing the bitmap plus the pixel bytes. The public
        /// ScanBarCodeFromBitmap exposes only five of them and supplies bmType and bmPlanes itself.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeFromBitmapA(IntPtr hBarcode, int bmType, int bmWidth, int bmHeight, int bmWidthBytes, int bmPlanes, int bmBitsPixel, [MarshalAs(UnmanagedType.LPArray)] byte[] bmBits);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode39(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode39(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN13(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN13(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN8(IntPtr hBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN8(IntPtr hBarCode, bool bNewValue);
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
        /// <summary>
        /// Returns a raw IntPtr for the entry at index and is treated exactly like mtGetBarString:
        /// no string is built from it here.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetBarStringType(IntPtr hBarcode, Int16 index);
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
        private static extern Int16 mtGetColorThreshold(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetColorThreshold(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// These five take the result index as Int16 but return int, so the values they report can
        /// exceed the short range even though the index cannot.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringPage(IntPtr hBarcode, Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringTlx(IntPtr hBarcode, Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringTly(IntPtr hBarcode, Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringBrx(IntPtr hBarcode, Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetBarStringBry(IntPtr hBarcode, Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode25(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode25(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The four int coordinates and the Int16 MappingMode pass through unaltered. Because all
        /// four coordinates share one type, swapping two of them still compiles, so argument order
        /// has to be checked by eye.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetScanRectA(IntPtr hBarCode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, Int16 MappingMode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadPatchCodes(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadPatchCodes(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseOverSampling(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseOverSampling(IntPtr hBarCode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetScanDirection(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetScanDirection(IntPtr hBarCode, Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMinLength(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMinLength(IntPtr hBarCode, Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetShortCode128MinLength(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetShortCode128MinLength(IntPtr hBarCode, Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMaxLength(IntPtr hBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMaxLength(IntPtr hBarCode, Int16 sNewValue);
        /// <summary>
        /// The TIF split path and values setters take byte arrays and return IntPtr, and their
        /// getters return IntPtr with no conversion to string.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetTifSplitPath(IntPtr hBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetTifSplitValues(IntPtr hBarCode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetTifSplitValues(IntPtr hBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetTifSplitMode(IntPtr hBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetTifSplitMode(IntPtr hBarCode, Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCodabar(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCodabar(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBarStringDirection(IntPtr hBarcode, Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetConvertUPCEToEAN13(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The parameter is named strFilePath but typed Byte[], so callers encode the path to bytes
        /// themselves.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeFromBitmapDump(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] Byte[] strFilePath);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetSkewTolerance(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetSkewTolerance(IntPtr hBarcode, Int16 sNewValue);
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
        private static extern bool mtGetAllowDuplicateValues(IntPtr hBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetDespeckle(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetDespeckle(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMinSeparation(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMinSeparation(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// Takes the result index as Int16 and returns an Int16 score; nothing here scales or
        /// clamps it.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBarStringQualityScore(IntPtr hBarcode, Int16 nBarcode);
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
        private static extern Int16 mtSetPdfBpp(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdfBpp(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPdfDpi(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdfDpi(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMinSpaceBarWidth(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMinSpaceBarWidth(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadPDF417(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadPDF417(IntPtr hBarCode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadMicroPDF417(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadMicroPDF417(IntPtr hBarCode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetMedianFilter(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetMedianFilter(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The results and XML declarations return int and take paths as byte arrays.
        /// mtLoadXMLSettings and mtProcessXML also take a bool silent, which crosses as a 4-byte
        /// integer under the default mapping.
        /// </summary>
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
        private static extern Int16 mtSetEncoding(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetEncoding(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetGammaCorrection(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetGammaCorrection(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetSkewLineJump(IntPtr hBarcode, Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetSkewLineJump(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadDataMatrix(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadDataMatrix(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadQRCode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadQRCode(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadDatabar(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadDatabar(IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetColorProcessingLevel(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetColorProcessingLevel(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDatabarOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDatabarOptions(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdfImageOnly(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdfImageOnly(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode93(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode93(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdfImageExtractOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPdfImageExtractOptions(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdfImageRasterOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPdfImageRasterOptions(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int32 getFunctionalityLevel();
        /// <summary>
        /// The three error queries each take only the handle and return Int32, and no wrapper calls
        /// them on its own after another operation.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int32 mtGetLastError(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int32 mtGetLastWarning(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int32 mtGetLastWinError(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseFastScan(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseFastScan(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetBarcodesAtTopOfPage(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetBarcodesAtTopOfPage(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetFastScanLineJump(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetFastScanLineJump(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMaxBarcodesPerPage(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMaxBarcodesPerPage(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetSkewedDatamatrix(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetSkewedDatamatrix(IntPtr hBarcode, bool value);
        /// <summary>
        /// Uses Int32 in both directions, unlike most numeric settings in this class, which are
        /// Int16, so values above 32767 can be set here.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int32 mtGetTimeOut(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int32 mtSetTimeOut(IntPtr hBarcode, Int32 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetSkewedLinear(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetSkewedLinear(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetReportUnreadBarcodes(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetReportUnreadBarcodes(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetShowCodabarStartStop(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetShowCodabarStartStop(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetProgress(IntPtr hBarcode);
        /// <summary>
        /// The background scan, wait, progress, abort and exit code functions are declared as
        /// independent calls. Managed code does not tie them together, so any ordering among them
        /// is whatever the native side enforces.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeWait(IntPtr hBarcode, Int32 dwMilliSeconds);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBarCodeCount(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeAbort(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetScanExitCode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMaxThreads(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMaxThreads(IntPtr hBarcode, Int16 value);
        /// <summary>
        /// This run declares getters only. Matching setters follow in the same order starting at
        /// mtSetRotateBy45IfNoBarcode, and each setter takes and returns the same type as its
        /// getter.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetRotateBy45IfNoBarcode(IntPtr hBarcode);
        /// <summary>
        /// Several options in this run are Int16 rather than bool, so they can hold more than two
        /// values even where a name reads like a switch.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetCode128DebugMode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode128Lenient(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetCode128SearchLevel(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMedianFilterBias(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417Debug(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdf417ChannelMode(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdfLocking(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetQrCodeReadInverted(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetQuotedPrintableCharSet(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetWeightLongerBarcodes(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetCode39MaxRatioPcnt(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDataMatrixFinderGapTolerance(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetDataMatrixAutoUTF8(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPatchCodeMinOccurrence(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417AutoUTF8(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417MacroEscapeBackslash(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetQRCodeAutoUTF8(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetQRCodeAutoMedianFilter(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseOldCode128Algorithm(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseRunCache(IntPtr hBarcode);
        /// <summary>
        /// First of the setters paired with the getter run above, in the same order; keeping that
        /// order makes a missing half of a pair easy to spot.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetCode128DebugMode(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode128Lenient(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetCode128SearchLevel(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMedianFilterBias(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417Debug(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPdf417ChannelMode(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPdfLocking(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetQrCodeReadInverted(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetQuotedPrintableCharSet(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetWeightLongerBarcodes(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetCode39MaxRatioPcnt(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDataMatrixFinderGapTolerance(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetDataMatrixAutoUTF8(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPatchCodeMinOccurrence(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417AutoUTF8(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetQRCodeAutoUTF8(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetQRCodeAutoMedianFilter(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseOldCode128Algorithm(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseRunCache(IntPtr hBarcode, bool value);
        /// <summary>
        /// Deskew mode is an Int16 setting with its setter declared before its getter, the same as
        /// several pairs nearby.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDeskewMode(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDeskewMode(IntPtr hBarcode);
        /// <summary>
        /// Takes the password as bytes through a pointer with no length; the getter below returns
        /// it only as a raw IntPtr.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtSetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtGetPdfPassword(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDataMatrixSearchLevel(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDataMatrixSearchLevel(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDataMatrixRectangleSupport(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDataMatrixRectangleSupport(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN13Supplemental(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN13Supplemental(IntPtr hBarcode);
        /// <summary>
        /// Takes the data as a byte array plus a separate UInt32 size. sz is not compared with
        /// data.Length here, so the caller keeps them consistent: a 4096-byte buffer holding 3000
        /// bytes of content is passed with sz 3000.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, UInt32 sz);
        /// <summary>
        /// A separate entry point from mtGetLineJump and mtSetLineJump. The two pairs are bound
        /// independently, and this class does not keep their values in step.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetLineJumpA(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetLineJumpA(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetIndexBlankPages(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetIndexBlankPages(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetBlankPageMargin(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBlankPageMargin(IntPtr hBarcode);
        /// <summary>
        /// mtGetBlankPageCount and mtGetBlankPage have no setters. mtGetBlankPage takes an Int16
        /// position, so its positions stop at 32767, matching the Int16 count.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBlankPageCount(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetBlankPageStandardDeviation(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBlankPageStandardDeviation(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBlankPage(IntPtr hBarcode, Int16 nBlankPage);

        /// <summary>
        /// Returns the constant false with no native call, so on this platform binding every caller
        /// gets false. PDF-named settings such as SetPDFTool, SetPdfDpi and SetPdfPassword are
        /// still forwarded to the native library all the same.
        /// </summary>
        public bool canProcessPDF()
        {
            return false;
        }

        /// <summary>
        /// Like every wrapper here, it does not validate the handle, so IntPtr.Zero or a handle
        /// that has already been destroyed goes to native code as it is.
        /// </summary>
        public short GetLineJump(IntPtr hbarcode)
        {
            return (mtGetLineJump(hbarcode));
        }

        /// <summary>
        /// The IntPtr returned here has the type the other wrappers take as their first argument.
        /// This object keeps no copy, so the caller's variable is the only managed reference to the
        /// native instance.
        /// </summary>
        public IntPtr CreateBarcodeInstance()
        {
            return (mtCreateBarcodeInstance());
        }

        /// <summary>
        /// Forwards the handle and returns the native IntPtr result. Nothing here resets or tracks
        /// the caller's handle, so the variable still holds the old value after this returns.
        /// </summary>
        public IntPtr DestroyBarcodeInstance(IntPtr hBarcode)
        {
            return (mtDestroyBarcodeInstance(hBarcode));
        }

        /// <summary>
        /// The getter and setter for one Int16 setting. The setter's returned short is whatever the
        /// native call yields, and the wrapper does not compare it with newValue.
        /// </summary>
        public short GetBitmapResolution(IntPtr hBarcode)
        {
            return (mtGetBitmapResolution(hBarcode));
        }

        public short SetBitmapResolution(IntPtr hBarcode, short newValue)
        {
            return (mtSetBitmapResolution(hBarcode, newValue));
        }

        /// <summary>
        /// Returns a raw pointer; no string is built here, so decoding and lifetime belong to the
        /// caller.
        /// </summary>
        public IntPtr GetDebugTraceFile(IntPtr hBarcode)
        {
            return (mtGetDebugTraceFile(hBarcode));
        }

        /// <summary>
        /// The MarshalAs on this managed method's parameter plays no part in an ordinary C# call;
        /// only the extern's attribute shapes what native code receives. The path is encoded to
        /// bytes by the caller.
        /// </summary>
        public IntPtr SetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return (mtSetDebugTraceFile(hBarcode, lpszNewValue));
        }

        /// <summary>
        /// The key bytes are forwarded as given, with no encoding, trimming or terminator added
        /// here. The IntPtr result is returned without interpretation.
        /// </summary>
        public IntPtr SetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return (mtSetLicenseKey(hBarcode, lpszNewValue));
        }

        public IntPtr GetLicenseKey(IntPtr hBarcode)
        {
            return (mtGetLicenseKey(hBarcode));
        }

        /// <summary>
        /// The setter half of the line jump pair read by GetLineJump. It is a separate setting from
        /// the LineJumpA pair, and this class does not copy one to the other.
        /// </summary>
        public short SetLineJump(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetLineJump(hBarcode, nNewValue));
        }

        /// <summary>
        /// Lower and upper ratio are independent doubles. This class does not check that lower
        /// stays below upper, so setting lower to 3.0 and upper to 2.0 sends both values unchanged.
        /// </summary>
        public double GetLowerRatio(IntPtr hBarcode)
        {
            return (mtGetLowerRatio(hBarcode));
        }

        public double SetLowerRatio(IntPtr hBarcode, double newValue)
        {
            return (mtSetLowerRatio(hBarcode, newValue));
        }

        /// <summary>
        /// Min and preferred occurrence are separate Int16 values. No managed check relates them,
        /// so a preferred value smaller than the minimum is forwarded as it is.
        /// </summary>
        public short GetMinOccurrence(IntPtr hBarcode)
        {
            return (mtGetMinOccurrence(hBarcode));
        }

        public short SetMinOccurrence(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetMinOccurrence(hBarcode, nNewValue));
        }

        /// <summary>
        /// A bool switch under the default 4-byte mapping. The getter's result reflects the native
        /// value and not any copy kept here, since the class holds none.
        /// </summary>
        public bool GetMultipleRead(IntPtr hBarcode)
        {
            return (mtGetMultipleRead(hBarcode));
        }

        public bool SetMultipleRead(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetMultipleRead(hBarcode, bNewValue));
        }

        /// <summary>
        /// Noise reduction is an Int16 level rather than a bool, so it takes more than two values;
        /// none are rejected here.
        /// </summary>
        public short GetNoiseReduction(IntPtr hBarcode)
        {
            return (mtGetNoiseReduction(hBarcode));
        }

        public short SetNoiseReduction(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetNoiseReduction(hBarcode, nNewValue));
        }

        /// <summary>
        /// The page number is an Int16, so pages beyond 32767 cannot be addressed through this
        /// pair.
        /// </summary>
        public short GetPageNo(IntPtr hBarcode)
        {
            return (mtGetPageNo(hBarcode));
        }

        public short SetPageNo(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetPageNo(hBarcode, nNewValue));
        }

        public short GetPrefOccurrence(IntPtr hBarcode)
        {
            return (mtGetPrefOccurrence(hBarcode));
        }

        public short SetPrefOccurrence(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetPrefOccurrence(hBarcode, nNewValue));
        }

        /// <summary>
        /// The extern behind this getter spells its handle hBarCode; the spelling has no effect on
        /// the call.
        /// </summary>
        public short GetQuietZoneSize(IntPtr hBarcode)
        {
            return (mtGetQuietZoneSize(hBarcode));
        }

        public short SetQuietZoneSize(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetQuietZoneSize(hBarcode, nNewValue));
        }

        /// <summary>
        /// Rotation is a plain Int16 passed straight through. This class does no conversion between
        /// degrees, steps or any other unit.
        /// </summary>
        public short GetRotation(IntPtr hBarcode)
        {
            return (mtGetRotation(hBarcode));
        }

        public short SetRotation(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetRotation(hBarcode, nNewValue));
        }

        /// <summary>
        /// Upper half of the ratio pair; see GetLowerRatio for the missing cross-check between the
        /// two.
        /// </summary>
        public double GetUpperRatio(IntPtr hBarcode)
        {
            return (mtGetUpperRatio(hBarcode));
        }

        public double SetUpperRatio(IntPtr hBarcode, double newValue)
        {
            return (mtSetUpperRatio(hBarcode, newValue));
        }

        /// <summary>
        /// Index and pointer pass through unchanged. An index outside the native result range is
        /// not caught here, so its effect depends on the native side.
        /// </summary>
        public IntPtr GetBarString(IntPtr hBarcode, short index)
        {
            return (mtGetBarString(hBarcode, index));
        }

        /// <summary>
        /// The caller owns pBytes and chooses nBytes. The int result is returned as it is, and the
        /// caller uses it to know how much of the array to read.
        /// </summary>
        public int GetBarStringA(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes)
        {
            return (mtGetBarStringA(hBarcode, index, pBytes, nBytes));
        }

        /// <summary>
        /// Same calling pattern as GetBarStringA, with the caller-supplied buffer and length
        /// checked by neither wrapper.
        /// </summary>
        public int GetRawBarString(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes)
        {
            return (mtGetRawBarString(hBarcode, index, pBytes, nBytes));
        }

        /// <summary>
        /// Returns the native Int16 result directly. No exception is raised here for any value, so
        /// interpreting the result, and calling the error queries if wanted, is up to the caller.
        /// </summary>
        public short ScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file)
        {
            return (mtScanBarCode(hBarcode, file));
        }

        /// <summary>
        /// Forwards the tool bytes even though canProcessPDF returns false for this binding; this
        /// class does not block PDF-related calls.
        /// </summary>
        public short SetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool)
        {
            return (mtSetPDFTool(hBarcode, pdfTool));
        }

        public IntPtr GetPDFTool(IntPtr hBarcode)
        {
            return (mtGetPDFTool(hBarcode));
        }

        /// <summary>
        /// The DIB handle is passed by value as an IntPtr; its memory is neither read nor released
        /// here.
        /// </summary>
        public short ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB)
        {
            return (mtScanBarCodeFromDIB(hBarcode, hDIB));
        }

        /// <summary>
        /// Sends 0 for bmType and 1 for bmPlanes on every call, so callers cannot choose those two.
        /// bmBits is not checked against the row size: at 24 bits per pixel a 100-pixel row holds
        /// 300 bytes of pixel data, so 50 rows of 300 bytes need 15000 bytes.
        /// </summary>
        public short ScanBarCodeFromBitmap(IntPtr hBarcode, int bmWidth, int bmHeight, int bmWidthBytes, int bmBitsPixel, byte[] bmBits)
        {
            return (mtScanBarCodeFromBitmapA(hBarcode, 0, bmWidth, bmHeight, bmWidthBytes, 1, bmBitsPixel, bmBits));
        }

        /// <summary>
        /// Each Read* pair issues one native call carrying only its own flag, so enabling several
        /// symbologies takes one call per flag.
        /// </summary>
        public bool GetReadCode39(IntPtr hBarcode)
        {
            return (mtGetReadCode39(hBarcode));
        }

        public bool SetReadCode39(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadCode39(hBarcode, bNewValue));
        }

        public bool GetReadEAN13(IntPtr hBarcode)
        {
            return (mtGetReadEAN13(hBarcode));
        }

        public bool SetReadEAN13(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadEAN13(hBarcode, bNewValue));
        }

        public bool GetReadEAN8(IntPtr hBarcode)
        {
            return (mtGetReadEAN8(hBarcode));
        }

        public bool SetReadEAN8(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadEAN8(hBarcode, bNewValue));
        }

        public bool GetReadUPCA(IntPtr hBarcode)
        {
            return (mtGetReadUPCA(hBarcode));
        }

        public bool SetReadUPCA(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadUPCA(hBarcode, bNewValue));
        }

        public bool GetReadUPCE(IntPtr hBarcode)
        {
            return (mtGetReadUPCE(hBarcode));
        }

        public bool SetReadUPCE(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadUPCE(hBarcode, bNewValue));
        }

        /// <summary>
        /// Check digit display is a bool pair; its setter's returned bool is passed back uncompared
        /// with bNewValue.
        /// </summary>
        public bool GetShowCheckDigit(IntPtr hBarcode)
        {
            return (mtGetShowCheckDigit(hBarcode));
        }

        public bool SetShowCheckDigit(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetShowCheckDigit(hBarcode, bNewValue));
        }

        /// <summary>
        /// Takes the index as Int16, matching GetBarString, so the same index selects both the
        /// value and this raw pointer.
        /// </summary>
        public IntPtr GetBarStringType(IntPtr hBarcode, Int16 index)
        {
            return (mtGetBarStringType(hBarcode, index));
        }

        public bool GetReadCode128(IntPtr hBarcode)
        {
            return (mtGetReadCode128(hBarcode));
        }

        public bool SetReadCode128(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadCode128(hBarcode, bNewValue));
        }

        /// <summary>
        /// The short Code 128 switch and its own minimum length, set through
        /// SetShortCode128MinLength, are separate native calls with no link made here.
        /// </summary>
        public bool GetReadShortCode128(IntPtr hBarcode)
        {
            return (mtGetReadShortCode128(hBarcode));
        }

        public bool SetReadShortCode128(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadShortCode128(hBarcode, bNewValue));
        }

        /// <summary>
        /// A bool pair; no other Code 39 option is touched by these calls.
        /// </summary>
        public bool GetCode39NeedStartStop(IntPtr hBarcode)
        {
            return (mtGetCode39NeedStartStop(hBarcode));
        }

        public bool SetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetCode39NeedStartStop(hBarcode, bNewValue));
        }

        /// <summary>
        /// The colour threshold is an Int16 forwarded without clamping to any range.
        /// </summary>
        public short GetColorThreshold(IntPtr hBarcode)
        {
            return (mtGetColorThreshold(hBarcode));
        }

        public short SetColorThreshold(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetColorThreshold(hBarcode, nNewValue));
        }

        /// <summary>
        /// Returns int for the result at nBarCode. The page and the four position values each take
        /// their own call, so a caller needing all of them makes five calls with the same index.
        /// </summary>
        public int GetBarStringPage(IntPtr hBarcode, short nBarCode)
        {
            return (mtGetBarStringPage(hBarcode, nBarCode));
        }

        /// <summary>
        /// Each of the four position getters is a separate native call; none is batched or cached
        /// here, so values read after another scan reflect that scan.
        /// </summary>
        public int GetBarStringTlx(IntPtr hBarcode, short nBarCode)
        {
            return (mtGetBarStringTlx(hBarcode, nBarCode));
        }

        public int GetBarStringTly(IntPtr hBarcode, short nBarCode)
        {
            return (mtGetBarStringTly(hBarcode, nBarCode));
        }

        public int GetBarStringBrx(IntPtr hBarcode, short nBarCode)
        {
            return (mtGetBarStringBrx(hBarcode, nBarCode));
        }

        public int GetBarStringBry(IntPtr hBarcode, short nBarCode)
        {
            return (mtGetBarStringBry(hBarcode, nBarCode));
        }

        /// <summary>
        /// Code 25 reading, its non-interleaved variant and its checksum are three independent bool
        /// pairs spread through this class.
        /// </summary>
        public bool GetReadCode25(IntPtr hBarcode)
        {
            return (mtGetReadCode25(hBarcode));
        }

        public bool SetReadCode25(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadCode25(hBarcode, bNewValue));
        }

        /// <summary>
        /// MappingMode is narrowed to short at this signature while the coordinates stay int, so
        /// only the mode has to be cut to the short range by the caller.
        /// </summary>
        public bool SetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode)
        {
            return (mtSetScanRectA(hBarcode, TopLeftX, TopLeftY, BottomRightX, BottomRightY, MappingMode));
        }

        public bool GetReadPatchCodes(IntPtr hBarcode)
        {
            return (mtGetReadPatchCodes(hBarcode));
        }

        public bool SetReadPatchCodes(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadPatchCodes(hBarcode, bNewValue));
        }

        /// <summary>
        /// The parameter spelling differs between this getter's and setter's externs (hBarcode,
        /// hBarCode); both bind the same way.
        /// </summary>
        public bool GetUseOverSampling(IntPtr hBarcode)
        {
            return (mtGetUseOverSampling(hBarcode));
        }

        public bool SetUseOverSampling(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetUseOverSampling(hBarcode, bNewValue));
        }

        /// <summary>
        /// The scan direction is an Int16 forwarded unchanged; any combination of bits or values is
        /// left for native code to interpret.
        /// </summary>
        public short GetScanDirection(IntPtr hBarcode)
        {
            return (mtGetScanDirection(hBarcode));
        }

        public short SetScanDirection(IntPtr hBarcode, short sNewValue)
        {
            return (mtSetScanDirection(hBarcode, sNewValue));
        }

        /// <summary>
        /// MinLength and MaxLength are separate calls. This class does not reject a minimum of 20
        /// with a maximum of 10; both are forwarded.
        /// </summary>
        public short GetMinLength(IntPtr hBarcode)
        {
            return (mtGetMinLength(hBarcode));
        }

        public short SetMinLength(IntPtr hBarcode, short sNewValue)
        {
            return (mtSetMinLength(hBarcode, sNewValue));
        }

        /// <summary>
        /// A separate minimum from SetMinLength, applied through its own native entry point.
        /// </summary>
        public short GetShortCode128MinLength(IntPtr hBarcode)
        {
            return (mtGetShortCode128MinLength(hBarcode));
        }

        public short SetShortCode128MinLength(IntPtr hBarcode, short sNewValue)
        {
            return (mtSetShortCode128MinLength(hBarcode, sNewValue));
        }

        public short GetMaxLength(IntPtr hBarcode)
        {
            return (mtGetMaxLength(hBarcode));
        }

        public short SetMaxLength(IntPtr hBarcode, short sNewValue)
        {
            return (mtSetMaxLength(hBarcode, sNewValue));
        }

        /// <summary>
        /// The TIF split path is sent as bytes, and the setter's returned IntPtr comes back raw, as
        /// it does from the other string-like setters.
        /// </summary>
        public IntPtr SetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return (mtSetTifSplitPath(hBarcode, lpszNewValue));
        }

        public IntPtr GetTifSplitPath(IntPtr hBarcode)
        {
            return (mtGetTifSplitPath(hBarcode));
        }

        /// <summary>
        /// The split values use the same bytes-in, pointer-out pattern as the split path.
        /// </summary>
        public IntPtr SetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return (mtSetTifSplitValues(hBarcode, lpszNewValue));
        }

        public IntPtr GetTifSplitValues(IntPtr hBarcode)
        {
            return (mtGetTifSplitValues(hBarcode));
        }

        /// <summary>
        /// The split mode is an Int16 independent of the path and values pairs; setting it does not
        /// touch them here.
        /// </summary>
        public short GetTifSplitMode(IntPtr hBarcode)
        {
            return (mtGetTifSplitMode(hBarcode));
        }

        public short SetTifSplitMode(IntPtr hBarcode, short sNewValue)
        {
            return (mtSetTifSplitMode(hBarcode, sNewValue));
        }

        public bool GetReadCodabar(IntPtr hBarcode)
        {
            return (mtGetReadCodabar(hBarcode));
        }

        public bool SetReadCodabar(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadCodabar(hBarcode, bNewValue));
        }

        /// <summary>
        /// Returns an Int16 for the result at nBarCode; no translation of the direction value
        /// happens here.
        /// </summary>
        public short GetBarStringDirection(IntPtr hBarcode, Int16 nBarCode)
        {
            return (mtGetBarStringDirection(hBarcode, nBarCode));
        }

        public bool GetConvertUPCEToEAN13(IntPtr hBarcode)
        {
            return (mtGetConvertUPCEToEAN13(hBarcode));
        }

        public bool SetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetConvertUPCEToEAN13(hBarcode, bNewValue));
        }

        /// <summary>
        /// Encodes nothing itself: the caller turns the path into bytes, and the Int16 result comes
        /// back as it is.
        /// </summary>
        public short ScanBarCodeFromBitmapDump(IntPtr hBarcode, Byte[] strFilePath)
        {
            return (mtScanBarCodeFromBitmapDump(hBarcode, strFilePath));
        }

        /// <summary>
        /// Skew tolerance and skew line jump are two separate Int16 settings with their own entry
        /// points.
        /// </summary>
        public short GetSkewTolerance(IntPtr hBarcode)
        {
            return (mtGetSkewTolerance(hBarcode));
        }

        public short SetSkewTolerance(IntPtr hBarcode, short sNewValue)
        {
            return (mtSetSkewTolerance(hBarcode, sNewValue));
        }

        public bool GetReadCode25ni(IntPtr hBarcode)
        {
            return (mtGetReadCode25ni(hBarcode));
        }

        public bool SetReadCode25ni(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadCode25ni(hBarcode, bNewValue));
        }

        /// <summary>
        /// In this pair the setter comes first; the bool crosses as a 4-byte integer both ways.
        /// </summary>
        public bool SetPhotometric(IntPtr hBarcode, bool bPhotometric)
        {
            return (mtSetPhotometric(hBarcode, bPhotometric));
        }

        public bool GetPhotometric(IntPtr hBarcode)
        {
            return (mtGetPhotometric(hBarcode));
        }

        /// <summary>
        /// A bool pair with no managed handling of duplicate results; any effect lies in the native
        /// library.
        /// </summary>
        public bool SetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetAllowDuplicateValues(hBarcode, bNewValue));
        }

        public bool GetAllowDuplicateValues(IntPtr hBarcode)
        {
            return (mtGetAllowDuplicateValues(hBarcode));
        }

        /// <summary>
        /// Despeckle is a bool switch forwarded unchanged.
        /// </summary>
        public bool SetDespeckle(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetDespeckle(hBarcode, bNewValue));
        }

        public bool GetDespeckle(IntPtr hBarcode)
        {
            return (mtGetDespeckle(hBarcode));
        }

        /// <summary>
        /// Minimum separation is an Int16 forwarded without a range check.
        /// </summary>
        public short GetMinSeparation(IntPtr hBarcode)
        {
            return (mtGetMinSeparation(hBarcode));
        }

        public short SetMinSeparation(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetMinSeparation(hBarcode, nNewValue));
        }

        /// <summary>
        /// The quality score is an Int16 per result index, read one result at a time.
        /// </summary>
        public short GetBarStringQualityScore(IntPtr hBarcode, Int16 nBarcode)
        {
            return (mtGetBarStringQualityScore(hBarcode, nBarcode));
        }

        /// <summary>
        /// Extended Code 39 and the Code 39 checksum are independent bool pairs; turning one on
        /// does not set the other here.
        /// </summary>
        public bool SetExtendedCode39(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetExtendedCode39(hBarcode, bNewValue));
        }

        public bool GetExtendedCode39(IntPtr hBarcode)
        {
            return (mtGetExtendedCode39(hBarcode));
        }

        public bool SetCode39Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetCode39Checksum(hBarcode, bNewValue));
        }

        public bool GetCode39Checksum(IntPtr hBarcode)
        {
            return (mtGetCode39Checksum(hBarcode));
        }

        /// <summary>
        /// Error correction is a bool pair, set first and then read, as in several pairs in this
        /// part of the class.
        /// </summary>
        public bool SetErrorCorrection(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetErrorCorrection(hBarcode, bNewValue));
        }

        public bool GetErrorCorrection(IntPtr hBarcode)
        {
            return (mtGetErrorCorrection(hBarcode));
        }

        /// <summary>
        /// The numeric reading switch is a bool pair forwarded unchanged.
        /// </summary>
        public bool SetReadNumeric(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadNumeric(hBarcode, bNewValue));
        }

        public bool GetReadNumeric(IntPtr hBarcode)
        {
            return (mtGetReadNumeric(hBarcode));
        }

        /// <summary>
        /// The pattern is passed as bytes and comes back from either call as a raw IntPtr.
        /// </summary>
        public IntPtr SetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return (mtSetPattern(hBarcode, lpszNewValue));
        }

        public IntPtr GetPattern(IntPtr hBarcode)
        {
            return (mtGetPattern(hBarcode));
        }

        /// <summary>
        /// PDF bits-per-pixel and dpi are Int16 settings forwarded even though canProcessPDF
        /// reports false.
        /// </summary>
        public short SetPdfBpp(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetPdfBpp(hBarcode, nNewValue));
        }

        public short GetPdfBpp(IntPtr hBarcode)
        {
            return (mtGetPdfBpp(hBarcode));
        }

        public short SetPdfDpi(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetPdfDpi(hBarcode, nNewValue));
        }

        public short GetPdfDpi(IntPtr hBarcode)
        {
            return (mtGetPdfDpi(hBarcode));
        }

        /// <summary>
        /// The minimum bar width is an Int16 forwarded unchanged.
        /// </summary>
        public short SetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetMinSpaceBarWidth(hBarcode, nNewValue));
        }

        public short GetMinSpaceBarWidth(IntPtr hBarcode)
        {
            return (mtGetMinSpaceBarWidth(hBarcode));
        }

        /// <summary>
        /// PDF417 and Micro PDF417 have separate bool pairs; enabling one here does not change the
        /// other.
        /// </summary>
        public bool GetReadPDF417(IntPtr hBarcode)
        {
            return (mtGetReadPDF417(hBarcode));
        }

        public bool SetReadPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadPDF417(hBarcode, bNewValue));
        }

        public bool GetReadMicroPDF417(IntPtr hBarcode)
        {
            return (mtGetReadMicroPDF417(hBarcode));
        }

        public bool SetReadMicroPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadMicroPDF417(hBarcode, bNewValue));
        }

        /// <summary>
        /// The median filter switch is a bool, while its bias, handled further down, is a separate
        /// Int16 setting.
        /// </summary>
        public bool GetMedianFilter(IntPtr hBarcode)
        {
            return (mtGetMedianFilter(hBarcode));
        }

        public bool SetMedianFilter(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetMedianFilter(hBarcode, bNewValue));
        }

        /// <summary>
        /// The results path goes in as bytes, and the int result is returned uninterpreted.
        /// </summary>
        public int SaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
        {
            return (mtSaveResults(hBarcode, filePath));
        }

        /// <summary>
        /// silent is forwarded as given; this class shows nothing itself whichever value it has.
        /// </summary>
        public int LoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent)
        {
            return (mtLoadXMLSettings(hBarcode, filePath, silent));
        }

        /// <summary>
        /// Exports settings to the byte-encoded path and returns the native int as it is.
        /// </summary>
        public int ExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
        {
            return (mtExportXMLSettings(hBarcode, filePath));
        }

        /// <summary>
        /// Takes input and output paths as two separate byte arrays; the wrapper keeps their order
        /// exactly as received.
        /// </summary>
        public int ProcessXML(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath, [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent)
        {
            return (mtProcessXML(hBarcode, inputFilePath, outputFilePath, silent));
        }

        public bool GetCode25Checksum(IntPtr hBarcode)
        {
            return (mtGetCode25Checksum(hBarcode));
        }

        public bool SetCode25Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetCode25Checksum(hBarcode, bNewValue));
        }

        /// <summary>
        /// The encoding is an Int16 code passed through; no managed Encoding object is involved.
        /// </summary>
        public short SetEncoding(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetEncoding(hBarcode, nNewValue));
        }

        public short GetEncoding(IntPtr hBarcode)
        {
            return (mtGetEncoding(hBarcode));
        }

        /// <summary>
        /// Gamma correction is an Int16 forwarded unchanged, with no scaling to a fraction here.
        /// </summary>
        public short SetGammaCorrection(IntPtr hBarcode, short nNewValue)
        {
            return (mtSetGammaCorrection(hBarcode, nNewValue));
        }

        public short GetGammaCorrection(IntPtr hBarcode)
        {
            return (mtGetGammaCorrection(hBarcode));
        }

        public short SetSkewLineJump(IntPtr hBarcode, Int16 nNewValue)
        {
            return (mtSetSkewLineJump(hBarcode, nNewValue));
        }

        public short GetSkewLineJump(IntPtr hBarcode)
        {
            return (mtGetSkewLineJump(hBarcode));
        }

        /// <summary>
        /// DataMatrix, QR and Databar each have their own bool pair, set with one call apiece.
        /// </summary>
        public bool GetReadDataMatrix(IntPtr hBarcode)
        {
            return (mtGetReadDataMatrix(hBarcode));
        }

        public bool SetReadDataMatrix(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadDataMatrix(hBarcode, bNewValue));
        }

        public bool GetReadQRCode(IntPtr hBarcode)
        {
            return (mtGetReadQRCode(hBarcode));
        }

        public bool SetReadQRCode(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadQRCode(hBarcode, bNewValue));
        }

        public bool GetReadDatabar(IntPtr hBarcode)
        {
            return (mtGetReadDatabar(hBarcode));
        }

        public bool SetReadDatabar(IntPtr hBarcode, bool bNewValue)
        {
            return (mtSetReadDatabar(hBarcode, bNewValue));
        }

        /// <summary>
        /// The colour processing level is an Int16 forwarded unchanged.
        /// </summary>
        public short GetColorProcessingLevel(IntPtr hBarcode)
        {
            return (mtGetColorProcessingLevel(hBarcode));
        }

        public short SetColorProcessingLevel(IntPtr hBarcode, short value)
        {
            return (mtSetColorProcessingLevel(hBarcode, value));
        }

        /// <summary>
        /// Databar options are an Int16, separate from the Databar reading switch above.
        /// </summary>
        public short GetDatabarOptions(IntPtr hBarcode)
        {
            return (mtGetDatabarOptions(hBarcode));
        }

        public short SetDatabarOptions(IntPtr hBarcode, short value)
        {
            return (mtSetDatabarOptions(hBarcode, value));
        }

        /// <summary>
        /// The PDF image-only switch and the extract and raster option pairs are forwarded
        /// regardless of canProcessPDF.
        /// </summary>
        public bool GetPdfImageOnly(IntPtr hBarcode)
        {
            return (mtGetPdfImageOnly(hBarcode));
        }

        public bool SetPdfImageOnly(IntPtr hBarcode, bool value)
        {
            return (mtSetPdfImageOnly(hBarcode, value));
        }

        /// <summary>
        /// Code 93 reading is a bool pair forwarded unchanged.
        /// </summary>
        public bool GetReadCode93(IntPtr hBarcode)
        {
            return (mtGetReadCode93(hBarcode));
        }

        public bool SetReadCode93(IntPtr hBarcode, bool value)
        {
            return (mtSetReadCode93(hBarcode, value));
        }

        public short GetPdfImageExtractOptions(IntPtr hBarcode)
        {
            return (mtGetPdfImageExtractOptions(hBarcode));
        }

        public short SetPdfImageExtractOptions(IntPtr hBarcode, short value)
        {
            return (mtSetPdfImageExtractOptions(hBarcode, value));
        }

        public short GetPdfImageRasterOptions(IntPtr hBarcode)
        {
            return (mtGetPdfImageRasterOptions(hBarcode));
        }

        public short SetPdfImageRasterOptions(IntPtr hBarcode, short value)
        {
            return (mtSetPdfImageRasterOptions(hBarcode, value));
        }

        /// <summary>
        /// GetLastError, GetLastWarning and GetLastWinError are three independent int queries, and
        /// no other method here calls them.
        /// </summary>
        public int GetLastError(IntPtr hBarcode)
        {
            return (mtGetLastError(hBarcode));
        }

        public int GetLastWarning(IntPtr hBarcode)
        {
            return (mtGetLastWarning(hBarcode));
        }

        public int GetLastWinError(IntPtr hBarcode)
        {
            return (mtGetLastWinError(hBarcode));
        }

        /// <summary>
        /// The fast scan switch and its line jump, set through SetFastScanLineJump, are separate
        /// settings, each with its own call.
        /// </summary>
        public bool GetUseFastScan(IntPtr hBarcode)
        {
            return (mtGetUseFastScan(hBarcode));
        }

        public bool SetUseFastScan(IntPtr hBarcode, bool value)
        {
            return (mtSetUseFastScan(hBarcode, value));
        }

        /// <summary>
        /// A bool pair forwarded unchanged.
        /// </summary>
        public bool GetBarcodesAtTopOfPage(IntPtr hBarcode)
        {
            return (mtGetBarcodesAtTopOfPage(hBarcode));
        }

        public bool SetBarcodesAtTopOfPage(IntPtr hBarcode, bool value)
        {
            return (mtSetBarcodesAtTopOfPage(hBarcode, value));
        }

        public short GetFastScanLineJump(IntPtr hBarcode)
        {
            return (mtGetFastScanLineJump(hBarcode));
        }

        public short SetFastScanLineJump(IntPtr hBarcode, short value)
        {
            return (mtSetFastScanLineJump(hBarcode, value));
        }

        /// <summary>
        /// The per-page limit is an Int16, so the largest limit it can carry is 32767.
        /// </summary>
        public short GetMaxBarcodesPerPage(IntPtr hBarcode)
        {
            return (mtGetMaxBarcodesPerPage(hBarcode));
        }

        public short SetMaxBarcodesPerPage(IntPtr hBarcode, short value)
        {
            return (mtSetMaxBarcodesPerPage(hBarcode, value));
        }

        /// <summary>
        /// The skewed DataMatrix and skewed linear switches are independent bool pairs.
        /// </summary>
        public bool GetSkewedDatamatrix(IntPtr hBarcode)
        {
            return (mtGetSkewedDatamatrix(hBarcode));
        }

        public bool SetSkewedDatamatrix(IntPtr hBarcode, bool value)
        {
            return (mtSetSkewedDatamatrix(hBarcode, value));
        }

        /// <summary>
        /// Unlike most numeric settings here, int is used both ways, so values such as 60000 fit
        /// without narrowing.
        /// </summary>
        public int GetTimeOut(IntPtr hBarcode)
        {
            return (mtGetTimeOut(hBarcode));
        }

        public int SetTimeOut(IntPtr hBarcode, int value)
        {
            return (mtSetTimeOut(hBarcode, value));
        }

        public bool GetSkewedLinear(IntPtr hBarcode)
        {
            return (mtGetSkewedLinear(hBarcode));
        }

        public bool SetSkewedLinear(IntPtr hBarcode, bool value)
        {
            return (mtSetSkewedLinear(hBarcode, value));
        }

        /// <summary>
        /// Typed short rather than bool, so this setting can hold more than two values.
        /// </summary>
        public short GetReportUnreadBarcodes(IntPtr hBarcode)
        {
            return (mtGetReportUnreadBarcodes(hBarcode));
        }

        public short SetReportUnreadBarcodes(IntPtr hBarcode, short value)
        {
            return (mtSetReportUnreadBarcodes(hBarcode, value));
        }

        /// <summary>
        /// Also typed short rather than bool; any value in the short range is forwarded.
        /// </summary>
        public short GetShowCodabarStartStop(IntPtr hBarcode)
        {
            return (mtGetShowCodabarStartStop(hBarcode));
        }

        public short SetShowCodabarStartStop(IntPtr hBarcode, short value)
        {
            return (mtSetShowCodabarStartStop(hBarcode, value));
        }

        /// <summary>
        /// Returns the native Int16 without waiting or polling; a caller wanting repeated readings
        /// calls it repeatedly.
        /// </summary>
        public short GetProgress(IntPtr hBarcode)
        {
            return (mtGetProgress(hBarcode));
        }

        /// <summary>
        /// Does no waiting of its own. Waiting is a separate call, ScanBarCodeWait, made by the
        /// caller with its own Int32 argument.
        /// </summary>
        public short ScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file)
        {
            return (mtScanBarCodeInBackground(hBarcode, file));
        }

        /// <summary>
        /// The Int32 argument is passed unchanged, and the Int16 result comes back without
        /// interpretation.
        /// </summary>
        public short ScanBarCodeWait(IntPtr hBarcode, Int32 dwMilliSeconds)
        {
            return (mtScanBarCodeWait(hBarcode, dwMilliSeconds));
        }

        /// <summary>
        /// The count shares the Int16 type with the index taken by GetBarString and its neighbours.
        /// </summary>
        public short GetBarCodeCount(IntPtr hBarcode)
        {
            return (mtGetBarCodeCount(hBarcode));
        }

        /// <summary>
        /// Forwards the handle only; this class keeps no record of an active scan to clear.
        /// </summary>
        public short ScanBarCodeAbort(IntPtr hBarcode)
        {
            return (mtScanBarCodeAbort(hBarcode));
        }

        /// <summary>
        /// The exit code is read on demand and not cached, so each call asks the native side again.
        /// </summary>
        public short GetScanExitCode(IntPtr hBarcode)
        {
            return (mtGetScanExitCode(hBarcode));
        }

        /// <summary>
        /// The thread limit is an Int16 forwarded unchanged; this class starts no threads itself.
        /// </summary>
        public short GetMaxThreads(IntPtr hBarcode)
        {
            return (mtGetMaxThreads(hBarcode));
        }

        public short SetMaxThreads(IntPtr hBarcode, short value)
        {
            return (mtSetMaxThreads(hBarcode, value));
        }

        /// <summary>
        /// First of a run of getters whose setters start at SetRotateBy45IfNoBarcode, in the same
        /// order.
        /// </summary>
        public bool GetRotateBy45IfNoBarcode(IntPtr hBarcode)
        {
            return (mtGetRotateBy45IfNoBarcode(hBarcode));
        }

        /// <summary>
        /// An Int16 debug mode read straight from native code.
        /// </summary>
        public short GetCode128DebugMode(IntPtr hBarcode)
        {
            return (mtGetCode128DebugMode(hBarcode));
        }

        public bool GetCode128Lenient(IntPtr hBarcode)
        {
            return (mtGetCode128Lenient(hBarcode));
        }

        /// <summary>
        /// Search level is an Int16, not a bool, so it can take several levels.
        /// </summary>
        public short GetCode128SearchLevel(IntPtr hBarcode)
        {
            return (mtGetCode128SearchLevel(hBarcode));
        }

        /// <summary>
        /// The bias is read separately from the median filter switch and has its own setter below.
        /// </summary>
        public short GetMedianFilterBias(IntPtr hBarcode)
        {
            return (mtGetMedianFilterBias(hBarcode));
        }

        public bool GetPdf417Debug(IntPtr hBarcode)
        {
            return (mtGetPdf417Debug(hBarcode));
        }

        public short GetPdf417ChannelMode(IntPtr hBarcode)
        {
            return (mtGetPdf417ChannelMode(hBarcode));
        }

        /// <summary>
        /// The PDF locking value is an Int16 read even though canProcessPDF reports false.
        /// </summary>
        public short GetPdfLocking(IntPtr hBarcode)
        {
            return (mtGetPdfLocking(hBarcode));
        }

        public bool GetQrCodeReadInverted(IntPtr hBarcode)
        {
            return (mtGetQrCodeReadInverted(hBarcode));
        }

        /// <summary>
        /// The character set is an Int16 code; no managed Encoding is built from it.
        /// </summary>
        public short GetQuotedPrintableCharSet(IntPtr hBarcode)
        {
            return (mtGetQuotedPrintableCharSet(hBarcode));
        }

        public bool GetWeightLongerBarcodes(IntPtr hBarcode)
        {
            return (mtGetWeightLongerBarcodes(hBarcode));
        }

        /// <summary>
        /// The percentage is an Int16; no conversion to a fraction is done here.
        /// </summary>
        public short GetCode39MaxRatioPcnt(IntPtr hBarcode)
        {
            return (mtGetCode39MaxRatioPcnt(hBarcode));
        }

        public short GetDataMatrixFinderGapTolerance(IntPtr hBarcode)
        {
            return (mtGetDataMatrixFinderGapTolerance(hBarcode));
        }

        public bool GetDataMatrixAutoUTF8(IntPtr hBarcode)
        {
            return (mtGetDataMatrixAutoUTF8(hBarcode));
        }

        /// <summary>
        /// A minimum separate from the general minimum occurrence pair above.
        /// </summary>
        public short GetPatchCodeMinOccurrence(IntPtr hBarcode)
        {
            return (mtGetPatchCodeMinOccurrence(hBarcode));
        }

        public bool GetPdf417AutoUTF8(IntPtr hBarcode)
        {
            return (mtGetPdf417AutoUTF8(hBarcode));
        }

        public bool GetPdf417MacroEscapeBackslash(IntPtr hBarcode)
        {
            return (mtGetPdf417MacroEscapeBackslash(hBarcode));
        }

        public bool GetQRCodeAutoUTF8(IntPtr hBarcode)
        {
            return (mtGetQRCodeAutoUTF8(hBarcode));
        }

        /// <summary>
        /// Typed short, unlike the neighbouring UTF-8 switches, which are bool.
        /// </summary>
        public short GetQRCodeAutoMedianFilter(IntPtr hBarcode)
        {
            return (mtGetQRCodeAutoMedianFilter(hBarcode));
        }

        public bool GetUseOldCode128Algorithm(IntPtr hBarcode)
        {
            return (mtGetUseOldCode128Algorithm(hBarcode));
        }

        public bool GetUseRunCache(IntPtr hBarcode)
        {
            return (mtGetUseRunCache(hBarcode));
        }

        /// <summary>
        /// First of the setters matching the getter run above; each takes and returns its getter's
        /// type.
        /// </summary>
        public bool SetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value)
        {
            return (mtSetRotateBy45IfNoBarcode(hBarcode, value));
        }

        public short SetCode128DebugMode(IntPtr hBarcode, short value)
        {
            return (mtSetCode128DebugMode(hBarcode, value));
        }

        public bool SetCode128Lenient(IntPtr hBarcode, bool value)
        {
            return (mtSetCode128Lenient(hBarcode, value));
        }

        /// <summary>
        /// Search levels are forwarded without a range check, so out-of-range shorts reach native
        /// code.
        /// </summary>
        public short SetCode128SearchLevel(IntPtr hBarcode, short value)
        {
            return (mtSetCode128SearchLevel(hBarcode, value));
        }

        public short SetMedianFilterBias(IntPtr hBarcode, short value)
        {
            return (mtSetMedianFilterBias(hBarcode, value));
        }

        public bool SetPdf417Debug(IntPtr hBarcode, bool value)
        {
            return (mtSetPdf417Debug(hBarcode, value));
        }

        public short SetPdf417ChannelMode(IntPtr hBarcode, short value)
        {
            return (mtSetPdf417ChannelMode(hBarcode, value));
        }

        /// <summary>
        /// Forwarded as given, like the other PDF settings.
        /// </summary>
        public short SetPdfLocking(IntPtr hBarcode, short value)
        {
            return (mtSetPdfLocking(hBarcode, value));
        }

        public bool SetQrCodeReadInverted(IntPtr hBarcode, bool value)
        {
            return (mtSetQrCodeReadInverted(hBarcode, value));
        }

        public short SetQuotedPrintableCharSet(IntPtr hBarcode, short value)
        {
            return (mtSetQuotedPrintableCharSet(hBarcode, value));
        }

        public bool SetWeightLongerBarcodes(IntPtr hBarcode, bool value)
        {
            return (mtSetWeightLongerBarcodes(hBarcode, value));
        }

        /// <summary>
        /// The percentage goes in as a short; a caller holding 120 sends 120, with no clamping
        /// here.
        /// </summary>
        public short SetCode39MaxRatioPcnt(IntPtr hBarcode, short value)
        {
            return (mtSetCode39MaxRatioPcnt(hBarcode, value));
        }

        public short SetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value)
        {
            return (mtSetDataMatrixFinderGapTolerance(hBarcode, value));
        }

        public bool SetDataMatrixAutoUTF8(IntPtr hBarcode, bool value)
        {
            return (mtSetDataMatrixAutoUTF8(hBarcode, value));
        }

        public short SetPatchCodeMinOccurrence(IntPtr hBarcode, short value)
        {
            return (mtSetPatchCodeMinOccurrence(hBarcode, value));
        }

        public bool SetPdf417AutoUTF8(IntPtr hBarcode, bool value)
        {
            return (mtSetPdf417AutoUTF8(hBarcode, value));
        }

        public bool SetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value)
        {
            return (mtSetPdf417MacroEscapeBackslash(hBarcode, value));
        }

        public bool SetQRCodeAutoUTF8(IntPtr hBarcode, bool value)
        {
            return (mtSetQRCodeAutoUTF8(hBarcode, value));
        }

        public short SetQRCodeAutoMedianFilter(IntPtr hBarcode, short value)
        {
            return (mtSetQRCodeAutoMedianFilter(hBarcode, value));
        }

        public bool SetUseOldCode128Algorithm(IntPtr hBarcode, bool value)
        {
            return (mtSetUseOldCode128Algorithm(hBarcode, value));
        }

        public bool SetUseRunCache(IntPtr hBarcode, bool value)
        {
            return (mtSetUseRunCache(hBarcode, value));
        }

        /// <summary>
        /// Deskew mode is an Int16 forwarded unchanged.
        /// </summary>
        public short SetDeskewMode(IntPtr hBarcode, short value)
        {
            return (mtSetDeskewMode(hBarcode, value));
        }

        public short GetDeskewMode(IntPtr hBarcode)
        {
            return (mtGetDeskewMode(hBarcode));
        }

        /// <summary>
        /// The password bytes are forwarded as given, with no encoding or terminator added, and the
        /// IntPtr result is returned raw.
        /// </summary>
        public IntPtr SetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return (mtSetPdfPassword(hBarcode, lpszNewValue));
        }

        public IntPtr GetPdfPassword(IntPtr hBarcode)
        {
            return (mtGetPdfPassword(hBarcode));
        }

        /// <summary>
        /// The DataMatrix search level and rectangle support are separate Int16 pairs.
        /// </summary>
        public short SetDataMatrixSearchLevel(IntPtr hBarcode, short value)
        {
            return (mtSetDataMatrixSearchLevel(hBarcode, value));
        }

        public short GetDataMatrixSearchLevel(IntPtr hBarcode)
        {
            return (mtGetDataMatrixSearchLevel(hBarcode));
        }

        public short SetDataMatrixRectangleSupport(IntPtr hBarcode, short value)
        {
            return (mtSetDataMatrixRectangleSupport(hBarcode, value));
        }

        public short GetDataMatrixRectangleSupport(IntPtr hBarcode)
        {
            return (mtGetDataMatrixRectangleSupport(hBarcode));
        }

        /// <summary>
        /// The supplemental switch is separate from the EAN-13 reading switch above, and each needs
        /// its own call.
        /// </summary>
        public bool SetReadEAN13Supplemental(IntPtr hBarcode, bool value)
        {
            return (mtSetReadEAN13Supplemental(hBarcode, value));
        }

        public bool GetReadEAN13Supplemental(IntPtr hBarcode)
        {
            return (mtGetReadEAN13Supplemental(hBarcode));
        }

        /// <summary>
        /// data and sz are forwarded as a pair, and the native side receives only the pointer and
        /// sz; data.Length is not sent.
        /// </summary>
        public short ScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, UInt32 sz)
        {
            return (mtScanBarCodeFromString(hBarcode, data, sz));
        }

        /// <summary>
        /// Reads the LineJumpA value, which is independent of the value GetLineJump returns.
        /// </summary>
        public short GetLineJumpA(IntPtr hBarcode)
        {
            return (mtGetLineJumpA(hBarcode));
        }

        public short SetLineJumpA(IntPtr hBarcode, short value)
        {
            return (mtSetLineJumpA(hBarcode, value));
        }

        /// <summary>
        /// Indexing blank pages is a bool switch, while the margin and standard deviation are
        /// separate Int16 settings.
        /// </summary>
        public bool SetIndexBlankPages(IntPtr hBarcode, bool value)
        {
            return (mtSetIndexBlankPages(hBarcode, value));
        }

        public bool GetIndexBlankPages(IntPtr hBarcode)
        {
            return (mtGetIndexBlankPages(hBarcode));
        }

        public short SetBlankPageMargin(IntPtr hBarcode, short value)
        {
            return (mtSetBlankPageMargin(hBarcode, value));
        }

        public short GetBlankPageMargin(IntPtr hBarcode)
        {
            return (mtGetBlankPageMargin(hBarcode));
        }

        /// <summary>
        /// Returns an Int16 count; a caller reading every entry passes each position through
        /// GetBlankPage, one call per position.
        /// </summary>
        public short GetBlankPageCount(IntPtr hBarcode)
        {
            return (mtGetBlankPageCount(hBarcode));
        }

        public short SetBlankPageStandardDeviation(IntPtr hBarcode, short value)
        {
            return (mtSetBlankPageStandardDeviation(hBarcode, value));
        }

        public short GetBlankPageStandardDeviation(IntPtr hBarcode)
        {
            return (mtGetBlankPageStandardDeviation(hBarcode));
        }

        /// <summary>
        /// Takes the position as Int16, so positions stop at 32767; the result comes back as an
        /// Int16 without interpretation.
        /// </summary>
        public short GetBlankPage(IntPtr hBarcode, Int16 nBlankPage)
        {
            return (mtGetBlankPage(hBarcode, nBlankPage));
        }
    }
}
