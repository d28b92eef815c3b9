/*
 * Declares an internal interface made of flat calls around an opaque IntPtr handle:
 * CreateBarcodeInstance produces the handle, nearly every other member takes it as its first
 * argument, and DestroyBarcodeInstance receives it at the end. Most settings come as Get/Set pairs
 * whose setter returns the same type its getter does. A caller configures the handle, starts one
 * of the ScanBarCode variants, and then reads results through short indexes. Text goes in as byte
 * arrays marshalled as LPArray. It comes back either as IntPtr return values or copied into byte
 * buffers the caller supplies.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
    /// <summary>
    /// Being internal, only code in this assembly can implement or call it. The members carry
    /// marshalling attributes but no DllImport, so the implementing class decides how each call
    /// reaches native code.
    /// </summary>
    internal interface IBarcodeLibrary
    {
        short GetLineJump(IntPtr hbarcode);

        /// <summary>
        /// Takes no arguments and returns the handle that every per-instance member below expects
        /// first, so it has to run before any of them.
        /// </summary>
        IntPtr CreateBarcodeInstance();

        /// <summary>
        /// Receives a handle obtained from CreateBarcodeInstance and yields an IntPtr rather than
        /// the short or bool status most other members return.
        /// </summary>
        IntPtr DestroyBarcodeInstance(IntPtr hBarcode);

        short GetBitmapResolution(IntPtr hBarcode);

        /// <summary>
        /// Short settings are 16-bit, so values outside -32,768 to 32,767 must be narrowed with a
        /// cast before passing. In an unchecked context, (short)40000 becomes 40000 - 65536 =
        /// -25536, which is a very different setting.
        /// </summary>
        short SetBitmapResolution(IntPtr hBarcode, short newValue);

        /// <summary>
        /// Text-valued getters like this one return a raw IntPtr, not a string. The caller must
        /// read the characters out through the Marshal class, and this interface states nothing
        /// about who frees that memory.
        /// </summary>
        IntPtr GetDebugTraceFile(IntPtr hBarcode);

        /// <summary>
        /// The byte array is marshalled as LPArray with no SizeParamIndex, so only a pointer to its
        /// first element crosses. Whatever marks the end of the text has to be inside the array
        /// itself.
        /// </summary>
        IntPtr SetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        IntPtr SetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        IntPtr GetLicenseKey(IntPtr hBarcode);

        short SetLineJump(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// LowerRatio and UpperRatio are the only double-valued settings here, and their setters
        /// return double as well.
        /// </summary>
        double GetLowerRatio(IntPtr hBarcode);

        double SetLowerRatio(IntPtr hBarcode, double newValue);

        short GetMinOccurrence(IntPtr hBarcode);

        short SetMinOccurrence(IntPtr hBarcode, short nNewValue);

        bool GetMultipleRead(IntPtr hBarcode);

        bool SetMultipleRead(IntPtr hBarcode, bool bNewValue);

        short GetNoiseReduction(IntPtr hBarcode);

        short SetNoiseReduction(IntPtr hBarcode, short nNewValue);

        short GetPageNo(IntPtr hBarcode);

        short SetPageNo(IntPtr hBarcode, short nNewValue);

        short GetPrefOccurrence(IntPtr hBarcode);

        short SetPrefOccurrence(IntPtr hBarcode, short nNewValue);

        short GetQuietZoneSize(IntPtr hBarcode);

        short SetQuietZoneSize(IntPtr hBarcode, short nNewValue);

        short GetRotation(IntPtr hBarcode);

        short SetRotation(IntPtr hBarcode, short nNewValue);

        double GetUpperRatio(IntPtr hBarcode);

        double SetUpperRatio(IntPtr hBarcode, double newValue);

        /// <summary>
        /// Results are addressed by a short index. This overload hands back a pointer, while
        /// GetBarStringA and GetRawBarString copy into a caller-owned buffer.
        /// </summary>
        IntPtr GetBarString(IntPtr hBarcode, short index);

        /// <summary>
        /// nBytes is the only size the callee learns about pBytes, because LPArray passes just the
        /// pointer. It must not exceed pBytes.Length: a 256-byte array with nBytes 256 lets the
        /// callee write at most 256 bytes, while nBytes 512 would let it write past the array.
        /// </summary>
        int GetBarStringA(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);

        int GetRawBarString(IntPtr hBarcode, short index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, int nBytes);

        /// <summary>
        /// Scans from a path given as bytes, following the same end-marker rule as the other
        /// byte-array arguments. The DIB, bitmap, bitmap-dump, string and background variants are
        /// the other entry points, and each takes the same handle.
        /// </summary>
        short ScanBarCode(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);

        short SetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);

        IntPtr GetPDFTool(IntPtr hBarcode);

        short ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);

        /// <summary>
        /// Describes raw pixels through width, height, rowStride and bitsPixel. If rowStride counts
        /// the bytes in one row, bits must hold at least rowStride times height bytes: 100 rows at
        /// a stride of 300 need 30,000 bytes.
        /// </summary>
        short ScanBarCodeFromBitmap(IntPtr hBarcode, int width, int height, int rowStride, int bitsPixel, [MarshalAs(UnmanagedType.LPArray)] byte[] bits);

        bool GetReadCode39(IntPtr hBarcode);

        bool SetReadCode39(IntPtr hBarcode, bool bNewValue);

        bool GetReadEAN13(IntPtr hBarcode);

        bool SetReadEAN13(IntPtr hBarcode, bool bNewValue);

        bool GetReadEAN8(IntPtr hBarcode);

        bool SetReadEAN8(IntPtr hBarcode, bool bNewValue);

        bool GetReadUPCA(IntPtr hBarcode);

        bool SetReadUPCA(IntPtr hBarcode, bool bNewValue);

        bool GetReadUPCE(IntPtr hBarcode);

        bool SetReadUPCE(IntPtr hBarcode, bool bNewValue);

        bool GetShowCheckDigit(IntPtr hBarcode);

        bool SetShowCheckDigit(IntPtr hBarcode, bool bNewValue);

        IntPtr GetBarStringType(IntPtr hBarcode, short index);

        bool GetReadCode128(IntPtr hBarcode);

        bool SetReadCode128(IntPtr hBarcode, bool bNewValue);

        bool GetReadShortCode128(IntPtr hBarcode);

        bool SetReadShortCode128(IntPtr hBarcode, bool bNewValue);

        bool GetCode39NeedStartStop(IntPtr hBarcode);

        bool SetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue);

        short GetColorThreshold(IntPtr hBarcode);

        short SetColorThreshold(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// These per-result getters take nBarCode, the same kind of short index GetBarString uses.
        /// GetBarStringPage and the Tlx, Tly, Brx and Bry getters each return an int.
        /// </summary>
        int GetBarStringPage(IntPtr hBarcode, short nBarCode);

        int GetBarStringTlx(IntPtr hBarcode, short nBarCode);

        int GetBarStringTly(IntPtr hBarcode, short nBarCode);

        int GetBarStringBrx(IntPtr hBarcode, short nBarCode);

        int GetBarStringBry(IntPtr hBarcode, short nBarCode);

        bool GetReadCode25(IntPtr hBarcode);

        bool SetReadCode25(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The corners go in the order top-left X, top-left Y, bottom-right X, bottom-right Y,
        /// followed by a short MappingMode. Swapping pairs changes which rectangle the native side
        /// receives.
        /// </summary>
        bool SetScanRectA(IntPtr hBarcode, int TopLeftX, int TopLeftY, int BottomRightX, int BottomRightY, short MappingMode);

        bool GetReadPatchCodes(IntPtr hBarcode);

        bool SetReadPatchCodes(IntPtr hBarcode, bool bNewValue);

        bool GetUseOverSampling(IntPtr hBarcode);

        bool SetUseOverSampling(IntPtr hBarcode, bool bNewValue);

        short GetScanDirection(IntPtr hBarcode);

        short SetScanDirection(IntPtr hBarcode, short sNewValue);

        short GetMinLength(IntPtr hBarcode);

        short SetMinLength(IntPtr hBarcode, short sNewValue);

        short GetShortCode128MinLength(IntPtr hBarcode);

        short SetShortCode128MinLength(IntPtr hBarcode, short sNewValue);

        short GetMaxLength(IntPtr hBarcode);

        short SetMaxLength(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// Tif split path and values use the byte-array setter and IntPtr getter shape shared by
        /// every text setting in this interface.
        /// </summary>
        IntPtr SetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        IntPtr GetTifSplitPath(IntPtr hBarcode);

        IntPtr SetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        IntPtr GetTifSplitValues(IntPtr hBarcode);

        short GetTifSplitMode(IntPtr hBarcode);

        short SetTifSplitMode(IntPtr hBarcode, short sNewValue);

        bool GetReadCodabar(IntPtr hBarcode);

        bool SetReadCodabar(IntPtr hBarcode, bool bNewValue);

        short GetBarStringDirection(IntPtr hBarcode, short nBarCode);

        bool GetConvertUPCEToEAN13(IntPtr hBarcode);

        bool SetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue);

        short ScanBarCodeFromBitmapDump(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath);

        short GetSkewTolerance(IntPtr hBarcode);

        short SetSkewTolerance(IntPtr hBarcode, short sNewValue);

        bool GetReadCode25ni(IntPtr hBarcode);

        bool SetReadCode25ni(IntPtr hBarcode, bool bNewValue);

        bool SetPhotometric(IntPtr hBarcode, bool bPhotometric);

        bool GetPhotometric(IntPtr hBarcode);

        bool SetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue);

        bool GetAllowDuplicateValues(IntPtr hBarcode);

        bool SetDespeckle(IntPtr hBarcode, bool bNewValue);

        bool GetDespeckle(IntPtr hBarcode);

        short GetMinSeparation(IntPtr hBarcode);

        short SetMinSeparation(IntPtr hBarcode, short nNewValue);

        short GetBarStringQualityScore(IntPtr hBarcode, short nBarcode);

        bool SetExtendedCode39(IntPtr hBarcode, bool bNewValue);

        bool GetExtendedCode39(IntPtr hBarcode);

        bool SetCode39Checksum(IntPtr hBarcode, bool bNewValue);

        bool GetCode39Checksum(IntPtr hBarcode);

        bool SetErrorCorrection(IntPtr hBarcode, bool bNewValue);

        bool GetErrorCorrection(IntPtr hBarcode);

        bool SetReadNumeric(IntPtr hBarcode, bool bNewValue);

        bool GetReadNumeric(IntPtr hBarcode);

        IntPtr SetPattern(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        IntPtr GetPattern(IntPtr hBarcode);

        short SetPdfBpp(IntPtr hBarcode, short nNewValue);

        short GetPdfBpp(IntPtr hBarcode);

        short SetPdfDpi(IntPtr hBarcode, short nNewValue);

        short GetPdfDpi(IntPtr hBarcode);

        short SetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue);

        short GetMinSpaceBarWidth(IntPtr hBarcode);

        bool GetReadPDF417(IntPtr hBarcode);

        bool SetReadPDF417(IntPtr hBarcode, bool bNewValue);

        bool GetReadMicroPDF417(IntPtr hBarcode);

        bool SetReadMicroPDF417(IntPtr hBarcode, bool bNewValue);

        bool GetMedianFilter(IntPtr hBarcode);

        bool SetMedianFilter(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The XML and results calls pass file paths as bytes and report through an int. ProcessXML
        /// takes separate input and output paths. LoadXMLSettings and ProcessXML also take a silent
        /// flag.
        /// </summary>
        int SaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        int LoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent);

        int ExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        int ProcessXML(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath, bool silent);

        bool GetCode25Checksum(IntPtr hBarcode);

        bool SetCode25Checksum(IntPtr hBarcode, bool bNewValue);

        short SetEncoding(IntPtr hBarcode, short nNewValue);
        short GetEncoding(IntPtr hBarcode);

        short SetGammaCorrection(IntPtr hBarcode, short nNewValue);
        short GetGammaCorrection(IntPtr hBarcode);

        short SetSkewLineJump(IntPtr hBarcode, short nNewValue);
        short GetSkewLineJump(IntPtr hBarcode);

        bool GetReadDataMatrix(IntPtr hBarcode);

        bool SetReadDataMatrix(IntPtr hBarcode, bool bNewValue);

        bool GetReadQRCode(IntPtr hBarcode);

        bool SetReadQRCode(IntPtr hBarcode, bool bNewValue);

        bool GetReadDatabar(IntPtr hBarcode);

        bool SetReadDatabar(IntPtr hBarcode, bool bNewValue);

        short GetColorProcessingLevel(IntPtr hBarcode);

        short SetColorProcessingLevel(IntPtr hBarcode, short value);

        short GetDatabarOptions(IntPtr hBarcode);

        short SetDatabarOptions(IntPtr hBarcode, short value);

        bool GetPdfImageOnly(IntPtr hBarcode);

        bool SetPdfImageOnly(IntPtr hBarcode, bool value);

        bool GetReadCode93(IntPtr hBarcode);

        bool SetReadCode93(IntPtr hBarcode, bool value);

        short GetPdfImageExtractOptions(IntPtr hBarcode);

        short SetPdfImageExtractOptions(IntPtr hBarcode, short value);

        short GetPdfImageRasterOptions(IntPtr hBarcode);

        short SetPdfImageRasterOptions(IntPtr hBarcode, short value);

        /// <summary>
        /// The three status getters take only the handle, so each returns whatever that handle
        /// reports at the moment of the call, not a value tied to a particular earlier call.
        /// </summary>
        int GetLastError(IntPtr hBarcode);

        int GetLastWarning(IntPtr hBarcode);

        int GetLastWinError(IntPtr hBarcode);

        bool GetUseFastScan(IntPtr hBarcode);

        bool SetUseFastScan(IntPtr hBarcode, bool value);

        bool GetBarcodesAtTopOfPage(IntPtr hBarcode);

        bool SetBarcodesAtTopOfPage(IntPtr hBarcode, bool value);

        short GetFastScanLineJump(IntPtr hBarcode);

        short SetFastScanLineJump(IntPtr hBarcode, short value);

        short GetMaxBarcodesPerPage(IntPtr hBarcode);

        short SetMaxBarcodesPerPage(IntPtr hBarcode, short value);

        bool GetSkewedDatamatrix(IntPtr hBarcode);

        bool SetSkewedDatamatrix(IntPtr hBarcode, bool value);

        int GetTimeOut(IntPtr hBarcode);

        int SetTimeOut(IntPtr hBarcode, int value);

        bool GetSkewedLinear(IntPtr hBarcode);

        bool SetSkewedLinear(IntPtr hBarcode, bool value);

        short GetReportUnreadBarcodes(IntPtr hBarcode);

        short SetReportUnreadBarcodes(IntPtr hBarcode, short value);

        short GetShowCodabarStartStop(IntPtr hBarcode);

        short SetShowCodabarStartStop(IntPtr hBarcode, short value);

        short GetProgress(IntPtr hBarcode);

        /// <summary>
        /// Uses the same byte-array file argument as ScanBarCode. The wait, progress, count, abort
        /// and exit-code members take no scan identifier, only the handle, so they all act on
        /// whatever that handle has started.
        /// </summary>
        short ScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);

        /// <summary>
        /// dwMilliSeconds is an int, so the longest wait it can express is int.MaxValue,
        /// 2,147,483,647 milliseconds, or about 24.8 days.
        /// </summary>
        short ScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds);

        short GetBarCodeCount(IntPtr hBarcode);

        short ScanBarCodeAbort(IntPtr hBarcode);

        short GetScanExitCode(IntPtr hBarcode);

        short GetMaxThreads(IntPtr hBarcode);

        short SetMaxThreads(IntPtr hBarcode, short value);

        /// <summary>
        /// From here on, getters and setters sit in separate blocks instead of side by side. Each
        /// Get in this block has a matching Set further down with the same value type, 21 pairs in
        /// all.
        /// </summary>
        bool GetRotateBy45IfNoBarcode(IntPtr hBarcode);

        short GetCode128DebugMode(IntPtr hBarcode);

        bool GetCode128Lenient(IntPtr hBarcode);

        short GetCode128SearchLevel(IntPtr hBarcode);

        short GetMedianFilterBias(IntPtr hBarcode);

        bool GetPdf417Debug(IntPtr hBarcode);

        short GetPdf417ChannelMode(IntPtr hBarcode);

        short GetPdfLocking(IntPtr hBarcode);

        bool GetQrCodeReadInverted(IntPtr hBarcode);

        short GetQuotedPrintableCharSet(IntPtr hBarcode);

        bool GetWeightLongerBarcodes(IntPtr hBarcode);

        short GetCode39MaxRatioPcnt(IntPtr hBarcode);

        short GetDataMatrixFinderGapTolerance(IntPtr hBarcode);

        bool GetDataMatrixAutoUTF8(IntPtr hBarcode);

        short GetPatchCodeMinOccurrence(IntPtr hBarcode);

        bool GetPdf417AutoUTF8(IntPtr hBarcode);

        bool GetPdf417MacroEscapeBackslash(IntPtr hBarcode);

        bool GetQRCodeAutoUTF8(IntPtr hBarcode);

        short GetQRCodeAutoMedianFilter(IntPtr hBarcode);

        bool GetUseOldCode128Algorithm(IntPtr hBarcode);

        bool GetUseRunCache(IntPtr hBarcode);

        bool SetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value);

        short SetCode128DebugMode(IntPtr hBarcode, short value);

        bool SetCode128Lenient(IntPtr hBarcode, bool value);

        short SetCode128SearchLevel(IntPtr hBarcode, short value);

        short SetMedianFilterBias(IntPtr hBarcode, short value);

        bool SetPdf417Debug(IntPtr hBarcode, bool value);

        short SetPdf417ChannelMode(IntPtr hBarcode, short value);

        short SetPdfLocking(IntPtr hBarcode, short value);

        bool SetQrCodeReadInverted(IntPtr hBarcode, bool value);

        short SetQuotedPrintableCharSet(IntPtr hBarcode, short value);

        bool SetWeightLongerBarcodes(IntPtr hBarcode, bool value);

        short SetCode39MaxRatioPcnt(IntPtr hBarcode, short value);

        short SetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value);

        bool SetDataMatrixAutoUTF8(IntPtr hBarcode, bool value);

        short SetPatchCodeMinOccurrence(IntPtr hBarcode, short value);

        bool SetPdf417AutoUTF8(IntPtr hBarcode, bool value);

        bool SetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value);

        bool SetQRCodeAutoUTF8(IntPtr hBarcode, bool value);

        short SetQRCodeAutoMedianFilter(IntPtr hBarcode, short value);

        bool SetUseOldCode128Algorithm(IntPtr hBarcode, bool value);

        bool SetUseRunCache(IntPtr hBarcode, bool value);

        short SetDeskewMode(IntPtr hBarcode, short value);

        short GetDeskewMode(IntPtr hBarcode);

        /// <summary>
        /// The PDF password uses the byte-array setter and IntPtr getter shape of the other text
        /// settings.
        /// </summary>
        IntPtr SetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        IntPtr GetPdfPassword(IntPtr hBarcode);

        short SetDataMatrixSearchLevel(IntPtr hBarcode, short value);

        short GetDataMatrixSearchLevel(IntPtr hBarcode);

        short SetDataMatrixRectangleSupport(IntPtr hBarcode, short value);

        short GetDataMatrixRectangleSupport(IntPtr hBarcode);

        bool SetReadEAN13Supplemental(IntPtr hBarcode, bool value);

        bool GetReadEAN13Supplemental(IntPtr hBarcode);

        /// <summary>
        /// Unlike the path-based scans, this one carries an explicit uint length sz beside data.
        /// Because LPArray passes only the pointer, sz must not exceed data.Length.
        /// </summary>
        short ScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz);

        short GetLineJumpA(IntPtr hBarcode);

        short SetLineJumpA(IntPtr hBarcode, short value);
        /// <summary>
        /// The blank-page members follow the same pair pattern. GetBlankPage takes a short index
        /// nBlankPage, and GetBlankPageCount also returns a short, so neither can go past 32,767.
        /// </summary>
        bool SetIndexBlankPages(IntPtr hBarcode, bool value);

        bool GetIndexBlankPages(IntPtr hBarcode);

        short SetBlankPageMargin(IntPtr hBarcode, short value);

        short GetBlankPageMargin(IntPtr hBarcode);

        short GetBlankPageCount(IntPtr hBarcode);

        short SetBlankPageStandardDeviation(IntPtr hBarcode, short value);

        short GetBlankPageStandardDeviation(IntPtr hBarcode);

        short GetBlankPage(IntPtr hBarcode, short nBlankPage);

        /// <summary>
        /// Along with CreateBarcodeInstance, this is the only member with no parameters. It needs
        /// no handle, so it can be called before any instance exists.
        /// </summary>
        bool canProcessPDF();

    }

}
