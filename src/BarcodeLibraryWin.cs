/*
 * Binds a native barcode-decoding DLL into managed code through platform invoke and exposes its
 * functions as instance methods of IBarcodeLibrary. Nearly every public method takes the IntPtr
 * handle returned by CreateBarcodeInstance as its first argument and forwards its arguments to the
 * matching private static extern, which usually has the same name with an mt prefix, then returns
 * the native result unchanged. canProcessPDF and CreateBarcodeInstance are the only public methods
 * without a handle. The class keeps no fields besides the library path, so every setting, result
 * and error lives behind the handle in native memory. Because of that, the handle's lifetime from
 * CreateBarcodeInstance to DestroyBarcodeInstance is managed entirely by the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
    /// <summary>
    /// Holds no instance state. Every member it reaches is static, so two instances of this class
    /// call the same loaded DLL and behave identically, and the native object a call affects is
    /// chosen only by the handle argument. Without an access modifier the class is internal, so
    /// code outside its assembly can reach it only through IBarcodeLibrary.
    /// </summary>
    class BarcodeLibraryWin : IBarcodeLibrary
    {
        /// <summary>
        /// Relative path with forward slashes, shared by every DllImport in the class. The DLL is
        /// resolved when an import is first called, not when the class is constructed. If no file
        /// is found then, that call throws DllNotFoundException, and if the DLL's bitness differs
        /// from the process it throws BadImageFormatException. Changing this one constant rebinds
        /// all imports at once, because each attribute refers to it.
        /// </summary>
        private const string zenrorioLibPath = "zenrorio/win/x86/libbardecode.dll";
        /// <summary>
        /// Every import uses the default DllImport settings: the Winapi calling convention (stdcall
        /// on 32-bit Windows), no SetLastError capture, and no EntryPoint, so the entry point is
        /// looked up by the C# method name. Renaming any extern here therefore breaks its binding,
        /// and the failure appears only at its first call, as EntryPointNotFoundException.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetLineJump(IntPtr hbarcode);
        /// <summary>
        /// Takes no handle; the IntPtr it returns is the handle that the other imports expect.
        /// CreateBarcodeInstance passes the value through unchecked, so any test for a failed
        /// creation, such as comparing with IntPtr.Zero, belongs to the caller.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtCreateBarcodeInstance();
        /// <summary>
        /// Also returns an IntPtr, which DestroyBarcodeInstance hands back without reading. Nothing
        /// in this class calls it implicitly (there is no finalizer or Dispose), so a handle is
        /// released only when a caller invokes DestroyBarcodeInstance.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);
        /// <summary>
        /// Declared with the C# keyword short while most neighbouring imports spell System.Int16.
        /// Both name the same 16-bit signed type, so the marshaled width and the value are
        /// identical.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetBitmapResolution(IntPtr hBarcode);
        /// <summary>
        /// Setters here mostly return a value of the same type they set. The wrappers return it
        /// without interpreting it, so whether it is the old value, the new value or a status is
        /// decided by the native side alone.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetBitmapResolution(IntPtr hBarcode, System.Int16 newValue);
        /// <summary>
        /// Text-valued getters return a raw IntPtr rather than string. The marshaler therefore
        /// neither copies nor frees anything, and the memory it points to is not owned by the
        /// managed runtime; reading the bytes and choosing their encoding is left to the caller.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetDebugTraceFile(System.IntPtr hBarcode);
        /// <summary>
        /// A byte[] marked LPArray reaches native code as a pointer to its first element. Because
        /// byte is blittable, the array is pinned for the duration of the call rather than copied.
        /// No encoding conversion and no terminator are added: the native side sees exactly the
        /// caller's bytes, and a null array arrives as a null pointer.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtSetDebugTraceFile(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        /// <summary>
        /// Passes the key the same way as the trace-file setter: raw bytes, pinned, with no text
        /// conversion. The returned IntPtr goes back through SetLicenseKey without being read.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtSetLicenseKey(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetLicenseKey(System.IntPtr hBarcode);
        /// <summary>
        /// The new value is a short. Callers holding an int must cast it, and in the default
        /// unchecked context the cast wraps instead of failing: (short)40000 becomes -25536 before
        /// it reaches the DLL.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetLineJump(System.IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// A double passes as an 8-byte IEEE 754 value in both directions with no conversion, so a
        /// ratio such as 1.5 arrives exactly as written.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern double mtGetLowerRatio(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern double mtSetLowerRatio(System.IntPtr hBarcode, double newValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetMinOccurrence(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetMinOccurrence(System.IntPtr hBarcode, System.Int16 nNewValue);
        /// <summary>
        /// A bool without a MarshalAs attribute is marshaled as a 4-byte Win32 BOOL. A native
        /// result of 0 becomes false and any nonzero result becomes true; true is sent as 1 and
        /// false as 0. This applies to every bool import here.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetMultipleRead(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetMultipleRead(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetNoiseReduction(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetNoiseReduction(System.IntPtr hBarcode, short nNewValue);
        /// <summary>
        /// The page number crosses as Int16, so only values from -32768 to 32767 can be read or set
        /// through this pair. GetBarStringPage, by contrast, reports pages as Int32.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetPageNo(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetPageNo(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetPrefOccurrence(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetPrefOccurrence(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetQuietZoneSize(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetQuietZoneSize(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetRotation(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetRotation(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern double mtGetUpperRatio(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern double mtSetUpperRatio(System.IntPtr hBarcode, double newValue);
        /// <summary>
        /// The result index is a short, so indices 0 to 32767 are all the non-negative values this
        /// and every other per-result import can address. The result itself is a raw pointer, with
        /// the same ownership rules as the other text getters.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetBarString(System.IntPtr hBarcode, System.Int16 index);
        /// <summary>
        /// Unlike mtGetBarString, this fills a caller-supplied array. Because pBytes is pinned,
        /// native writes land directly in the managed array. nBytes is a separate Int32 that the
        /// marshaler does not tie to pBytes.Length, so the two must agree on the caller's side.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtGetBarStringA(System.IntPtr hBarcode, System.Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, System.Int32 nBytes);
        /// <summary>
        /// Has the same buffer-and-length signature as mtGetBarStringA, with the same pinning and
        /// the same need for nBytes to match the array size; the Int32 result is returned unread.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtGetRawBarString(System.IntPtr hBarcode, System.Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, System.Int32 nBytes);
        /// <summary>
        /// Receives the file argument as raw pinned bytes, like the text setters. The Int16 result
        /// reaches ScanBarCode unchanged.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtScanBarCode(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetPDFTool(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetPDFTool(System.IntPtr hBarcode);
        /// <summary>
        /// The second IntPtr is passed as a plain pointer-sized value with no lifetime tracking, so
        /// whatever it refers to must stay valid until the call returns.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtScanBarCodeFromDIB(System.IntPtr hBarcode, System.IntPtr hDIB);
        /// <summary>
        /// Its eight parameters after the handle follow the order of the Win32 BITMAP fields and
        /// end with the pixel bytes. Only ScanBarCodeFromBitmap calls it, and it supplies bmType
        /// and bmPlanes itself.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtScanBarCodeFromBitmapA(System.IntPtr hBarcode, int bmType, int bmWidth, int bmHeight, int bmWidthBytes, int bmPlanes, int bmBitsPixel, [MarshalAs(UnmanagedType.LPArray)] byte[] bmBits);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode39(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode39(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN13(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN13(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN8(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN8(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadUPCA(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadUPCA(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadUPCE(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadUPCE(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetShowCheckDigit(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetShowCheckDigit(System.IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Per-result text query keyed by a short index; it returns a raw pointer like
        /// mtGetBarString, with nothing copied or freed by the marshaler.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetBarStringType(System.IntPtr hBarcode, System.Int16 index);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode128(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode128(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadShortCode128(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadShortCode128(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode39NeedStartStop(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode39NeedStartStop(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetColorThreshold(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetColorThreshold(System.IntPtr hBarcode, System.Int16 nNewValue);
        /// <summary>
        /// The per-result coordinate and page queries return Int32, even though the index they take
        /// is Int16 like the one given to mtGetBarString.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtGetBarStringPage(System.IntPtr hBarcode, System.Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtGetBarStringTlx(System.IntPtr hBarcode, System.Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtGetBarStringTly(System.IntPtr hBarcode, System.Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtGetBarStringBrx(System.IntPtr hBarcode, System.Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtGetBarStringBry(System.IntPtr hBarcode, System.Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode25(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode25(System.IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Takes four int corner values and a short mode, and returns a BOOL-marshaled result.
        /// Nothing on the managed side reorders or validates the corners.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetScanRectA(System.IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadPatchCodes(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadPatchCodes(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseOverSampling(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseOverSampling(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetScanDirection(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetScanDirection(System.IntPtr hBarcode, System.Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetMinLength(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetMinLength(System.IntPtr hBarcode, System.Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetShortCode128MinLength(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetShortCode128MinLength(System.IntPtr hBarcode, System.Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetMaxLength(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetMaxLength(System.IntPtr hBarcode, System.Int16 sNewValue);
        /// <summary>
        /// Path and values for this feature are passed as raw byte arrays and returned as raw
        /// pointers, like the other text settings.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtSetTifSplitPath(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetTifSplitPath(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtSetTifSplitValues(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetTifSplitValues(System.IntPtr hBarcode);
        /// <summary>
        /// The mode is an Int16, set and read independently of the path and values above; the
        /// managed side links none of the three.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetTifSplitMode(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetTifSplitMode(System.IntPtr hBarcode, System.Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCodabar(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCodabar(System.IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Reports a short per result index; the value is passed through without interpretation.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetBarStringDirection(System.IntPtr hBarcode, System.Int16 nBarCode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetConvertUPCEToEAN13(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetConvertUPCEToEAN13(System.IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Takes a path as pinned raw bytes and returns Int16, like mtScanBarCode.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtScanBarCodeFromBitmapDump(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetSkewTolerance(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetSkewTolerance(System.IntPtr hBarcode, System.Int16 sNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode25ni(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode25ni(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPhotometric(System.IntPtr hBarcode, bool bPhotometric);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPhotometric(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetAllowDuplicateValues(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetAllowDuplicateValues(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetDespeckle(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetDespeckle(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetMinSeparation(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetMinSeparation(System.IntPtr hBarcode, System.Int16 nNewValue);
        /// <summary>
        /// Per-result short score, keyed by the same kind of short index as the other per-result
        /// queries.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetBarStringQualityScore(System.IntPtr hBarcode, System.Int16 nBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetExtendedCode39(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetExtendedCode39(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode39Checksum(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode39Checksum(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetErrorCorrection(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetErrorCorrection(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadNumeric(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadNumeric(System.IntPtr hBarcode);
        /// <summary>
        /// Pattern text goes in as raw bytes and comes back as a raw pointer, with no managed copy
        /// made in either direction.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtSetPattern(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetPattern(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetPdfBpp(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetPdfBpp(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetPdfDpi(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetPdfDpi(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetMinSpaceBarWidth(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetMinSpaceBarWidth(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadPDF417(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadPDF417(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadMicroPDF417(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadMicroPDF417(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetMedianFilter(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetMedianFilter(System.IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// File-based operations return Int32 rather than the Int16 used by the scan calls. Their
        /// paths are raw pinned bytes like every other text argument.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtSaveResults(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
        /// <summary>
        /// silent is a bool and therefore crosses as a 4-byte BOOL: 1 for true and 0 for false.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtLoadXMLSettings(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtExportXMLSettings(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
        /// <summary>
        /// The two path arrays are pinned independently for the call. Either one may be null and
        /// then arrives as a null pointer; the marshaler does not check whether the native side
        /// accepts that.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.Int32 mtProcessXML(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath, [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode25Checksum(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode25Checksum(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetEncoding(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetEncoding(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetGammaCorrection(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetGammaCorrection(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetSkewLineJump(System.IntPtr hBarcode, System.Int16 nNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetSkewLineJump(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadDataMatrix(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadDataMatrix(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadQRCode(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadQRCode(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadDatabar(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadDatabar(System.IntPtr hBarcode, bool bNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetColorProcessingLevel(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetColorProcessingLevel(System.IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtGetDatabarOptions(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern System.Int16 mtSetDatabarOptions(System.IntPtr hBarcode, System.Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdfImageOnly(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdfImageOnly(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadCode93(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadCode93(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdfImageExtractOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdfImageExtractOptions(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern short mtGetPdfImageRasterOptions(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern short mtSetPdfImageRasterOptions(IntPtr hBarcode, short value);
        [DllImport(zenrorioLibPath)]
        private static extern int getFunctionalityLevel();
        /// <summary>
        /// SetLastError is not enabled on any import here, so Marshal.GetLastWin32Error says
        /// nothing reliable about these calls. Error and warning codes are read per handle through
        /// this and the next two imports instead.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetLastError(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetLastWarning(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetLastWinError(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseFastScan(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseFastScan(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetBarcodesAtTopOfPage(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetBarcodesAtTopOfPage(System.IntPtr hBarcode, bool value);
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
        /// The timeout crosses as a full 32-bit int, unlike most numeric settings here, which are
        /// Int16.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern int mtGetTimeOut(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern int mtSetTimeOut(IntPtr hBarcode, int value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetSkewedLinear(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetSkewedLinear(IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetReportUnreadBarcodes(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetReportUnreadBarcodes(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetShowCodabarStartStop(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetShowCodabarStartStop(System.IntPtr hBarcode, Int16 value);
        /// <summary>
        /// These imports take only the handle, and the wait import also takes an int, so none of
        /// them names a file again. They work on whatever state the handle already holds.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetProgress(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeInBackground(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        /// <summary>
        /// The wait time is a signed int. An unsigned value has to be cast, and an unchecked cast
        /// of 4294967295 to int yields -1.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeWait(System.IntPtr hBarcode, int dwMilliSeconds);
        /// <summary>
        /// The count crosses as Int16, which is the same type as the index taken by the per-result
        /// queries, so no cast is needed to loop up to it.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBarCodeCount(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtScanBarCodeAbort(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetScanExitCode(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMaxThreads(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMaxThreads(System.IntPtr hBarcode, Int16 value);
        /// <summary>
        /// From here through mtGetUseRunCache, the getters of 21 settings are declared together.
        /// Their setters follow in the same order from mtSetRotateBy45IfNoBarcode, and each setter
        /// uses the same value type, bool or Int16, as its getter.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetRotateBy45IfNoBarcode(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetCode128DebugMode(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetCode128Lenient(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetCode128SearchLevel(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetMedianFilterBias(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417Debug(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdf417ChannelMode(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPdfLocking(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetQrCodeReadInverted(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetQuotedPrintableCharSet(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetWeightLongerBarcodes(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetCode39MaxRatioPcnt(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDataMatrixFinderGapTolerance(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetDataMatrixAutoUTF8(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetPatchCodeMinOccurrence(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417AutoUTF8(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetPdf417MacroEscapeBackslash(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetQRCodeAutoUTF8(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetQRCodeAutoMedianFilter(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseOldCode128Algorithm(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetUseRunCache(System.IntPtr hBarcode);
        /// <summary>
        /// Setters for the getter block above, in the same order and with matching value types.
        /// bool values cross as 4-byte BOOL and Int16 values as 16-bit integers.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetRotateBy45IfNoBarcode(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetCode128DebugMode(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetCode128Lenient(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetCode128SearchLevel(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetMedianFilterBias(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417Debug(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPdf417ChannelMode(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPdfLocking(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetQrCodeReadInverted(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetQuotedPrintableCharSet(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetWeightLongerBarcodes(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetCode39MaxRatioPcnt(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDataMatrixFinderGapTolerance(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetDataMatrixAutoUTF8(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetPatchCodeMinOccurrence(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417AutoUTF8(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetPdf417MacroEscapeBackslash(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetQRCodeAutoUTF8(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetQRCodeAutoMedianFilter(System.IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseOldCode128Algorithm(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetUseRunCache(System.IntPtr hBarcode, bool value);
        /// <summary>
        /// The deskew mode is an Int16 setting; it is set and read without any link to the skew
        /// tolerance or skewed-symbol flags.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDeskewMode(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDeskewMode(IntPtr hBarcode);
        /// <summary>
        /// The password is passed as raw pinned bytes, with no conversion and no terminator added,
        /// and the getter returns a raw pointer that the managed side neither copies nor clears.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtSetPdfPassword(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [DllImport(zenrorioLibPath)]
        private static extern System.IntPtr mtGetPdfPassword(System.IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDataMatrixSearchLevel(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDataMatrixSearchLevel(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetDataMatrixRectangleSupport(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetDataMatrixRectangleSupport(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtSetReadEAN13Supplemental(System.IntPtr hBarcode, bool value);
        [DllImport(zenrorioLibPath)]
        private static extern bool mtGetReadEAN13Supplemental(System.IntPtr hBarcode);
        /// <summary>
        /// This import has no MarshalAs attribute, but a byte[] parameter of a platform-invoke
        /// method is marshaled as a C-style array by default, so it receives a pointer just like
        /// the LPArray parameters. sz is a uint supplied separately from the array length.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern short mtScanBarCodeFromString(IntPtr hBarcode, byte[] data, uint sz);
        /// <summary>
        /// A separate import from mtGetLineJump with its own entry point. The managed side does not
        /// relate the two values.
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
        /// Returns an Int16 count; individual entries are read through mtGetBlankPage with a short
        /// index.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBlankPageCount(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtSetBlankPageStandardDeviation(IntPtr hBarcode, Int16 value);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBlankPageStandardDeviation(IntPtr hBarcode);
        [DllImport(zenrorioLibPath)]
        private static extern Int16 mtGetBlankPage(IntPtr hBarcode, short nBlankPage);

        /// <summary>
        /// Returns the constant false without consulting a handle or the DLL. Code that branches on
        /// it sees no PDF capability from this class, whatever PDF settings have been applied to a
        /// handle.
        /// </summary>
        public bool canProcessPDF()
        {
            return false;
        }

        /// <summary>
        /// The parameter is spelled hbarcode here and hBarcode everywhere else. Positional callers
        /// are unaffected, but a caller using named arguments must use this exact spelling.
        /// </summary>
        public System.Int16 GetLineJump(IntPtr hbarcode)
        {
            return mtGetLineJump(hbarcode);
        }

        /// <summary>
        /// Touches no field. The returned handle is owned by the caller, who must keep it for every
        /// later call and pass it to DestroyBarcodeInstance at the end.
        /// </summary>
        public IntPtr CreateBarcodeInstance()
        {
            return mtCreateBarcodeInstance();
        }
        
        /// <summary>
        /// Forwards the handle and returns the native IntPtr unread. The class holds no copy of the
        /// handle, so it cannot tell whether the handle has already been destroyed.
        /// </summary>
        public IntPtr DestroyBarcodeInstance(IntPtr hBarcode)
        {
            return mtDestroyBarcodeInstance(hBarcode);
        }
        
        public System.Int16 GetBitmapResolution(IntPtr hBarcode)
        {
            return mtGetBitmapResolution(hBarcode);
        }

        /// <summary>
        /// A typical value such as 300 fits a short easily. Anything above 32767 has to be cast by
        /// the caller and wraps, as with every Int16 setter here.
        /// </summary>
        public System.Int16 SetBitmapResolution(IntPtr hBarcode, System.Int16 newValue)
        {
            return mtSetBitmapResolution(hBarcode, newValue);
        }

        public System.IntPtr GetDebugTraceFile(System.IntPtr hBarcode)
        {
            return mtGetDebugTraceFile(hBarcode);
        }

        /// <summary>
        /// The MarshalAs attribute repeated on this managed method has no effect on managed
        /// callers; the array is marshaled only when the extern is called.
        /// </summary>
        public System.IntPtr SetDebugTraceFile(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetDebugTraceFile(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Forwards the caller's key bytes and returns the native pointer unread. Whatever encoding
        /// and end byte the native side expects must already be in the array.
        /// </summary>
        public System.IntPtr SetLicenseKey(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetLicenseKey(hBarcode, lpszNewValue);
        }

        /// <summary>
        /// Returns the raw pointer from the DLL. The key bytes are not copied into managed memory,
        /// so their lifetime is whatever the native side gives them.
        /// </summary>
        public System.IntPtr GetLicenseKey(System.IntPtr hBarcode)
        {
            return mtGetLicenseKey(hBarcode);
        }

        public System.Int16 SetLineJump(System.IntPtr hBarcode, short nNewValue)
        {
            return mtSetLineJump(hBarcode, nNewValue);
        }

        public double GetLowerRatio(System.IntPtr hBarcode)
        {
            return mtGetLowerRatio(hBarcode);
        }

        /// <summary>
        /// The lower and upper ratios are set independently. Nothing here keeps the lower value at
        /// or below the upper one, so SetLowerRatio(h, 3.0) after SetUpperRatio(h, 2.0) reaches the
        /// DLL unaltered.
        /// </summary>
        public double SetLowerRatio(System.IntPtr hBarcode, double newValue)
        {
            return mtSetLowerRatio(hBarcode, newValue);
        }

        public System.Int16 GetMinOccurrence(System.IntPtr hBarcode)
        {
            return mtGetMinOccurrence(hBarcode);
        }

        /// <summary>
        /// Minimum occurrence and preferred occurrence are separate calls; any required relation
        /// between the two values is left to the native library.
        /// </summary>
        public System.Int16 SetMinOccurrence(System.IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetMinOccurrence(hBarcode, nNewValue);
        }

        public bool GetMultipleRead(System.IntPtr hBarcode)
        {
            return mtGetMultipleRead(hBarcode);
        }

        /// <summary>
        /// true is sent as BOOL 1 and false as 0. The bool returned is true for any nonzero native
        /// result.
        /// </summary>
        public bool SetMultipleRead(System.IntPtr hBarcode, bool bNewValue)
        {
            return mtSetMultipleRead(hBarcode, bNewValue);
        }

        public System.Int16 GetNoiseReduction(System.IntPtr hBarcode)
        {
            return mtGetNoiseReduction(hBarcode);
        }

        public System.Int16 SetNoiseReduction(System.IntPtr hBarcode, short nNewValue)
        {
            return mtSetNoiseReduction(hBarcode, nNewValue);
        }

        public System.Int16 GetPageNo(System.IntPtr hBarcode)
        {
            return mtGetPageNo(hBarcode);
        }

        /// <summary>
        /// Takes the page as Int16, so page 40000 cannot be requested directly; a cast would turn
        /// it into -25536.
        /// </summary>
        public System.Int16 SetPageNo(System.IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetPageNo(hBarcode, nNewValue);
        }

        public System.Int16 GetPrefOccurrence(System.IntPtr hBarcode)
        {
            return mtGetPrefOccurrence(hBarcode);
        }

        public System.Int16 SetPrefOccurrence(System.IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetPrefOccurrence(hBarcode, nNewValue);
        }

        public System.Int16 GetQuietZoneSize(System.IntPtr hBarcode)
        {
            return mtGetQuietZoneSize(hBarcode);
        }

        public System.Int16 SetQuietZoneSize(System.IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetQuietZoneSize(hBarcode, nNewValue);
        }

        public System.Int16 GetRotation(System.IntPtr hBarcode)
        {
            return mtGetRotation(hBarcode);
        }

        /// <summary>
        /// The handle here is declared IntPtr while neighbouring methods write System.IntPtr; both
        /// name the same type.
        /// </summary>
        public System.Int16 SetRotation(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetRotation(hBarcode, nNewValue);
        }

        public double GetUpperRatio(System.IntPtr hBarcode)
        {
            return mtGetUpperRatio(hBarcode);
        }

        /// <summary>
        /// Set independently of SetLowerRatio, with the same 8-byte double passed through
        /// unchanged.
        /// </summary>
        public double SetUpperRatio(System.IntPtr hBarcode, double newValue)
        {
            return mtSetUpperRatio(hBarcode, newValue);
        }

        /// <summary>
        /// Returns the native pointer itself rather than a string. A caller wanting text reads it
        /// through Marshal, choosing the encoding; the pointer is never freed here.
        /// </summary>
        public System.IntPtr GetBarString(System.IntPtr hBarcode, System.Int16 index)
        {
            return mtGetBarString(hBarcode, index);
        }

        /// <summary>
        /// The caller owns pBytes and chooses nBytes. With a 256-byte array, nBytes should be at
        /// most 256: the marshaler pins only the array's actual length and does not compare it with
        /// nBytes.
        /// </summary>
        public int GetBarStringA(System.IntPtr hBarcode, System.Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes)
        {
            return mtGetBarStringA(hBarcode, index, pBytes, nBytes);
        }

        /// <summary>
        /// Same contract as GetBarStringA: the pinned pBytes receives the bytes and nBytes is not
        /// checked against pBytes.Length.
        /// </summary>
        public int GetRawBarString(System.IntPtr hBarcode, System.Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes)
        {
            return mtGetRawBarString(hBarcode, index, pBytes, nBytes);
        }

        /// <summary>
        /// The path bytes are taken as given. A caller scanning a file by name builds the array
        /// itself, for example with an Encoding's GetBytes, and includes any end byte the native
        /// side relies on.
        /// </summary>
        public System.Int16 ScanBarCode(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file)
        {
            return mtScanBarCode(hBarcode, file);
        }

        /// <summary>
        /// Unlike the other text setters, which return IntPtr, this one returns Int16; both are
        /// forwarded unread.
        /// </summary>
        public System.Int16 SetPDFTool(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool)
        {
            return mtSetPDFTool(hBarcode, pdfTool);
        }

        public System.IntPtr GetPDFTool(System.IntPtr hBarcode)
        {
            return mtGetPDFTool(hBarcode);
        }

        /// <summary>
        /// Forwards the second IntPtr untouched; the memory it refers to must remain valid until
        /// the call returns.
        /// </summary>
        public System.Int16 ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB)
        {
            return mtScanBarCodeFromDIB(hBarcode, hDIB);
        }

        /// <summary>
        /// Fills the two BITMAP fields it does not expose, bmType as 0 and bmPlanes as 1, and
        /// passes the rest in the extern's order. For a 100×50 image at 24 bits per pixel, a row
        /// holds 300 bytes, so bmWidthBytes is 300 and bmBits needs 300 × 50 = 15000 bytes.
        /// bmBits.Length is not checked against bmWidthBytes × bmHeight.
        /// </summary>
        public System.Int16 ScanBarCodeFromBitmap(IntPtr hBarcode, int bmWidth, int bmHeight, int bmWidthBytes, int bmBitsPixel, byte[] bmBits)
        {
            return mtScanBarCodeFromBitmapA(hBarcode, 0, bmWidth, bmHeight, bmWidthBytes, 1, bmBitsPixel, bmBits);
        }

        public bool GetReadCode39(IntPtr hBarcode)
        {
            return mtGetReadCode39(hBarcode);
        }

        /// <summary>
        /// Each symbology flag is a separate native setting. Setting one from this side leaves the
        /// others untouched, and the returned bool is passed through unread.
        /// </summary>
        public bool SetReadCode39(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode39(hBarcode, bNewValue);
        }

        public bool GetReadEAN13(IntPtr hBarcode)
        {
            return mtGetReadEAN13(hBarcode);
        }

        public bool SetReadEAN13(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadEAN13(hBarcode, bNewValue);
        }

        public bool GetReadEAN8(IntPtr hBarcode)
        {
            return mtGetReadEAN8(hBarcode);
        }

        public bool SetReadEAN8(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadEAN8(hBarcode, bNewValue);
        }

        public bool GetReadUPCA(IntPtr hBarcode)
        {
            return mtGetReadUPCA(hBarcode);
        }

        public bool SetReadUPCA(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadUPCA(hBarcode, bNewValue);
        }

        public bool GetReadUPCE(IntPtr hBarcode)
        {
            return mtGetReadUPCE(hBarcode);
        }

        public bool SetReadUPCE(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadUPCE(hBarcode, bNewValue);
        }
        

        /// <summary>
        /// A bool option read back as a BOOL; any nonzero native value is reported as true.
        /// </summary>
        public bool GetShowCheckDigit(IntPtr hBarcode)
        {
            return mtGetShowCheckDigit(hBarcode);
        }

        public bool SetShowCheckDigit(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetShowCheckDigit(hBarcode, bNewValue);
        }
        
        /// <summary>
        /// Keyed by the same short index as GetBarString. It returns a raw pointer that the caller
        /// reads and never frees here.
        /// </summary>
        public IntPtr GetBarStringType(IntPtr hBarcode, System.Int16 index)
        {
            return mtGetBarStringType(hBarcode, index);
        }

        public bool GetReadCode128(IntPtr hBarcode)
        {
            return mtGetReadCode128(hBarcode);
        }

        public bool SetReadCode128(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode128(hBarcode, bNewValue);
        }

        public bool GetReadShortCode128(IntPtr hBarcode)
        {
            return mtGetReadShortCode128(hBarcode);
        }

        /// <summary>
        /// The on/off flag for this symbology is independent of its minimum length, which is set
        /// through SetShortCode128MinLength.
        /// </summary>
        public bool SetReadShortCode128(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadShortCode128(hBarcode, bNewValue);
        }
        
        public bool GetCode39NeedStartStop(IntPtr hBarcode)
        {
            return mtGetCode39NeedStartStop(hBarcode);
        }

        public bool SetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode39NeedStartStop(hBarcode, bNewValue);
        }
        
        public System.Int16 GetColorThreshold(IntPtr hBarcode)
        {
            return mtGetColorThreshold(hBarcode);
        }

        /// <summary>
        /// An Int16 threshold; values outside -32768..32767 must be cast by the caller and wrap.
        /// </summary>
        public System.Int16 SetColorThreshold(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetColorThreshold(hBarcode, nNewValue);
        }

        /// <summary>
        /// The Int32 result can hold page numbers that the Int16 SetPageNo cannot express.
        /// </summary>
        public System.Int32 GetBarStringPage(IntPtr hBarcode, System.Int16 nBarCode)
        {
            return mtGetBarStringPage(hBarcode, nBarCode);
        }

        /// <summary>
        /// This and the next three methods are per-index Int32 queries that share their short index
        /// with GetBarString. Each is a separate native call.
        /// </summary>
        public System.Int32 GetBarStringTlx(IntPtr hBarcode, System.Int16 nBarCode)
        {
            return mtGetBarStringTlx(hBarcode, nBarCode);
        }

        public System.Int32 GetBarStringTly(IntPtr hBarcode, System.Int16 nBarCode)
        {
            return mtGetBarStringTly(hBarcode, nBarCode);
        }

        public System.Int32 GetBarStringBrx(IntPtr hBarcode, System.Int16 nBarCode)
        {
            return mtGetBarStringBrx(hBarcode, nBarCode);
        }

        public System.Int32 GetBarStringBry(IntPtr hBarcode, System.Int16 nBarCode)
        {
            return mtGetBarStringBry(hBarcode, nBarCode);
        }

        public bool GetReadCode25(IntPtr hBarcode)
        {
            return mtGetReadCode25(hBarcode);
        }

        public bool SetReadCode25(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode25(hBarcode, bNewValue);
        }

        /// <summary>
        /// Forwards the five values exactly as given: (10, 20, 110, 220, 0) reaches the DLL as
        /// those numbers. No check ensures TopLeftX &lt; BottomRightX or TopLeftY &lt;
        /// BottomRightY.
        /// </summary>
        public bool SetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode)
        {
            return mtSetScanRectA(hBarcode, TopLeftX, TopLeftY, BottomRightX, BottomRightY, MappingMode);
        }

        public bool GetReadPatchCodes(IntPtr hBarcode)
        {
            return mtGetReadPatchCodes(hBarcode);
        }

        public bool SetReadPatchCodes(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadPatchCodes(hBarcode, bNewValue);
        }

        public bool GetUseOverSampling(IntPtr hBarcode)
        {
            return mtGetUseOverSampling(hBarcode);
        }

        /// <summary>
        /// Toggles a bool setting on the handle; the result is forwarded unread.
        /// </summary>
        public bool SetUseOverSampling(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetUseOverSampling(hBarcode, bNewValue);
        }

        public System.Int16 GetScanDirection(IntPtr hBarcode)
        {
            return mtGetScanDirection(hBarcode);
        }

        /// <summary>
        /// A short direction value is forwarded without range checks.
        /// </summary>
        public System.Int16 SetScanDirection(IntPtr hBarcode, System.Int16 sNewValue)
        {
            return mtSetScanDirection(hBarcode, sNewValue);
        }

        public System.Int16 GetMinLength(IntPtr hBarcode)
        {
            return mtGetMinLength(hBarcode);
        }

        /// <summary>
        /// Minimum and maximum length are independent calls, so SetMinLength(h, 10) followed by
        /// SetMaxLength(h, 5) is forwarded as is; this class enforces no order between them.
        /// </summary>
        public System.Int16 SetMinLength(IntPtr hBarcode, System.Int16 sNewValue)
        {
            return mtSetMinLength(hBarcode, sNewValue);
        }
        
        public System.Int16 GetShortCode128MinLength(IntPtr hBarcode)
        {
            return mtGetShortCode128MinLength(hBarcode);
        }

        public System.Int16 SetShortCode128MinLength(IntPtr hBarcode, System.Int16 sNewValue)
        {
            return mtSetShortCode128MinLength(hBarcode, sNewValue);
        }

        public System.Int16 GetMaxLength(IntPtr hBarcode)
        {
            return mtGetMaxLength(hBarcode);
        }

        public System.Int16 SetMaxLength(IntPtr hBarcode, System.Int16 sNewValue)
        {
            return mtSetMaxLength(hBarcode, sNewValue);
        }

        /// <summary>
        /// The path bytes are pinned only while the call runs. Any copy the DLL needs afterwards is
        /// its own concern, since the wrapper keeps no reference to the array.
        /// </summary>
        public System.IntPtr SetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetTifSplitPath(hBarcode, lpszNewValue);
        }

        public System.IntPtr GetTifSplitPath(IntPtr hBarcode)
        {
            return mtGetTifSplitPath(hBarcode);
        }

        /// <summary>
        /// The values text is passed as raw bytes, like the path, and the result pointer is
        /// returned unread.
        /// </summary>
        public System.IntPtr SetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetTifSplitValues(hBarcode, lpszNewValue);
        }

        public System.IntPtr GetTifSplitValues(IntPtr hBarcode)
        {
            return mtGetTifSplitValues(hBarcode);
        }

        public System.Int16 GetTifSplitMode(IntPtr hBarcode)
        {
            return mtGetTifSplitMode(hBarcode);
        }

        /// <summary>
        /// The mode is a short, independent of the path and values set above.
        /// </summary>
        public System.Int16 SetTifSplitMode(IntPtr hBarcode, System.Int16 sNewValue)
        {
            return mtSetTifSplitMode(hBarcode, sNewValue);
        }
        
        public bool GetReadCodabar(IntPtr hBarcode)
        {
            return mtGetReadCodabar(hBarcode);
        }

        public bool SetReadCodabar(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCodabar(hBarcode, bNewValue);
        }

        /// <summary>
        /// A per-index short result, with the index taken as Int16 like the other per-result
        /// queries.
        /// </summary>
        public System.Int16 GetBarStringDirection(IntPtr hBarcode, System.Int16 nBarCode)
        {
            return mtGetBarStringDirection(hBarcode, nBarCode);
        }

        public bool GetConvertUPCEToEAN13(IntPtr hBarcode)
        {
            return mtGetConvertUPCEToEAN13(hBarcode);
        }

        public bool SetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetConvertUPCEToEAN13(hBarcode, bNewValue);
        }

        /// <summary>
        /// The path is passed as pinned raw bytes; the Int16 result is returned as the scan calls
        /// return theirs.
        /// </summary>
        public System.Int16 ScanBarCodeFromBitmapDump(System.IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath)
        {
            return mtScanBarCodeFromBitmapDump(hBarcode, strFilePath);
        }

        public System.Int16 GetSkewTolerance(IntPtr hBarcode)
        {
            return mtGetSkewTolerance(hBarcode);
        }

        public System.Int16 SetSkewTolerance(IntPtr hBarcode, System.Int16 sNewValue)
        {
            return mtSetSkewTolerance(hBarcode, sNewValue);
        }

        public bool GetReadCode25ni(IntPtr hBarcode)
        {
            return mtGetReadCode25ni(hBarcode);
        }

        public bool SetReadCode25ni(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode25ni(hBarcode, bNewValue);
        }

        /// <summary>
        /// The parameter is named bPhotometric rather than bNewValue; it is marshaled as a 4-byte
        /// BOOL like every other bool.
        /// </summary>
        public bool SetPhotometric(IntPtr hBarcode, bool bPhotometric)
        {
            return mtSetPhotometric(hBarcode, bPhotometric);
        }
        
        public bool GetPhotometric(IntPtr hBarcode)
        {
            return mtGetPhotometric(hBarcode);
        }

        /// <summary>
        /// A bool flag forwarded as BOOL; its effect on what the result queries return is decided
        /// natively.
        /// </summary>
        public bool SetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetAllowDuplicateValues(hBarcode, bNewValue);
        }

        public bool GetAllowDuplicateValues(IntPtr hBarcode)
        {
            return mtGetAllowDuplicateValues(hBarcode);
        }

        public bool SetDespeckle(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetDespeckle(hBarcode, bNewValue);
        }

        public bool GetDespeckle(IntPtr hBarcode)
        {
            return mtGetDespeckle(hBarcode);
        }
        
        public System.Int16 GetMinSeparation(IntPtr hBarcode)
        {
            return mtGetMinSeparation(hBarcode);
        }

        public System.Int16 SetMinSeparation(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetMinSeparation(hBarcode, nNewValue);
        }
        
        /// <summary>
        /// Keyed by a short index like GetBarString, and returns a short score.
        /// </summary>
        public System.Int16 GetBarStringQualityScore(IntPtr hBarcode, System.Int16 nBarcode)
        {
            return mtGetBarStringQualityScore(hBarcode, nBarcode);
        }

        public bool SetExtendedCode39(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetExtendedCode39(hBarcode, bNewValue);
        }

        public bool GetExtendedCode39(IntPtr hBarcode)
        {
            return mtGetExtendedCode39(hBarcode);
        }

        public bool SetCode39Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode39Checksum(hBarcode, bNewValue);
        }

        public bool GetCode39Checksum(IntPtr hBarcode)
        {
            return mtGetCode39Checksum(hBarcode);
        }

        public bool SetErrorCorrection(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetErrorCorrection(hBarcode, bNewValue);
        }

        public bool GetErrorCorrection(IntPtr hBarcode)
        {
            return mtGetErrorCorrection(hBarcode);
        }

        public bool SetReadNumeric(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadNumeric(hBarcode, bNewValue);
        }

        public bool GetReadNumeric(IntPtr hBarcode)
        {
            return mtGetReadNumeric(hBarcode);
        }

        /// <summary>
        /// Raw pattern bytes are forwarded without conversion, and the native IntPtr result comes
        /// back unread.
        /// </summary>
        public System.IntPtr SetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetPattern(hBarcode, lpszNewValue);
        }

        public System.IntPtr GetPattern(IntPtr hBarcode)
        {
            return mtGetPattern(hBarcode);
        }

        /// <summary>
        /// PDF-related settings are forwarded to the DLL as they are; canProcessPDF does not
        /// consult them and they do not change its result.
        /// </summary>
        public System.Int16 SetPdfBpp(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetPdfBpp(hBarcode, nNewValue);
        }

        public System.Int16 GetPdfBpp(IntPtr hBarcode)
        {
            return mtGetPdfBpp(hBarcode);
        }

        /// <summary>
        /// An Int16 value, so a setting such as 600 fits without a cast.
        /// </summary>
        public System.Int16 SetPdfDpi(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetPdfDpi(hBarcode, nNewValue);
        }

        public System.Int16 GetPdfDpi(IntPtr hBarcode)
        {
            return mtGetPdfDpi(hBarcode);
        }

        public System.Int16 SetMinSpaceBarWidth(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetMinSpaceBarWidth(hBarcode, nNewValue);
        }

        public System.Int16 GetMinSpaceBarWidth(IntPtr hBarcode)
        {
            return mtGetMinSpaceBarWidth(hBarcode);
        }

        public bool GetReadPDF417(IntPtr hBarcode)
        {
            return mtGetReadPDF417(hBarcode);
        }

        public bool SetReadPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadPDF417(hBarcode, bNewValue);
        }

        public bool GetReadMicroPDF417(IntPtr hBarcode)
        {
            return mtGetReadMicroPDF417(hBarcode);
        }

        public bool SetReadMicroPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadMicroPDF417(hBarcode, bNewValue);
        }

        public bool GetMedianFilter(IntPtr hBarcode)
        {
            return mtGetMedianFilter(hBarcode);
        }

        public bool SetMedianFilter(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetMedianFilter(hBarcode, bNewValue);
        }

        /// <summary>
        /// The path is passed as raw bytes and an Int32 result is returned.
        /// </summary>
        public System.Int32 SaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
        {
            return mtSaveResults(hBarcode, filePath);
        }

        /// <summary>
        /// silent is sent as a 4-byte BOOL. The file path follows the same raw-byte rules as every
        /// other path here.
        /// </summary>
        public System.Int32 LoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent)
        {
            return mtLoadXMLSettings(hBarcode, filePath, silent);
        }

        public System.Int32 ExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
        {
            return mtExportXMLSettings(hBarcode, filePath);
        }

        /// <summary>
        /// Both paths are pinned separately for the one call; neither is copied or validated on the
        /// managed side.
        /// </summary>
        public System.Int32 ProcessXML(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath, [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent)
        {
            return mtProcessXML(hBarcode, inputFilePath, outputFilePath, silent);
        }

        public bool GetCode25Checksum(IntPtr hBarcode)
        {
            return mtGetCode25Checksum(hBarcode);
        }

        public bool SetCode25Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode25Checksum(hBarcode, bNewValue);
        }

        /// <summary>
        /// An Int16 encoding value forwarded without interpretation. It does not change how this
        /// class treats byte arrays, which are never encoded here.
        /// </summary>
        public System.Int16 SetEncoding(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetEncoding(hBarcode, nNewValue);
        }

        public System.Int16 GetEncoding(IntPtr hBarcode)
        {
            return mtGetEncoding(hBarcode);
        }

        /// <summary>
        /// An Int16 correction value forwarded unchecked.
        /// </summary>
        public System.Int16 SetGammaCorrection(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetGammaCorrection(hBarcode, nNewValue);
        }

        public System.Int16 GetGammaCorrection(IntPtr hBarcode)
        {
            return mtGetGammaCorrection(hBarcode);
        }

        public System.Int16 SetSkewLineJump(IntPtr hBarcode, System.Int16 nNewValue)
        {
            return mtSetSkewLineJump(hBarcode, nNewValue);
        }

        public System.Int16 GetSkewLineJump(IntPtr hBarcode)
        {
            return mtGetSkewLineJump(hBarcode);
        }

        public bool GetReadDataMatrix(IntPtr hBarcode)
        {
            return mtGetReadDataMatrix(hBarcode);
        }

        public bool SetReadDataMatrix(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadDataMatrix(hBarcode, bNewValue);
        }

        public bool GetReadQRCode(IntPtr hBarcode)
        {
            return mtGetReadQRCode(hBarcode);
        }

        public bool SetReadQRCode(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadQRCode(hBarcode, bNewValue);
        }

        public bool GetReadDatabar(IntPtr hBarcode)
        {
            return mtGetReadDatabar(hBarcode);
        }

        public bool SetReadDatabar(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadDatabar(hBarcode, bNewValue);
        }

        public System.Int16 GetColorProcessingLevel(IntPtr hBarcode)
        {
            return mtGetColorProcessingLevel(hBarcode);
        }

        /// <summary>
        /// The extern declares its value parameter as short while this method says System.Int16; it
        /// is the same type, so nothing is converted.
        /// </summary>
        public System.Int16 SetColorProcessingLevel(IntPtr hBarcode, System.Int16 value)
        {
            return mtSetColorProcessingLevel(hBarcode, value);
        }

        public System.Int16 GetDatabarOptions(IntPtr hBarcode)
        {
            return mtGetDatabarOptions(hBarcode);
        }

        public System.Int16 SetDatabarOptions(IntPtr hBarcode, System.Int16 value)
        {
            return mtSetDatabarOptions(hBarcode, value);
        }

        public bool GetPdfImageOnly(IntPtr hBarcode)
        {
            return mtGetPdfImageOnly(hBarcode);
        }

        public bool SetPdfImageOnly(IntPtr hBarcode, bool value)
        {
            return mtSetPdfImageOnly(hBarcode, value);
        }

        public bool GetReadCode93(IntPtr hBarcode)
        {
            return mtGetReadCode93(hBarcode);
        }

        public bool SetReadCode93(IntPtr hBarcode, bool value)
        {
            return mtSetReadCode93(hBarcode, value);
        }

        public Int16 GetPdfImageExtractOptions(IntPtr hBarcode)
        {
            return mtGetPdfImageExtractOptions(hBarcode);
        }

        /// <summary>
        /// The extern uses short and this method uses Int16, with no conversion between them.
        /// </summary>
        public Int16 SetPdfImageExtractOptions(IntPtr hBarcode, Int16 value)
        {
            return mtSetPdfImageExtractOptions(hBarcode, value);
        }

        public Int16 GetPdfImageRasterOptions(IntPtr hBarcode)
        {
            return mtGetPdfImageRasterOptions(hBarcode);
        }

        public Int16 SetPdfImageRasterOptions(IntPtr hBarcode, Int16 value)
        {
            return mtSetPdfImageRasterOptions(hBarcode, value);
        }

        /// <summary>
        /// Reads the error code stored behind the handle as an int; there is no managed exception
        /// path for native failures.
        /// </summary>
        public int GetLastError(IntPtr hBarcode)
        {
            return mtGetLastError(hBarcode);
        }

        public int GetLastWarning(IntPtr hBarcode)
        {
            return mtGetLastWarning(hBarcode);
        }

        /// <summary>
        /// A per-handle int kept natively, separate from Marshal.GetLastWin32Error, which these
        /// imports do not populate.
        /// </summary>
        public int GetLastWinError(IntPtr hBarcode)
        {
            return mtGetLastWinError(hBarcode);
        }

        public bool GetUseFastScan(System.IntPtr hBarcode)
        {
            return mtGetUseFastScan(hBarcode);
        }

        /// <summary>
        /// The fast-scan flag and its line jump are set through separate calls with no managed link
        /// between them.
        /// </summary>
        public bool SetUseFastScan(System.IntPtr hBarcode, bool value)
        {
            return mtSetUseFastScan(hBarcode, value);
        }

        public bool GetBarcodesAtTopOfPage(System.IntPtr hBarcode)
        {
            return mtGetBarcodesAtTopOfPage(hBarcode);
        }

        public bool SetBarcodesAtTopOfPage(System.IntPtr hBarcode, bool value)
        {
            return mtSetBarcodesAtTopOfPage(hBarcode, value);
        }

        public short GetFastScanLineJump(IntPtr hBarcode)
        {
            return mtGetFastScanLineJump(hBarcode);
        }

        /// <summary>
        /// A short line-jump value, separate from SetLineJump and SetLineJumpA.
        /// </summary>
        public short SetFastScanLineJump(IntPtr hBarcode, short value)
        {
            return mtSetFastScanLineJump(hBarcode, value);
        }

        public short GetMaxBarcodesPerPage(IntPtr hBarcode)
        {
            return mtGetMaxBarcodesPerPage(hBarcode);
        }

        /// <summary>
        /// A short limit, so values above 32767 cannot be set without a wrapping cast.
        /// </summary>
        public short SetMaxBarcodesPerPage(IntPtr hBarcode, short value)
        {
            return mtSetMaxBarcodesPerPage(hBarcode, value);
        }

        public bool GetSkewedDatamatrix(IntPtr hBarcode)
        {
            return mtGetSkewedDatamatrix(hBarcode);
        }

        public bool SetSkewedDatamatrix(IntPtr hBarcode, bool value)
        {
            return mtSetSkewedDatamatrix(hBarcode, value);
        }

        public int GetTimeOut(IntPtr hBarcode)
        {
            return mtGetTimeOut(hBarcode);
        }

        /// <summary>
        /// The timeout is a full int and is not narrowed to Int16 like most settings.
        /// </summary>
        public int SetTimeOut(IntPtr hBarcode, int value)
        {
            return mtSetTimeOut(hBarcode, value);
        }

        public bool GetSkewedLinear(IntPtr hBarcode)
        {
            return mtGetSkewedLinear(hBarcode);
        }

        public bool SetSkewedLinear(IntPtr hBarcode, bool value)
        {
            return mtSetSkewedLinear(hBarcode, value);
        }

        public short GetReportUnreadBarcodes(IntPtr hBarcode)
        {
            return mtGetReportUnreadBarcodes(hBarcode);
        }

        /// <summary>
        /// Takes a short value, not a bool, and forwards it as is.
        /// </summary>
        public short SetReportUnreadBarcodes(IntPtr hBarcode, short value)
        {
            return mtSetReportUnreadBarcodes(hBarcode, value);
        }

        public short GetShowCodabarStartStop(IntPtr hBarcode)
        {
            return mtGetShowCodabarStartStop(hBarcode);
        }

        public short SetShowCodabarStartStop(IntPtr hBarcode, short value)
        {
            return mtSetShowCodabarStartStop(hBarcode, value);
        }

        /// <summary>
        /// Reads a short value from the handle; nothing here polls or waits.
        /// </summary>
        public short GetProgress(IntPtr hBarcode)
        {
            return mtGetProgress(hBarcode);
        }

        /// <summary>
        /// Forwards the pinned path bytes and returns the native Int16 at once. Later calls on the
        /// same handle go through ScanBarCodeWait, GetProgress, ScanBarCodeAbort and
        /// GetScanExitCode.
        /// </summary>
        public short ScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file)
        {
            return mtScanBarCodeInBackground(hBarcode, file);
        }

        /// <summary>
        /// Milliseconds are an int, and an unchecked cast of 4294967295 to int gives -1. The short
        /// result is returned unread.
        /// </summary>
        public short ScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds)
        {
            return mtScanBarCodeWait(hBarcode, dwMilliSeconds);
        }

        /// <summary>
        /// Returns Int16, the same type the per-result queries take as an index, so a short loop
        /// counter compares against it without a cast.
        /// </summary>
        public short GetBarCodeCount(IntPtr hBarcode)
        {
            return mtGetBarCodeCount(hBarcode);
        }

        /// <summary>
        /// Takes only the handle and forwards the Int16 result.
        /// </summary>
        public short ScanBarCodeAbort(IntPtr hBarcode)
        {
            return mtScanBarCodeAbort(hBarcode);
        }

        /// <summary>
        /// Reads a short code kept with the handle; its meaning is defined natively.
        /// </summary>
        public short GetScanExitCode(IntPtr hBarcode)
        {
            return mtGetScanExitCode(hBarcode);
        }

        public short GetMaxThreads(IntPtr hBarcode)
        {
            return mtGetMaxThreads(hBarcode);
        }

        /// <summary>
        /// A short thread limit forwarded without range checks.
        /// </summary>
        public short SetMaxThreads(IntPtr hBarcode, short value)
        {
            return mtSetMaxThreads(hBarcode, value);
        }

        /// <summary>
        /// Starts a run of 21 getters whose setters begin at SetRotateBy45IfNoBarcode. Each pair
        /// uses the same type, bool or short.
        /// </summary>
        public bool GetRotateBy45IfNoBarcode(IntPtr hBarcode)
        {
            return mtGetRotateBy45IfNoBarcode(hBarcode);
        }

        public short GetCode128DebugMode(IntPtr hBarcode)
        {
            return mtGetCode128DebugMode(hBarcode);
        }

        public bool GetCode128Lenient(IntPtr hBarcode)
        {
            return mtGetCode128Lenient(hBarcode);
        }

        public short GetCode128SearchLevel(IntPtr hBarcode)
        {
            return mtGetCode128SearchLevel(hBarcode);
        }

        public short GetMedianFilterBias(IntPtr hBarcode)
        {
            return mtGetMedianFilterBias(hBarcode);
        }

        public bool GetPdf417Debug(IntPtr hBarcode)
        {
            return mtGetPdf417Debug(hBarcode);
        }

        public short GetPdf417ChannelMode(IntPtr hBarcode)
        {
            return mtGetPdf417ChannelMode(hBarcode);
        }

        public short GetPdfLocking(IntPtr hBarcode)
        {
            return mtGetPdfLocking(hBarcode);
        }

        public bool GetQrCodeReadInverted(IntPtr hBarcode)
        {
            return mtGetQrCodeReadInverted(hBarcode);
        }

        public short GetQuotedPrintableCharSet(IntPtr hBarcode)
        {
            return mtGetQuotedPrintableCharSet(hBarcode);
        }

        public bool GetWeightLongerBarcodes(IntPtr hBarcode)
        {
            return mtGetWeightLongerBarcodes(hBarcode);
        }

        public short GetCode39MaxRatioPcnt(IntPtr hBarcode)
        {
            return mtGetCode39MaxRatioPcnt(hBarcode);
        }

        public short GetDataMatrixFinderGapTolerance(IntPtr hBarcode)
        {
            return mtGetDataMatrixFinderGapTolerance(hBarcode);
        }

        public bool GetDataMatrixAutoUTF8(IntPtr hBarcode)
        {
            return mtGetDataMatrixAutoUTF8(hBarcode);
        }

        public short GetPatchCodeMinOccurrence(IntPtr hBarcode)
        {
            return mtGetPatchCodeMinOccurrence(hBarcode);
        }

        public bool GetPdf417AutoUTF8(IntPtr hBarcode)
        {
            return mtGetPdf417AutoUTF8(hBarcode);
        }

        public bool GetPdf417MacroEscapeBackslash(IntPtr hBarcode)
        {
            return mtGetPdf417MacroEscapeBackslash(hBarcode);
        }

        public bool GetQRCodeAutoUTF8(IntPtr hBarcode)
        {
            return mtGetQRCodeAutoUTF8(hBarcode);
        }

        public short GetQRCodeAutoMedianFilter(IntPtr hBarcode)
        {
            return mtGetQRCodeAutoMedianFilter(hBarcode);
        }

        public bool GetUseOldCode128Algorithm(IntPtr hBarcode)
        {
            return mtGetUseOldCode128Algorithm(hBarcode);
        }

        public bool GetUseRunCache(IntPtr hBarcode)
        {
            return mtGetUseRunCache(hBarcode);
        }

        /// <summary>
        /// Setters for the getters beginning at GetRotateBy45IfNoBarcode, in the same order. bool
        /// values cross as BOOL and short values unchanged.
        /// </summary>
        public bool SetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value)
        {
            return mtSetRotateBy45IfNoBarcode(hBarcode, value);
        }

        public short SetCode128DebugMode(IntPtr hBarcode, short value)
        {
            return mtSetCode128DebugMode(hBarcode, value);
        }

        public bool SetCode128Lenient(IntPtr hBarcode, bool value)
        {
            return mtSetCode128Lenient(hBarcode, value);
        }

        public short SetCode128SearchLevel(IntPtr hBarcode, short value)
        {
            return mtSetCode128SearchLevel(hBarcode, value);
        }

        public short SetMedianFilterBias(IntPtr hBarcode, short value)
        {
            return mtSetMedianFilterBias(hBarcode, value);
        }

        public bool SetPdf417Debug(IntPtr hBarcode, bool value)
        {
            return mtSetPdf417Debug(hBarcode, value);
        }

        public short SetPdf417ChannelMode(IntPtr hBarcode, short value)
        {
            return mtSetPdf417ChannelMode(hBarcode, value);
        }

        public short SetPdfLocking(IntPtr hBarcode, short value)
        {
            return mtSetPdfLocking(hBarcode, value);
        }

        public bool SetQrCodeReadInverted(IntPtr hBarcode, bool value)
        {
            return mtSetQrCodeReadInverted(hBarcode, value);
        }

        public short SetQuotedPrintableCharSet(IntPtr hBarcode, short value)
        {
            return mtSetQuotedPrintableCharSet(hBarcode, value);
        }

        public bool SetWeightLongerBarcodes(IntPtr hBarcode, bool value)
        {
            return mtSetWeightLongerBarcodes(hBarcode, value);
        }

        public short SetCode39MaxRatioPcnt(IntPtr hBarcode, short value)
        {
            return mtSetCode39MaxRatioPcnt(hBarcode, value);
        }

        public short SetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value)
        {
            return mtSetDataMatrixFinderGapTolerance(hBarcode, value);
        }

        public bool SetDataMatrixAutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetDataMatrixAutoUTF8(hBarcode, value);
        }

        public short SetPatchCodeMinOccurrence(IntPtr hBarcode, short value)
        {
            return mtSetPatchCodeMinOccurrence(hBarcode, value);
        }

        public bool SetPdf417AutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetPdf417AutoUTF8(hBarcode, value);
        }

        public bool SetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value)
        {
            return mtSetPdf417MacroEscapeBackslash(hBarcode, value);
        }

        public bool SetQRCodeAutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetQRCodeAutoUTF8(hBarcode, value);
        }

        public short SetQRCodeAutoMedianFilter(IntPtr hBarcode, short value)
        {
            return mtSetQRCodeAutoMedianFilter(hBarcode, value);
        }

        public bool SetUseOldCode128Algorithm(IntPtr hBarcode, bool value)
        {
            return mtSetUseOldCode128Algorithm(hBarcode, value);
        }

        public bool SetUseRunCache(IntPtr hBarcode, bool value)
        {
            return mtSetUseRunCache(hBarcode, value);
        }

        public short SetDeskewMode(IntPtr hBarcode, short value)
        {
            return mtSetDeskewMode(hBarcode, value);
        }

        public short GetDeskewMode(IntPtr hBarcode)
        {
            return mtGetDeskewMode(hBarcode);
        }

        /// <summary>
        /// The password bytes are pinned only during the call and are neither copied nor cleared on
        /// the managed side.
        /// </summary>
        public System.IntPtr SetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetPdfPassword(hBarcode, lpszNewValue);
        }

        public System.IntPtr GetPdfPassword(IntPtr hBarcode)
        {
            return mtGetPdfPassword(hBarcode);
        }

        /// <summary>
        /// A short search level forwarded unchecked; the skewed-matrix flag and rectangle support
        /// are separate settings.
        /// </summary>
        public short SetDataMatrixSearchLevel(IntPtr hBarcode, short value)
        {
            return mtSetDataMatrixSearchLevel(hBarcode, value);
        }

        public short GetDataMatrixSearchLevel(IntPtr hBarcode)
        {
            return mtGetDataMatrixSearchLevel(hBarcode);
        }

        public short SetDataMatrixRectangleSupport(IntPtr hBarcode, short value)
        {
            return mtSetDataMatrixRectangleSupport(hBarcode, value);
        }

        public short GetDataMatrixRectangleSupport(IntPtr hBarcode)
        {
            return mtGetDataMatrixRectangleSupport(hBarcode);
        }

        public bool SetReadEAN13Supplemental(IntPtr hBarcode, bool value)
        {
            return mtSetReadEAN13Supplemental(hBarcode, value);
        }

        public bool GetReadEAN13Supplemental(IntPtr hBarcode)
        {
            return mtGetReadEAN13Supplemental(hBarcode);
        }

        /// <summary>
        /// sz is forwarded independently of data.Length. For a 2048-byte buffer the consistent call
        /// passes 2048u, because the marshaler pins only the array's real length. data.Length is an
        /// int and so always fits in a uint.
        /// </summary>
        public short ScanBarCodeFromString(IntPtr hBarcode, byte[] data, uint sz)
        {
            return mtScanBarCodeFromString(hBarcode, data, sz);
        }

        public short GetLineJumpA(IntPtr hBarcode)
        {
            return mtGetLineJumpA(hBarcode);
        }

        /// <summary>
        /// A separate setting from SetLineJump, with its own entry point, and a short value passed
        /// unchanged.
        /// </summary>
        public short SetLineJumpA(IntPtr hBarcode, short value)
        {
            return mtSetLineJumpA(hBarcode, value);
        }

        /// <summary>
        /// A bool flag sent as BOOL; the blank-page count and entries are read through the methods
        /// below.
        /// </summary>
        public bool SetIndexBlankPages(IntPtr hBarcode, bool value)
        {
            return mtSetIndexBlankPages(hBarcode, value);
        }

        public bool GetIndexBlankPages(IntPtr hBarcode)
        {
            return mtGetIndexBlankPages(hBarcode);
        }

        public short SetBlankPageMargin(IntPtr hBarcode, short value)
        {
            return mtSetBlankPageMargin(hBarcode, value);
        }

        public short GetBlankPageMargin(IntPtr hBarcode)
        {
            return mtGetBlankPageMargin(hBarcode);
        }

        /// <summary>
        /// Returns a short count. The blank-page entries themselves are fetched one at a time
        /// through GetBlankPage.
        /// </summary>
        public short GetBlankPageCount(IntPtr hBarcode)
        {
            return mtGetBlankPageCount(hBarcode);
        }

        public short SetBlankPageStandardDeviation(IntPtr hBarcode, short value)
        {
            return mtSetBlankPageStandardDeviation(hBarcode, value);
        }

        public short GetBlankPageStandardDeviation(IntPtr hBarcode)
        {
            return mtGetBlankPageStandardDeviation(hBarcode);
        }

        /// <summary>
        /// The index is a short, like the per-result barcode queries. Only values 0 to 32767 are
        /// non-negative indices a short can carry.
        /// </summary>
        public short GetBlankPage(IntPtr hBarcode, short nBlankPage)
        {
            return mtGetBlankPage(hBarcode, nBlankPage);
        }
    }
}
