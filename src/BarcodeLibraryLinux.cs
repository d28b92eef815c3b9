/*
 * Makes a native barcode library on Linux callable from managed code. Its exports are declared
 * with DllImport, and each has a public instance method that forwards to it. Every public method
 * other than the constructor and canProcessPDF makes exactly one native call and returns the
 * native result unchanged. ScanBarCodeFromBitmap is the only one that fills in fixed arguments on
 * the way. CreateBarcodeInstance is the only wrapper that takes no handle; every other native call
 * takes an IntPtr handle first. The class keeps no fields apart from one path constant, so
 * whatever a setter changes is held on the native side of that handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRex
{
    /// <summary>
    /// Implements IBarcodeLibrary without any instance fields, so one object can be used with any
    /// number of native handles. Nothing here locks, counts or remembers handles. Calls made from
    /// several threads reach the native library with no managed coordination between them.
    /// </summary>
    class BarcodeLibraryLinux : IBarcodeLibrary
    {
        /// <summary>
        /// Does no work. The shared object is not opened until the first extern below is called, so
        /// construction succeeds even when the library file is absent. That failure shows up later
        /// as a DllNotFoundException from whichever method runs first.
        /// </summary>
        public BarcodeLibraryLinux()
        {

        }
        /// <summary>
        /// Relative path of the shared object, shared by every DllImport in this class. It has to
        /// be a const because attribute arguments must be compile-time constants. The runtime
        /// resolves it through its native library probing when an import is first bound, not when
        /// the class is loaded.
        /// </summary>
        const string zenrorioLibPath = "zenrorio/linux/x86/libbardecode.so";

        /// <summary>
        /// No EntryPoint is given, so the runtime binds to the export whose name matches the extern
        /// method exactly. Renaming any extern in this class without adding an EntryPoint compiles
        /// cleanly. It then throws EntryPointNotFoundException the first time that method is
        /// called.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        static extern short mtGetLineJump(IntPtr hbarcode);

        /// <summary>
        /// Returns a constant false without calling the native library. Code that branches on this
        /// flag through IBarcodeLibrary therefore treats this implementation as unable to take PDF
        /// input. The PDF settings wrappers further down still forward to their exports as usual.
        /// </summary>
        public bool canProcessPDF()
        {
            return false;
        }

        /// <summary>
        /// Shows the pattern the wrappers follow. The handle is forwarded as is, with no check for
        /// IntPtr.Zero or for a handle that has already gone to DestroyBarcodeInstance. The short
        /// result comes back without interpretation, and no exception is raised for any value.
        /// </summary>
        public short GetLineJump(IntPtr hbarcode)
        {
            return mtGetLineJump(hbarcode);
        }

        /// <summary>
        /// Takes no arguments. It is the only wrapped export that does not need an existing handle
        /// to be called.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        static extern IntPtr mtCreateBarcodeInstance();

        /// <summary>
        /// The IntPtr from the native side is returned unchecked, including IntPtr.Zero. The caller
        /// has to test it before passing it to any other method here, because none of them test it
        /// either.
        /// </summary>
        public IntPtr CreateBarcodeInstance()
        {
            return mtCreateBarcodeInstance();
        }

        [DllImport(zenrorioLibPath)]
        static extern IntPtr mtDestroyBarcodeInstance(IntPtr hBarcode);

        /// <summary>
        /// Forwards the handle and returns the native IntPtr result unread. The wrapper neither
        /// clears nor records the handle. Nothing in this class stops the same value from being
        /// passed again after this call, so keeping each handle's lifetime straight is up to the
        /// caller.
        /// </summary>
        public IntPtr DestroyBarcodeInstance(IntPtr hBarcode)
        {
            return mtDestroyBarcodeInstance(hBarcode);
        }

        /// <summary>
        /// The native result is read as a 16-bit short, so only values from -32768 to 32767 can
        /// come back through this signature.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        static extern short mtGetBitmapResolution(IntPtr hBarcode);

        public short GetBitmapResolution(IntPtr hBarcode)
        {
            return mtGetBitmapResolution(hBarcode);
        }

        [DllImport(zenrorioLibPath)]
        static extern short mtSetBitmapResolution(IntPtr hBarcode, short newValue);

        /// <summary>
        /// newValue is a short, so a caller holding an int has to cast. An unchecked cast wraps
        /// instead of failing: (short)40000 arrives as -25536, because 40000 minus 65536 is -25536.
        /// The wrapper adds no range check.
        /// </summary>
        public short SetBitmapResolution(IntPtr hBarcode, short newValue)
        {
            return mtSetBitmapResolution(hBarcode, newValue);
        }

        /// <summary>
        /// Declaring an IntPtr return instead of string means the runtime does no string
        /// marshalling and frees nothing. The raw native pointer is all the caller receives.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        static extern IntPtr mtGetDebugTraceFile(IntPtr hBarcode);

        /// <summary>
        /// To read the value, the caller has to convert the pointer, for example with
        /// Marshal.PtrToStringAnsi. It should test for IntPtr.Zero first, since that conversion
        /// yields null for a zero pointer.
        /// </summary>
        public IntPtr GetDebugTraceFile(IntPtr hBarcode)
        {
            return mtGetDebugTraceFile(hBarcode);
        }

        /// <summary>
        /// With UnmanagedType.LPArray a byte[] goes out as a pointer to its first element, and its
        /// length is not sent. Any terminating zero byte the native side depends on must already be
        /// in the array. Encoding.ASCII.GetBytes, for instance, does not append one.
        /// </summary>
        [DllImport(zenrorioLibPath)]
        static extern IntPtr mtSetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        /// <summary>
        /// The MarshalAs attribute on this managed method's parameter is metadata only. Marshalling
        /// is decided by the extern declaration above, so changing the attribute here alone changes
        /// nothing the native side receives.
        /// </summary>
        public IntPtr SetDebugTraceFile(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetDebugTraceFile(hBarcode, lpszNewValue);
        }

        [DllImport(zenrorioLibPath)]
        static extern IntPtr mtSetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        /// <summary>
        /// Forwards the key bytes as a bare pointer, with the same length and terminator rules as
        /// SetDebugTraceFile. The native IntPtr is returned without being read or converted.
        /// </summary>
        public IntPtr SetLicenseKey(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetLicenseKey(hBarcode, lpszNewValue);
        }

        [DllImport(zenrorioLibPath)]
        static extern IntPtr mtGetLicenseKey(IntPtr hBarcode);

        /// <summary>
        /// Returns the native pointer unread, so the caller must do the same zero check and
        /// conversion described for GetDebugTraceFile.
        /// </summary>
        public IntPtr GetLicenseKey(IntPtr hBarcode)
        {
            return mtGetLicenseKey(hBarcode);
        }

        [DllImport(zenrorioLibPath)]
        static extern short mtSetLineJump(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// nNewValue is forwarded unchanged. No range check happens in managed code, so zero or a
        /// negative value reaches the native export exactly as given.
        /// </summary>
        public short SetLineJump(IntPtr hBarcode, short nNewValue)
        {
            return mtSetLineJump(hBarcode, nNewValue);
        }

        /// <summary>
        /// DllImportAttribute is the same attribute as DllImport written with its full class name.
        /// The declarations from here on bind exactly like the ones above.
        /// </summary>
        [DllImportAttribute(zenrorioLibPath)]
        static extern Double mtGetLowerRatio(IntPtr hBarcode);

        /// <summary>
        /// A double is marshalled as an 8-byte IEEE value in both directions. The ratio crosses the
        /// boundary with no rounding beyond what double itself has.
        /// </summary>
        public Double GetLowerRatio(IntPtr hBarcode)
        {
            return mtGetLowerRatio(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern Double mtSetLowerRatio(IntPtr hBarcode, Double newValue);

        /// <summary>
        /// The returned double is passed back as is. The wrapper does not compare it with newValue
        /// or treat any value as an error.
        /// </summary>
        public Double SetLowerRatio(IntPtr hBarcode, Double newValue)
        {
            return mtSetLowerRatio(hBarcode, newValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMinOccurrence(IntPtr hBarcode);

        public short GetMinOccurrence(IntPtr hBarcode)
        {
            return mtGetMinOccurrence(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMinOccurrence(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// A count computed as an int must be cast to short before this call. The wrapper does not
        /// clamp it, so a negative value is forwarded unchanged.
        /// </summary>
        public short SetMinOccurrence(IntPtr hBarcode, short nNewValue)
        {
            return mtSetMinOccurrence(hBarcode, nNewValue);
        }

        /// <summary>
        /// With no MarshalAs override, a bool in a DllImport signature uses the runtime's default
        /// 4-byte integer form: zero reads as false and any nonzero value as true. None of the bool
        /// imports in this class override that default.
        /// </summary>
        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetMultipleRead(IntPtr hBarcode);

        public bool GetMultipleRead(IntPtr hBarcode)
        {
            return mtGetMultipleRead(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetMultipleRead(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// bNewValue goes out as a 4-byte 1 or 0. The 4-byte value that comes back is folded to
        /// true or false by the same default rule.
        /// </summary>
        public bool SetMultipleRead(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetMultipleRead(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetNoiseReduction(IntPtr hBarcode);

        /// <summary>
        /// Getters like this one cache nothing in managed code. Every read goes to the native
        /// export, so it reports whatever the library holds for that handle at that moment.
        /// </summary>
        public short GetNoiseReduction(IntPtr hBarcode)
        {
            return mtGetNoiseReduction(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetNoiseReduction(IntPtr hBarcode, short nNewValue);

        public short SetNoiseReduction(IntPtr hBarcode, short nNewValue)
        {
            return mtSetNoiseReduction(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPageNo(IntPtr hBarcode);

        /// <summary>
        /// Page numbers cross the boundary as 16-bit values. A page above 32767 cannot be expressed
        /// through this getter or through SetPageNo.
        /// </summary>
        public short GetPageNo(IntPtr hBarcode)
        {
            return mtGetPageNo(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPageNo(IntPtr hBarcode, short nNewValue);

        public short SetPageNo(IntPtr hBarcode, short nNewValue)
        {
            return mtSetPageNo(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPrefOccurrence(IntPtr hBarcode);

        public short GetPrefOccurrence(IntPtr hBarcode)
        {
            return mtGetPrefOccurrence(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPrefOccurrence(IntPtr hBarcode, short nNewValue);

        public short SetPrefOccurrence(IntPtr hBarcode, short nNewValue)
        {
            return mtSetPrefOccurrence(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetQuietZoneSize(IntPtr hBarcode);

        /// <summary>
        /// Returns the native short directly. The wrapper gives no special meaning to zero or to
        /// negative results.
        /// </summary>
        public short GetQuietZoneSize(IntPtr hBarcode)
        {
            return mtGetQuietZoneSize(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetQuietZoneSize(IntPtr hBarcode, short nNewValue);

        public short SetQuietZoneSize(IntPtr hBarcode, short nNewValue)
        {
            return mtSetQuietZoneSize(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetRotation(IntPtr hBarcode);

        /// <summary>
        /// Rotation is a plain short. The wrapper attaches no meaning to particular values and
        /// forwards whatever the caller sets.
        /// </summary>
        public short GetRotation(IntPtr hBarcode)
        {
            return mtGetRotation(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetRotation(IntPtr hBarcode, short nNewValue);

        public short SetRotation(IntPtr hBarcode, short nNewValue)
        {
            return mtSetRotation(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern Double mtGetUpperRatio(IntPtr hBarcode);

        /// <summary>
        /// Paired with GetLowerRatio and SetLowerRatio. Nothing here checks that the lower ratio
        /// stays below the upper one, so any rule about their order is left to the native library.
        /// </summary>
        public Double GetUpperRatio(IntPtr hBarcode)
        {
            return mtGetUpperRatio(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern Double mtSetUpperRatio(IntPtr hBarcode, Double newValue);

        public Double SetUpperRatio(IntPtr hBarcode, Double newValue)
        {
            return mtSetUpperRatio(hBarcode, newValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtGetBarString(IntPtr hBarcode, short index);

        /// <summary>
        /// Returns a raw pointer for the result at index. GetBarStringA below copies into a buffer
        /// the caller owns instead. With this form the caller has to test the pointer for zero and
        /// convert it.
        /// </summary>
        public IntPtr GetBarString(IntPtr hBarcode, short index)
        {
            return mtGetBarString(hBarcode, index);
        }

        /// <summary>
        /// A blittable byte[] is pinned for the length of the call and passed directly. Bytes the
        /// native function writes into pBytes are therefore visible in the managed array once it
        /// returns. nBytes is the only way the native side learns the buffer's capacity.
        /// </summary>
        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetBarStringA
            (IntPtr hBarcode,
            short index,
            [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes,
            int nBytes);

        /// <summary>
        /// The marshaller never compares nBytes with pBytes.Length, so nBytes must not be larger
        /// than the array. A 256-byte array, for example, should be passed with nBytes of 256 or
        /// less. The int result is returned without interpretation.
        /// </summary>
        public int GetBarStringA
            (IntPtr hBarcode,
            short index,
            [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes,
            int nBytes)
        {
            return mtGetBarStringA(hBarcode, index, pBytes, nBytes);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetRawBarString
            (IntPtr hBarcode,
            short index,
            [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes,
            int nBytes);

        /// <summary>
        /// Takes the same index, buffer and capacity arguments as GetBarStringA and follows the
        /// same pinning and length rules. It calls the separate export mtGetRawBarString.
        /// </summary>
        public int GetRawBarString
            (IntPtr hBarcode,
            short index,
            [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes,
            int nBytes)
        {
            return mtGetRawBarString(hBarcode, index, pBytes, nBytes);
        }

        /// <summary>
        /// The file argument is bytes, not a string. The caller picks the encoding and builds the
        /// array, including any terminating zero byte, before calling.
        /// </summary>
        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCode
            (IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] file);

        /// <summary>
        /// The short from the native scan is the only outcome reported. No exception is raised here
        /// whatever value it has.
        /// </summary>
        public short ScanBarCode
            (IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] file)
        {
            return mtScanBarCode(hBarcode, file);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);

        /// <summary>
        /// Takes bytes like the other path-style setters. This one returns a short, whereas
        /// SetDebugTraceFile and SetLicenseKey return an IntPtr.
        /// </summary>
        public short SetPDFTool(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool)
        {
            return mtSetPDFTool(hBarcode, pdfTool);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtGetPDFTool(IntPtr hBarcode);

        public IntPtr GetPDFTool(IntPtr hBarcode)
        {
            return mtGetPDFTool(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB);

        /// <summary>
        /// hDIB is an opaque IntPtr forwarded without inspection. This wrapper neither allocates
        /// nor frees whatever it refers to, so keeping that memory alive through the call is the
        /// caller's concern.
        /// </summary>
        public short ScanBarCodeFromDIB(IntPtr hBarcode, IntPtr hDIB)
        {
            return mtScanBarCodeFromDIB(hBarcode, hDIB);
        }

        /// <summary>
        /// Declares eight image arguments named after the fields of the Win32 BITMAP structure. The
        /// public wrapper below exposes only six of them.
        /// </summary>
        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCodeFromBitmapA
            (IntPtr hBarcode,
            int bmType,
            int bmWidth,
            int bmHeight,
            int bmWidthBytes,
            int bmPlanes,
            int bmBitsPixel,
            [MarshalAs(UnmanagedType.LPArray)] byte[] bmBits);

        /// <summary>
        /// In the BITMAP layout, bmWidthBytes is the byte length of one scan line. The pixel data
        /// therefore spans bmWidthBytes times bmHeight bytes, and bmBits goes out without its
        /// length. For example, 50 rows of 600 bytes, as in a 200-pixel-wide 24-bit image, span
        /// 30000 bytes.
        /// </summary>
        public short ScanBarCodeFromBitmap
            (IntPtr hBarcode,
            int bmWidth,
            int bmHeight,
            int bmWidthBytes,
            int bmBitsPixel,
            byte[] bmBits)
        {
            // note we hard code bmType and bmPlanes as we only support 
            // reading native data format
            return mtScanBarCodeFromBitmapA(hBarcode, 0, bmWidth, bmHeight,
                bmWidthBytes, 1, bmBitsPixel, bmBits);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadCode39(IntPtr hBarcode);

        /// <summary>
        /// Reads the flag straight from the native export on each call. Setting it through
        /// SetReadCode39 and then reading it back makes two separate native calls.
        /// </summary>
        public bool GetReadCode39(IntPtr hBarcode)
        {
            return mtGetReadCode39(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadCode39(IntPtr hBarcode, bool bNewValue);

        public bool SetReadCode39(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode39(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadEAN13(IntPtr hBarcode);

        /// <summary>
        /// The EAN-13, EAN-8, UPC-A and UPC-E pairs repeat the same bool pattern. Each getter and
        /// setter is its own import, so each binds, and can fail to bind, independently at its
        /// first call.
        /// </summary>
        public bool GetReadEAN13(IntPtr hBarcode)
        {
            return mtGetReadEAN13(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadEAN13(IntPtr hBarcode, bool bNewValue);

        public bool SetReadEAN13(IntPtr hBarcode, bool bNewValue)
        {
            // Returns the native bool under default 4-byte marshalling, unread by the wrapper.
            return mtSetReadEAN13(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadEAN8(IntPtr hBarcode);

        public bool GetReadEAN8(IntPtr hBarcode)
        {
            return mtGetReadEAN8(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadEAN8(IntPtr hBarcode, bool bNewValue);

        public bool SetReadEAN8(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadEAN8(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadUPCA(IntPtr hBarcode);

        public bool GetReadUPCA(IntPtr hBarcode)
        {
            return mtGetReadUPCA(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadUPCA(IntPtr hBarcode, bool bNewValue);

        public bool SetReadUPCA(IntPtr hBarcode, bool bNewValue)
        {
            // As with the other setters, there is no managed copy of the flag. After this call the
            // value exists only on the native side of the handle.
            return mtSetReadUPCA(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadUPCE(IntPtr hBarcode);

        public bool GetReadUPCE(IntPtr hBarcode)
        {
            return mtGetReadUPCE(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadUPCE(IntPtr hBarcode, bool bNewValue);

        public bool SetReadUPCE(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadUPCE(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetShowCheckDigit(IntPtr hBarcode);

        public bool GetShowCheckDigit(IntPtr hBarcode)
        {
            // Returns a bool, unlike GetShowCodabarStartStop further down, which returns a short
            // for a similarly named option. The two cannot be handled by the same code without a
            // conversion.
            return mtGetShowCheckDigit(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetShowCheckDigit(IntPtr hBarcode, bool bNewValue);

        public bool SetShowCheckDigit(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetShowCheckDigit(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtGetBarStringType(IntPtr hBarcode, short index);

        /// <summary>
        /// Like GetBarString, takes a short index and returns a raw pointer. The same zero check
        /// and conversion apply, and index cannot exceed 32767.
        /// </summary>
        public IntPtr GetBarStringType(IntPtr hBarcode, short index)
        {
            return mtGetBarStringType(hBarcode, index);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadCode128(IntPtr hBarcode);

        public bool GetReadCode128(IntPtr hBarcode)
        {
            return mtGetReadCode128(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadCode128(IntPtr hBarcode, bool bNewValue);

        public bool SetReadCode128(IntPtr hBarcode, bool bNewValue)
        {
            // Forwards bNewValue as a 4-byte integer. No other Code 128 setting is touched by this
            // call.
            return mtSetReadCode128(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadShortCode128(IntPtr hBarcode);

        public bool GetReadShortCode128(IntPtr hBarcode)
        {
            return mtGetReadShortCode128(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadShortCode128(IntPtr hBarcode, bool bNewValue);

        public bool SetReadShortCode128(IntPtr hBarcode, bool bNewValue)
        {
            // Independent of SetReadCode128 at the managed level: each flag is forwarded through
            // its own export, and this class keeps no rule linking them.
            return mtSetReadShortCode128(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetCode39NeedStartStop(IntPtr hBarcode);

        public bool GetCode39NeedStartStop(IntPtr hBarcode)
        {
            return mtGetCode39NeedStartStop(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue);

        public bool SetCode39NeedStartStop(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode39NeedStartStop(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetColorThreshold(IntPtr hBarcode);

        public short GetColorThreshold(IntPtr hBarcode)
        {
            return mtGetColorThreshold(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetColorThreshold(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// The threshold is a short forwarded without a range check. A value cast down from a
        /// larger int wraps, as shown for SetBitmapResolution.
        /// </summary>
        public short SetColorThreshold(IntPtr hBarcode, short nNewValue)
        {
            return mtSetColorThreshold(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetBarStringPage(IntPtr hBarcode, short nBarCode);

        /// <summary>
        /// The result index goes out as a 16-bit short, but the page comes back as a 32-bit int.
        /// Page values above 32767 can therefore arrive here, even though GetPageNo and SetPageNo
        /// are limited to a short.
        /// </summary>
        public int GetBarStringPage(IntPtr hBarcode, short nBarCode)
        {
            return mtGetBarStringPage(hBarcode, nBarCode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetBarStringTlx(IntPtr hBarcode, short nBarCode);

        /// <summary>
        /// GetBarStringTlx, GetBarStringTly, GetBarStringBrx and GetBarStringBry each take the same
        /// nBarCode and return one int. Reading all four for one result takes four separate native
        /// calls, and this class does not group them into one value.
        /// </summary>
        public int GetBarStringTlx(IntPtr hBarcode, short nBarCode)
        {
            return mtGetBarStringTlx(hBarcode, nBarCode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetBarStringTly(IntPtr hBarcode, short nBarCode);

        public int GetBarStringTly(IntPtr hBarcode, short nBarCode)
        {
            return mtGetBarStringTly(hBarcode, nBarCode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetBarStringBrx(IntPtr hBarcode, short nBarCode);

        public int GetBarStringBrx(IntPtr hBarcode, short nBarCode)
        {
            return mtGetBarStringBrx(hBarcode, nBarCode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetBarStringBry(IntPtr hBarcode, short nBarCode);

        public int GetBarStringBry(IntPtr hBarcode, short nBarCode)
        {
            return mtGetBarStringBry(hBarcode, nBarCode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadCode25(IntPtr hBarcode);

        public bool GetReadCode25(IntPtr hBarcode)
        {
            return mtGetReadCode25(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadCode25(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The Code25 flag and the Code25ni flag further down are separate exports, and setting one
        /// here does not touch the other in managed code.
        /// </summary>
        public bool SetReadCode25(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode25(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetScanRectA(
            IntPtr hBarcode,
            int TopLeftX,
            int TopLeftY,
            int BottomRightX,
            int BottomRightY,
            short MappingMode);

        /// <summary>
        /// The four coordinates and MappingMode are forwarded in declaration order with no managed
        /// check. A rectangle whose TopLeftX exceeds BottomRightX, or one with negative values,
        /// reaches the native export unchanged. The returned bool is the only report of the
        /// outcome.
        /// </summary>
        public bool SetScanRectA(
            IntPtr hBarcode,
            int TopLeftX,
            int TopLeftY,
            int BottomRightX,
            int BottomRightY,
            short MappingMode)
        {
            return mtSetScanRectA(hBarcode, TopLeftX, TopLeftY,
                BottomRightX, BottomRightY, MappingMode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadPatchCodes(IntPtr hBarcode);

        public bool GetReadPatchCodes(IntPtr hBarcode)
        {
            return mtGetReadPatchCodes(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadPatchCodes(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Forwards the flag and returns the native bool. Nothing here enables or disables any
        /// other symbology as a side effect.
        /// </summary>
        public bool SetReadPatchCodes(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadPatchCodes(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetUseOverSampling(IntPtr hBarcode);

        public bool GetUseOverSampling(IntPtr hBarcode)
        {
            return mtGetUseOverSampling(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetUseOverSampling(IntPtr hBarcode, bool bNewValue);

        public bool SetUseOverSampling(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetUseOverSampling(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetScanDirection(IntPtr hBarcode);

        /// <summary>
        /// The direction is a short with no meaning assigned to its values in this class. Whatever
        /// the native export returns is passed through.
        /// </summary>
        public short GetScanDirection(IntPtr hBarcode)
        {
            return mtGetScanDirection(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetScanDirection(IntPtr hBarcode, short sNewValue);

        public short SetScanDirection(IntPtr hBarcode, short sNewValue)
        {
            return mtSetScanDirection(hBarcode, sNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMinLength(IntPtr hBarcode);

        public short GetMinLength(IntPtr hBarcode)
        {
            return mtGetMinLength(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMinLength(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// Nothing here checks that the minimum length stays at or below the value given to
        /// SetMaxLength. The two are set through independent calls, so a caller can put them in any
        /// order.
        /// </summary>
        public short SetMinLength(IntPtr hBarcode, short sNewValue)
        {
            return mtSetMinLength(hBarcode, sNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetShortCode128MinLength(IntPtr hBarcode);

        public short GetShortCode128MinLength(IntPtr hBarcode)
        {
            return mtGetShortCode128MinLength(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetShortCode128MinLength(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// A separate minimum for Code 128, stored only on the native side. It is not derived from
        /// or checked against SetMinLength here.
        /// </summary>
        public short SetShortCode128MinLength(IntPtr hBarcode, short sNewValue)
        {
            return mtSetShortCode128MinLength(hBarcode, sNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMaxLength(IntPtr hBarcode);

        public short GetMaxLength(IntPtr hBarcode)
        {
            return mtGetMaxLength(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMaxLength(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// Accepts any short, including zero and negatives. Any limit on the value is left to the
        /// native library.
        /// </summary>
        public short SetMaxLength(IntPtr hBarcode, short sNewValue)
        {
            return mtSetMaxLength(hBarcode, sNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtSetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        /// <summary>
        /// Passes the path as bytes under the same rules as SetDebugTraceFile. The IntPtr result is
        /// returned unread.
        /// </summary>
        public IntPtr SetTifSplitPath(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetTifSplitPath(hBarcode, lpszNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtGetTifSplitPath(IntPtr hBarcode);

        public IntPtr GetTifSplitPath(IntPtr hBarcode)
        {
            return mtGetTifSplitPath(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtSetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        /// <summary>
        /// The values go out as a single byte array with no length. Any separators or terminator
        /// inside it are the caller's responsibility to encode.
        /// </summary>
        public IntPtr SetTifSplitValues(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetTifSplitValues(hBarcode, lpszNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtGetTifSplitValues(IntPtr hBarcode);

        public IntPtr GetTifSplitValues(IntPtr hBarcode)
        {
            return mtGetTifSplitValues(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetTifSplitMode(IntPtr hBarcode);

        public short GetTifSplitMode(IntPtr hBarcode)
        {
            return mtGetTifSplitMode(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetTifSplitMode(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// Forwards the mode as a short. The wrapper does not check it against the split path or
        /// values set through the neighbouring methods.
        /// </summary>
        public short SetTifSplitMode(IntPtr hBarcode, short sNewValue)
        {
            return mtSetTifSplitMode(hBarcode, sNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadCodabar(IntPtr hBarcode);

        public bool GetReadCodabar(IntPtr hBarcode)
        {
            return mtGetReadCodabar(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadCodabar(IntPtr hBarcode, bool bNewValue);

        public bool SetReadCodabar(IntPtr hBarcode, bool bNewValue)
        {
            // Forwards the bool and returns the native result, adding nothing of its own.
            return mtSetReadCodabar(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetBarStringDirection(IntPtr hBarcode, short nBarCode);

        /// <summary>
        /// Takes the same short index as the other per-result getters. The direction comes back as
        /// a short, not as an enum.
        /// </summary>
        public short GetBarStringDirection(IntPtr hBarcode, short nBarCode)
        {
            return mtGetBarStringDirection(hBarcode, nBarCode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetConvertUPCEToEAN13(IntPtr hBarcode);

        public bool GetConvertUPCEToEAN13(IntPtr hBarcode)
        {
            return mtGetConvertUPCEToEAN13(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue);

        public bool SetConvertUPCEToEAN13(IntPtr hBarcode, bool bNewValue)
        {
            // Only the flag is forwarded here. Any effect on later results depends on the native
            // library, not on this wrapper.
            return mtSetConvertUPCEToEAN13(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCodeFromBitmapDump
            (IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath);

        /// <summary>
        /// Takes a file path as bytes, like ScanBarCode, with the same encoding and terminator
        /// rules. It calls its own export, mtScanBarCodeFromBitmapDump.
        /// </summary>
        public short ScanBarCodeFromBitmapDump
            (IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath)
        {
            return mtScanBarCodeFromBitmapDump(hBarcode, strFilePath);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetSkewTolerance(IntPtr hBarcode);

        public short GetSkewTolerance(IntPtr hBarcode)
        {
            return mtGetSkewTolerance(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetSkewTolerance(IntPtr hBarcode, short sNewValue);

        /// <summary>
        /// The tolerance is a plain short. A value above 32767 cannot be expressed and wraps if
        /// cast down from an int.
        /// </summary>
        public short SetSkewTolerance(IntPtr hBarcode, short sNewValue)
        {
            return mtSetSkewTolerance(hBarcode, sNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadCode25ni(IntPtr hBarcode);

        public bool GetReadCode25ni(IntPtr hBarcode)
        {
            return mtGetReadCode25ni(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadCode25ni(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Separate from SetReadCode25. Both flags live on the native side, and this class does not
        /// tie them together.
        /// </summary>
        public bool SetReadCode25ni(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadCode25ni(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetPhotometric(IntPtr hBarcode, bool bPhotometric);

        /// <summary>
        /// bPhotometric uses the default 4-byte bool marshalling, the same as every other bool
        /// parameter in this class.
        /// </summary>
        public bool SetPhotometric(IntPtr hBarcode, bool bPhotometric)
        {
            return mtSetPhotometric(hBarcode, bPhotometric);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetPhotometric(IntPtr hBarcode);

        public bool GetPhotometric(IntPtr hBarcode)
        {
            return mtGetPhotometric(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Forwards the flag unchanged. Whether repeated values appear among the results is decided
        /// by the native library, not filtered here.
        /// </summary>
        public bool SetAllowDuplicateValues(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetAllowDuplicateValues(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetAllowDuplicateValues(IntPtr hBarcode);

        public bool GetAllowDuplicateValues(IntPtr hBarcode)
        {
            return mtGetAllowDuplicateValues(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetDespeckle(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Returns the native bool exactly as the setter export reports it.
        /// </summary>
        public bool SetDespeckle(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetDespeckle(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetDespeckle(IntPtr hBarcode);

        public bool GetDespeckle(IntPtr hBarcode)
        {
            return mtGetDespeckle(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMinSeparation(IntPtr hBarcode);

        public short GetMinSeparation(IntPtr hBarcode)
        {
            return mtGetMinSeparation(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMinSeparation(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// Any short is accepted and forwarded. Zero and negative separations are not rejected in
        /// managed code.
        /// </summary>
        public short SetMinSeparation(IntPtr hBarcode, short nNewValue)
        {
            return mtSetMinSeparation(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetBarStringQualityScore(IntPtr hBarcode, short nBarcode);

        /// <summary>
        /// Takes a short result index like GetBarStringPage. The score comes back as a short that
        /// the wrapper does not scale or check.
        /// </summary>
        public short GetBarStringQualityScore(IntPtr hBarcode, short nBarcode)
        {
            return mtGetBarStringQualityScore(hBarcode, nBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetExtendedCode39(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The extended Code 39 flag is one of several Code 39 options, each reached through its
        /// own export. Setting one does not set the others here.
        /// </summary>
        public bool SetExtendedCode39(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetExtendedCode39(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetExtendedCode39(IntPtr hBarcode);

        public bool GetExtendedCode39(IntPtr hBarcode)
        {
            return mtGetExtendedCode39(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetCode39Checksum(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Forwards the checksum flag. The wrapper does not validate or strip any check characters
        /// itself.
        /// </summary>
        public bool SetCode39Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode39Checksum(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetCode39Checksum(IntPtr hBarcode);

        public bool GetCode39Checksum(IntPtr hBarcode)
        {
            return mtGetCode39Checksum(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetErrorCorrection(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// A plain bool pass-through. The native result is returned without comparison to
        /// bNewValue.
        /// </summary>
        public bool SetErrorCorrection(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetErrorCorrection(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetErrorCorrection(IntPtr hBarcode);

        public bool GetErrorCorrection(IntPtr hBarcode)
        {
            return mtGetErrorCorrection(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadNumeric(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Forwards the flag and returns the native bool, with no managed caching.
        /// </summary>
        public bool SetReadNumeric(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadNumeric(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadNumeric(IntPtr hBarcode);

        public bool GetReadNumeric(IntPtr hBarcode)
        {
            return mtGetReadNumeric(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtSetPattern
            (IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        /// <summary>
        /// The pattern goes out as bytes under the same LPArray rules as the path setters. The
        /// result is a raw IntPtr that the wrapper does not read.
        /// </summary>
        public IntPtr SetPattern
            (IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetPattern(hBarcode, lpszNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtGetPattern(IntPtr hBarcode);

        public IntPtr GetPattern(IntPtr hBarcode)
        {
            return mtGetPattern(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPdfBpp(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// These PDF options still reach the native library even though canProcessPDF reports
        /// false. Callers that check that flag may never use them.
        /// </summary>
        public short SetPdfBpp(IntPtr hBarcode, short nNewValue)
        {
            return mtSetPdfBpp(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPdfBpp(IntPtr hBarcode);

        public short GetPdfBpp(IntPtr hBarcode)
        {
            return mtGetPdfBpp(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPdfDpi(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// The value is a short, so a resolution above 32767 wraps when cast down from an int. For
        /// example, (short)40000 arrives as -25536.
        /// </summary>
        public short SetPdfDpi(IntPtr hBarcode, short nNewValue)
        {
            return mtSetPdfDpi(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPdfDpi(IntPtr hBarcode);

        public short GetPdfDpi(IntPtr hBarcode)
        {
            return mtGetPdfDpi(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// Forwards the width as a short with no lower bound enforced in managed code.
        /// </summary>
        public short SetMinSpaceBarWidth(IntPtr hBarcode, short nNewValue)
        {
            return mtSetMinSpaceBarWidth(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMinSpaceBarWidth(IntPtr hBarcode);

        public short GetMinSpaceBarWidth(IntPtr hBarcode)
        {
            return mtGetMinSpaceBarWidth(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadPDF417(IntPtr hBarcode);

        public bool GetReadPDF417(IntPtr hBarcode)
        {
            return mtGetReadPDF417(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadPDF417(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// The PDF417 and MicroPDF417 flags are separate exports. Turning on one through this class
        /// does not turn on the other.
        /// </summary>
        public bool SetReadPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadPDF417(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadMicroPDF417(IntPtr hBarcode);

        public bool GetReadMicroPDF417(IntPtr hBarcode)
        {
            return mtGetReadMicroPDF417(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadMicroPDF417(IntPtr hBarcode, bool bNewValue);

        public bool SetReadMicroPDF417(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadMicroPDF417(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetMedianFilter(IntPtr hBarcode);

        public bool GetMedianFilter(IntPtr hBarcode)
        {
            return mtGetMedianFilter(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetMedianFilter(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Forwards the flag. GetMedianFilterBias and SetMedianFilterBias further down are
        /// independent exports and are not adjusted by this call.
        /// </summary>
        public bool SetMedianFilter(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetMedianFilter(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtSaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        /// <summary>
        /// filePath is pinned and passed as a pointer for the duration of the call only. The int
        /// result is returned unchanged and raises no exception.
        /// </summary>
        public int SaveResults(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
        {
            return mtSaveResults(hBarcode, filePath);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtLoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent);

        /// <summary>
        /// Two inputs cross the boundary: the path bytes as a pointer, and silent as a 4-byte bool.
        /// The int result is handed back without interpretation.
        /// </summary>
        public int LoadXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent)
        {
            return mtLoadXMLSettings(hBarcode, filePath, silent);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);

        /// <summary>
        /// Mirrors LoadXMLSettings without the silent flag. The path follows the same byte encoding
        /// rules.
        /// </summary>
        public int ExportXMLSettings(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath)
        {
            return mtExportXMLSettings(hBarcode, filePath);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtProcessXML(
            IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath,
            bool silent);

        /// <summary>
        /// inputFilePath and outputFilePath are pinned independently for the call, and each needs
        /// its own encoding and terminator. Passing the same array for both is not prevented here.
        /// </summary>
        public int ProcessXML(
            IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath,
            bool silent)
        {
            return mtProcessXML(hBarcode, inputFilePath, outputFilePath, silent);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetCode25Checksum(IntPtr hBarcode);

        public bool GetCode25Checksum(IntPtr hBarcode)
        {
            return mtGetCode25Checksum(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetCode25Checksum(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Forwards the Code 2 of 5 checksum flag, separate from the Code 39 checksum export above.
        /// </summary>
        public bool SetCode25Checksum(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetCode25Checksum(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetEncoding(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// The encoding is a short whose values carry no meaning in this class. The wrapper passes
        /// it on exactly as given.
        /// </summary>
        public short SetEncoding(IntPtr hBarcode, short nNewValue)
        {
            return mtSetEncoding(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetEncoding(IntPtr hBarcode);

        public short GetEncoding(IntPtr hBarcode)
        {
            return mtGetEncoding(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetGammaCorrection(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// Gamma correction is set as a short, so fractional values cannot be expressed through
        /// this signature.
        /// </summary>
        public short SetGammaCorrection(IntPtr hBarcode, short nNewValue)
        {
            return mtSetGammaCorrection(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetGammaCorrection(IntPtr hBarcode);

        public short GetGammaCorrection(IntPtr hBarcode)
        {
            return mtGetGammaCorrection(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetSkewLineJump(IntPtr hBarcode, short nNewValue);

        /// <summary>
        /// A separate export from SetLineJump and SetFastScanLineJump. Each of the three values is
        /// set independently.
        /// </summary>
        public short SetSkewLineJump(IntPtr hBarcode, short nNewValue)
        {
            return mtSetSkewLineJump(hBarcode, nNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetSkewLineJump(IntPtr hBarcode);

        public short GetSkewLineJump(IntPtr hBarcode)
        {
            return mtGetSkewLineJump(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadDataMatrix(IntPtr hBarcode);

        public bool GetReadDataMatrix(IntPtr hBarcode)
        {
            return mtGetReadDataMatrix(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadDataMatrix(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Forwards the DataMatrix flag. The QR Code and DataBar flags below follow the same
        /// pattern, each through its own pair of exports.
        /// </summary>
        public bool SetReadDataMatrix(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadDataMatrix(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadQRCode(IntPtr hBarcode);

        public bool GetReadQRCode(IntPtr hBarcode)
        {
            return mtGetReadQRCode(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadQRCode(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Returns the native bool exactly as reported. Nothing in managed code records the new
        /// state.
        /// </summary>
        public bool SetReadQRCode(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadQRCode(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadDatabar(IntPtr hBarcode);

        public bool GetReadDatabar(IntPtr hBarcode)
        {
            return mtGetReadDatabar(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadDatabar(IntPtr hBarcode, bool bNewValue);

        /// <summary>
        /// Only the on or off flag is set here. GetDatabarOptions and SetDatabarOptions below carry
        /// further DataBar settings as a short.
        /// </summary>
        public bool SetReadDatabar(IntPtr hBarcode, bool bNewValue)
        {
            return mtSetReadDatabar(hBarcode, bNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetColorProcessingLevel(IntPtr hBarcode);

        public short GetColorProcessingLevel(IntPtr hBarcode)
        {
            return mtGetColorProcessingLevel(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetColorProcessingLevel(IntPtr hBarcode, short value);

        /// <summary>
        /// The level is forwarded as a short without a range check.
        /// </summary>
        public short SetColorProcessingLevel(IntPtr hBarcode, short value)
        {
            return mtSetColorProcessingLevel(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetDatabarOptions(IntPtr hBarcode);

        public short GetDatabarOptions(IntPtr hBarcode)
        {
            return mtGetDatabarOptions(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetDatabarOptions(IntPtr hBarcode, short value);

        /// <summary>
        /// The options value is a single short. Combining several options into it, if the native
        /// side reads it that way, is up to the caller.
        /// </summary>
        public short SetDatabarOptions(IntPtr hBarcode, short value)
        {
            return mtSetDatabarOptions(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetPdfImageOnly(IntPtr hBarcode);

        public bool GetPdfImageOnly(IntPtr hBarcode)
        {
            return mtGetPdfImageOnly(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetPdfImageOnly(IntPtr hBarcode, bool value);

        /// <summary>
        /// Another PDF setting forwarded regardless of canProcessPDF returning false.
        /// </summary>
        public bool SetPdfImageOnly(IntPtr hBarcode, bool value)
        {
            return mtSetPdfImageOnly(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadCode93(IntPtr hBarcode);

        public bool GetReadCode93(IntPtr hBarcode)
        {
            return mtGetReadCode93(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadCode93(IntPtr hBarcode, bool value);

        /// <summary>
        /// Forwards the Code 93 flag and returns the native bool unchanged.
        /// </summary>
        public bool SetReadCode93(IntPtr hBarcode, bool value)
        {
            return mtSetReadCode93(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPdfImageExtractOptions(
            IntPtr hBarcode);

        public short GetPdfImageExtractOptions(IntPtr hBarcode)
        {
            return mtGetPdfImageExtractOptions(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPdfImageExtractOptions(IntPtr hBarcode, short value);

        /// <summary>
        /// The extract options value is a short passed straight through. The raster options setter
        /// below is a separate export with its own value.
        /// </summary>
        public short SetPdfImageExtractOptions(IntPtr hBarcode, short value)
        {
            return mtSetPdfImageExtractOptions(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPdfImageRasterOptions(IntPtr hBarcode);

        public short GetPdfImageRasterOptions(IntPtr hBarcode)
        {
            return mtGetPdfImageRasterOptions(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPdfImageRasterOptions(IntPtr hBarcode, short value);

        /// <summary>
        /// Forwards value unchanged. This class does not check it against the extract options.
        /// </summary>
        public short SetPdfImageRasterOptions(IntPtr hBarcode, short value)
        {
            return mtSetPdfImageRasterOptions(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int getFunctionalityLevel();

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetLastError(IntPtr hBarcode);

        /// <summary>
        /// This is a native export returning an int, not Marshal.GetLastWin32Error. The DllImport
        /// declarations here do not set SetLastError, so the runtime captures no OS error after
        /// these calls. This export is the only error channel this class offers.
        /// </summary>
        public int GetLastError(IntPtr hBarcode)
        {
            return mtGetLastError(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetLastWarning(IntPtr hBarcode);

        /// <summary>
        /// Reads the warning value from its own export. Calling it does not read or change what
        /// GetLastError reports in managed code.
        /// </summary>
        public int GetLastWarning(IntPtr hBarcode)
        {
            return mtGetLastWarning(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetLastWinError(IntPtr hBarcode);

        /// <summary>
        /// Despite the name, this is an ordinary export call returning an int. It does not read
        /// errno or the value Marshal.GetLastWin32Error would give.
        /// </summary>
        public int GetLastWinError(IntPtr hBarcode)
        {
            return mtGetLastWinError(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetUseFastScan(IntPtr hBarcode);

        public bool GetUseFastScan(IntPtr hBarcode)
        {
            return mtGetUseFastScan(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetUseFastScan(IntPtr hBarcode, bool value);

        /// <summary>
        /// Forwards the fast scan flag. The line jump used with it is set separately through
        /// SetFastScanLineJump.
        /// </summary>
        public bool SetUseFastScan(IntPtr hBarcode, bool value)
        {
            return mtSetUseFastScan(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetBarcodesAtTopOfPage(IntPtr hBarcode);

        public bool GetBarcodesAtTopOfPage(IntPtr hBarcode)
        {
            return mtGetBarcodesAtTopOfPage(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetBarcodesAtTopOfPage(IntPtr hBarcode, bool value);

        /// <summary>
        /// Returns the native bool as reported, with no managed record kept.
        /// </summary>
        public bool SetBarcodesAtTopOfPage(IntPtr hBarcode, bool value)
        {
            return mtSetBarcodesAtTopOfPage(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetFastScanLineJump(IntPtr hBarcode);

        public short GetFastScanLineJump(IntPtr hBarcode)
        {
            return mtGetFastScanLineJump(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetFastScanLineJump(IntPtr hBarcode, short value);

        /// <summary>
        /// A short pass-through, independent of SetLineJump and SetSkewLineJump.
        /// </summary>
        public short SetFastScanLineJump(IntPtr hBarcode, short value)
        {
            return mtSetFastScanLineJump(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMaxBarcodesPerPage(IntPtr hBarcode);

        public short GetMaxBarcodesPerPage(IntPtr hBarcode)
        {
            return mtGetMaxBarcodesPerPage(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMaxBarcodesPerPage(IntPtr hBarcode, short value);

        /// <summary>
        /// The limit is a short, so at most 32767 can be requested. Zero and negatives are
        /// forwarded without a check.
        /// </summary>
        public short SetMaxBarcodesPerPage(IntPtr hBarcode, short value)
        {
            return mtSetMaxBarcodesPerPage(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetSkewedDatamatrix(IntPtr hBarcode);

        public bool GetSkewedDatamatrix(IntPtr hBarcode)
        {
            return mtGetSkewedDatamatrix(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetSkewedDatamatrix(IntPtr hBarcode, bool value);

        /// <summary>
        /// Forwards the flag to mtSetSkewedDatamatrix. GetSkewedLinear and SetSkewedLinear below
        /// are a separate pair.
        /// </summary>
        public bool SetSkewedDatamatrix(IntPtr hBarcode, bool value)
        {
            return mtSetSkewedDatamatrix(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtGetTimeOut(IntPtr hBarcode);

        /// <summary>
        /// Unlike most numeric settings here, the timeout is a 32-bit int. Values well beyond 32767
        /// pass through without wrapping.
        /// </summary>
        public int GetTimeOut(IntPtr hBarcode)
        {
            return mtGetTimeOut(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern int mtSetTimeOut(IntPtr hBarcode, int value);

        /// <summary>
        /// Forwards value as an int and returns the native int. No unit conversion or range check
        /// happens here.
        /// </summary>
        public int SetTimeOut(IntPtr hBarcode, int value)
        {
            return mtSetTimeOut(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetSkewedLinear(IntPtr hBarcode);

        public bool GetSkewedLinear(IntPtr hBarcode)
        {
            return mtGetSkewedLinear(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetSkewedLinear(IntPtr hBarcode, bool value);

        public bool SetSkewedLinear(IntPtr hBarcode, bool value)
        {
            return mtSetSkewedLinear(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetReportUnreadBarcodes(IntPtr hBarcode);

        /// <summary>
        /// Returns a short, not a bool, so callers must compare it as a number. The wrapper does
        /// not collapse it to true or false.
        /// </summary>
        public short GetReportUnreadBarcodes(IntPtr hBarcode)
        {
            return mtGetReportUnreadBarcodes(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetReportUnreadBarcodes(IntPtr hBarcode, short value);

        public short SetReportUnreadBarcodes(IntPtr hBarcode, short value)
        {
            return mtSetReportUnreadBarcodes(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetShowCodabarStartStop(IntPtr hBarcode);

        /// <summary>
        /// A short, while the similarly named GetShowCheckDigit returns a bool. The two options
        /// cannot be handled by the same code path without a conversion.
        /// </summary>
        public short GetShowCodabarStartStop(IntPtr hBarcode)
        {
            return mtGetShowCodabarStartStop(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetShowCodabarStartStop(IntPtr hBarcode, short value);

        public short SetShowCodabarStartStop(IntPtr hBarcode, short value)
        {
            return mtSetShowCodabarStartStop(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetProgress(IntPtr hBarcode);

        /// <summary>
        /// Each call reads the current value from the native export. The wrapper does no polling or
        /// waiting of its own.
        /// </summary>
        public short GetProgress(IntPtr hBarcode)
        {
            return mtGetProgress(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);

        /// <summary>
        /// The file bytes are pinned only while this call runs and are released when it returns.
        /// Anything the native side needs from them after that is not kept alive by this wrapper.
        /// </summary>
        public short ScanBarCodeInBackground(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file)
        {
            return mtScanBarCodeInBackground(hBarcode, file);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds);

        /// <summary>
        /// The timeout is a 32-bit int of milliseconds, so 5000 asks for a five-second wait. The
        /// call blocks for as long as the native export does, with no managed timeout around it.
        /// </summary>
        public short ScanBarCodeWait(IntPtr hBarcode, int dwMilliSeconds)
        {
            return mtScanBarCodeWait(hBarcode, dwMilliSeconds);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetBarCodeCount(IntPtr hBarcode);

        /// <summary>
        /// The count is a short, which matches the short index taken by GetBarString, GetBarStringA
        /// and the other per-result getters. A loop over the results can use a short counter.
        /// </summary>
        public short GetBarCodeCount(IntPtr hBarcode)
        {
            return mtGetBarCodeCount(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCodeAbort(IntPtr hBarcode);

        /// <summary>
        /// Forwards straight to the native export. There is no managed cancellation token or flag
        /// involved.
        /// </summary>
        public short ScanBarCodeAbort(IntPtr hBarcode)
        {
            return mtScanBarCodeAbort(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetScanExitCode(IntPtr hBarcode);

        /// <summary>
        /// Returns the native short unread. The wrapper does not map it to an exception or an enum.
        /// </summary>
        public short GetScanExitCode(IntPtr hBarcode)
        {
            return mtGetScanExitCode(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMaxThreads(IntPtr hBarcode);

        public short GetMaxThreads(IntPtr hBarcode)
        {
            return mtGetMaxThreads(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMaxThreads(IntPtr hBarcode, short value);

        /// <summary>
        /// The thread limit is a short forwarded as is. This class starts no threads of its own.
        /// </summary>
        public short SetMaxThreads(IntPtr hBarcode, short value)
        {
            return mtSetMaxThreads(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetRotateBy45IfNoBarcode(IntPtr hBarcode);

        public bool GetRotateBy45IfNoBarcode(IntPtr hBarcode)
        {
            return mtGetRotateBy45IfNoBarcode(hBarcode);
        }

        /// <summary>
        /// From here to GetUseRunCache the getters are declared as one block, and their setters
        /// follow as a second block starting with SetRotateBy45IfNoBarcode. When adding an option,
        /// check both blocks for its pair.
        /// </summary>
        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetCode128DebugMode(IntPtr hBarcode);

        public short GetCode128DebugMode(IntPtr hBarcode)
        {
            return mtGetCode128DebugMode(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetCode128Lenient(IntPtr hBarcode);

        /// <summary>
        /// Returns the native bool. The matching setter is SetCode128Lenient in the setter block
        /// that follows.
        /// </summary>
        public bool GetCode128Lenient(IntPtr hBarcode)
        {
            return mtGetCode128Lenient(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetCode128SearchLevel(IntPtr hBarcode);

        public short GetCode128SearchLevel(IntPtr hBarcode)
        {
            return mtGetCode128SearchLevel(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetMedianFilterBias(IntPtr hBarcode);

        /// <summary>
        /// The bias is a short and is separate from the median filter on or off flag.
        /// </summary>
        public short GetMedianFilterBias(IntPtr hBarcode)
        {
            return mtGetMedianFilterBias(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetPdf417Debug(IntPtr hBarcode);

        public bool GetPdf417Debug(IntPtr hBarcode)
        {
            return mtGetPdf417Debug(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPdf417ChannelMode(IntPtr hBarcode);

        /// <summary>
        /// Returns the channel mode as a short without interpretation.
        /// </summary>
        public short GetPdf417ChannelMode(IntPtr hBarcode)
        {
            return mtGetPdf417ChannelMode(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPdfLocking(IntPtr hBarcode);

        public short GetPdfLocking(IntPtr hBarcode)
        {
            return mtGetPdfLocking(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetQrCodeReadInverted(IntPtr hBarcode);

        /// <summary>
        /// A bool getter whose setter, SetQrCodeReadInverted, sits in the setter block below.
        /// </summary>
        public bool GetQrCodeReadInverted(IntPtr hBarcode)
        {
            return mtGetQrCodeReadInverted(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetQuotedPrintableCharSet(IntPtr hBarcode);

        public short GetQuotedPrintableCharSet(IntPtr hBarcode)
        {
            return mtGetQuotedPrintableCharSet(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetWeightLongerBarcodes(IntPtr hBarcode);

        public bool GetWeightLongerBarcodes(IntPtr hBarcode)
        {
            return mtGetWeightLongerBarcodes(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetCode39MaxRatioPcnt(IntPtr hBarcode);

        /// <summary>
        /// The ratio is read as a short. The wrapper applies no scaling to it.
        /// </summary>
        public short GetCode39MaxRatioPcnt(IntPtr hBarcode)
        {
            return mtGetCode39MaxRatioPcnt(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetDataMatrixFinderGapTolerance(IntPtr hBarcode);

        public short GetDataMatrixFinderGapTolerance(IntPtr hBarcode)
        {
            return mtGetDataMatrixFinderGapTolerance(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetDataMatrixAutoUTF8(IntPtr hBarcode);

        public bool GetDataMatrixAutoUTF8(IntPtr hBarcode)
        {
            return mtGetDataMatrixAutoUTF8(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetPatchCodeMinOccurrence(IntPtr hBarcode);

        /// <summary>
        /// A separate minimum from GetMinOccurrence. Each is read from its own export.
        /// </summary>
        public short GetPatchCodeMinOccurrence(IntPtr hBarcode)
        {
            return mtGetPatchCodeMinOccurrence(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetPdf417AutoUTF8(IntPtr hBarcode);

        public bool GetPdf417AutoUTF8(IntPtr hBarcode)
        {
            return mtGetPdf417AutoUTF8(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetPdf417MacroEscapeBackslash(IntPtr hBarcode);

        public bool GetPdf417MacroEscapeBackslash(IntPtr hBarcode)
        {
            return mtGetPdf417MacroEscapeBackslash(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetQRCodeAutoUTF8(IntPtr hBarcode);

        public bool GetQRCodeAutoUTF8(IntPtr hBarcode)
        {
            return mtGetQRCodeAutoUTF8(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetQRCodeAutoMedianFilter(IntPtr hBarcode);

        /// <summary>
        /// A short, even though the similarly named AutoUTF8 options are bools.
        /// </summary>
        public short GetQRCodeAutoMedianFilter(IntPtr hBarcode)
        {
            return mtGetQRCodeAutoMedianFilter(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetUseOldCode128Algorithm(IntPtr hBarcode);

        public bool GetUseOldCode128Algorithm(IntPtr hBarcode)
        {
            return mtGetUseOldCode128Algorithm(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetUseRunCache(IntPtr hBarcode);

        public bool GetUseRunCache(IntPtr hBarcode)
        {
            return mtGetUseRunCache(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value);

        /// <summary>
        /// The first of the setters paired with the getter block above. Like the others, it
        /// forwards a 4-byte bool and returns the native result.
        /// </summary>
        public bool SetRotateBy45IfNoBarcode(IntPtr hBarcode, bool value)
        {
            return mtSetRotateBy45IfNoBarcode(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetCode128DebugMode(IntPtr hBarcode, short value);

        public short SetCode128DebugMode(IntPtr hBarcode, short value)
        {
            // Takes a short, matching the short returned by GetCode128DebugMode.
            return mtSetCode128DebugMode(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetCode128Lenient(IntPtr hBarcode, bool value);

        public bool SetCode128Lenient(IntPtr hBarcode, bool value)
        {
            return mtSetCode128Lenient(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetCode128SearchLevel(IntPtr hBarcode, short value);

        public short SetCode128SearchLevel(IntPtr hBarcode, short value)
        {
            // The search level is forwarded as a short. A separate export handles the DataMatrix
            // search level.
            return mtSetCode128SearchLevel(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetMedianFilterBias(IntPtr hBarcode, short value);

        public short SetMedianFilterBias(IntPtr hBarcode, short value)
        {
            return mtSetMedianFilterBias(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetPdf417Debug(IntPtr hBarcode, bool value);

        public bool SetPdf417Debug(IntPtr hBarcode, bool value)
        {
            // Forwards the debug flag. No logging or output happens in managed code.
            return mtSetPdf417Debug(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPdf417ChannelMode(IntPtr hBarcode, short value);

        public short SetPdf417ChannelMode(IntPtr hBarcode, short value)
        {
            return mtSetPdf417ChannelMode(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPdfLocking(IntPtr hBarcode, short value);

        public short SetPdfLocking(IntPtr hBarcode, short value)
        {
            // The locking value is a short passed straight through.
            return mtSetPdfLocking(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetQrCodeReadInverted(IntPtr hBarcode, bool value);

        public bool SetQrCodeReadInverted(IntPtr hBarcode, bool value)
        {
            return mtSetQrCodeReadInverted(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetQuotedPrintableCharSet(IntPtr hBarcode, short value);

        public short SetQuotedPrintableCharSet(IntPtr hBarcode, short value)
        {
            // The character set is selected by a short whose meaning is not defined in this class.
            return mtSetQuotedPrintableCharSet(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetWeightLongerBarcodes(IntPtr hBarcode, bool value);

        public bool SetWeightLongerBarcodes(IntPtr hBarcode, bool value)
        {
            return mtSetWeightLongerBarcodes(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetCode39MaxRatioPcnt(IntPtr hBarcode, short value);

        public short SetCode39MaxRatioPcnt(IntPtr hBarcode, short value)
        {
            // Forwards the value as a short, with no check that it is within 0 to 100.
            return mtSetCode39MaxRatioPcnt(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value);

        public short SetDataMatrixFinderGapTolerance(IntPtr hBarcode, short value)
        {
            // Accepts any short, including negatives, without a check here.
            return mtSetDataMatrixFinderGapTolerance(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetDataMatrixAutoUTF8(IntPtr hBarcode, bool value);

        public bool SetDataMatrixAutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetDataMatrixAutoUTF8(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetPatchCodeMinOccurrence(IntPtr hBarcode, short value);

        public short SetPatchCodeMinOccurrence(IntPtr hBarcode, short value)
        {
            return mtSetPatchCodeMinOccurrence(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetPdf417AutoUTF8(IntPtr hBarcode, bool value);

        public bool SetPdf417AutoUTF8(IntPtr hBarcode, bool value)
        {
            // Each AutoUTF8 setter, for PDF417, DataMatrix and QR Code, is a separate export.
            // Setting one leaves the others as they were.
            return mtSetPdf417AutoUTF8(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value);

        public bool SetPdf417MacroEscapeBackslash(IntPtr hBarcode, bool value)
        {
            return mtSetPdf417MacroEscapeBackslash(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetQRCodeAutoUTF8(IntPtr hBarcode, bool value);

        public bool SetQRCodeAutoUTF8(IntPtr hBarcode, bool value)
        {
            return mtSetQRCodeAutoUTF8(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetQRCodeAutoMedianFilter(IntPtr hBarcode, short value);

        public short SetQRCodeAutoMedianFilter(IntPtr hBarcode, short value)
        {
            // Takes a short, matching GetQRCodeAutoMedianFilter, instead of the bool used by
            // SetMedianFilter.
            return mtSetQRCodeAutoMedianFilter(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetUseOldCode128Algorithm(IntPtr hBarcode, bool value);

        public bool SetUseOldCode128Algorithm(IntPtr hBarcode, bool value)
        {
            return mtSetUseOldCode128Algorithm(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetUseRunCache(IntPtr hBarcode, bool value);

        public bool SetUseRunCache(IntPtr hBarcode, bool value)
        {
            // Forwards the flag and returns the native bool unchanged.
            return mtSetUseRunCache(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetDeskewMode(IntPtr hBarcode, short value);

        public short SetDeskewMode(IntPtr hBarcode, short value)
        {
            // The deskew mode is a short forwarded without validation.
            return mtSetDeskewMode(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetDeskewMode(IntPtr hBarcode);

        public short GetDeskewMode(IntPtr hBarcode)
        {
            return mtGetDeskewMode(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtSetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);

        /// <summary>
        /// Sends the password bytes as a bare pointer under the same LPArray rules as the path
        /// setters. The IntPtr result is not read.
        /// </summary>
        public IntPtr SetPdfPassword(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue)
        {
            return mtSetPdfPassword(hBarcode, lpszNewValue);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern IntPtr mtGetPdfPassword(IntPtr hBarcode);

        /// <summary>
        /// Returns the native pointer unconverted. The caller has to check it for zero and marshal
        /// it as with the other IntPtr getters.
        /// </summary>
        public IntPtr GetPdfPassword(IntPtr hBarcode)
        {
            return mtGetPdfPassword(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetDataMatrixSearchLevel(IntPtr hBarcode, short value);

        public short SetDataMatrixSearchLevel(IntPtr hBarcode, short value)
        {
            return mtSetDataMatrixSearchLevel(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetDataMatrixSearchLevel(IntPtr hBarcode);

        public short GetDataMatrixSearchLevel(IntPtr hBarcode)
        {
            return mtGetDataMatrixSearchLevel(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetDataMatrixRectangleSupport(IntPtr hBarcode, short value);

        /// <summary>
        /// A short, not a bool, so values other than zero and one pass through unchanged.
        /// </summary>
        public short SetDataMatrixRectangleSupport(IntPtr hBarcode, short value)
        {
            return mtSetDataMatrixRectangleSupport(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetDataMatrixRectangleSupport(IntPtr hBarcode);

        public short GetDataMatrixRectangleSupport(IntPtr hBarcode)
        {
            return mtGetDataMatrixRectangleSupport(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetReadEAN13Supplemental(IntPtr hBarcode, bool value);

        /// <summary>
        /// Forwards the supplemental flag separately from SetReadEAN13. Each is its own export.
        /// </summary>
        public bool SetReadEAN13Supplemental(IntPtr hBarcode, bool value)
        {
            return mtSetReadEAN13Supplemental(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetReadEAN13Supplemental(IntPtr hBarcode);

        public bool GetReadEAN13Supplemental(IntPtr hBarcode)
        {
            return mtGetReadEAN13Supplemental(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz);

        /// <summary>
        /// Unlike the path-based scans, the size goes out explicitly as sz, so the data can contain
        /// zero bytes. sz must not exceed data.Length; a 1024-byte array should be passed with sz
        /// of 1024 or less, since the marshaller does not compare them.
        /// </summary>
        public short ScanBarCodeFromString(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, uint sz)
        {
            return mtScanBarCodeFromString(hBarcode, data, sz);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetLineJumpA(IntPtr hBarcode);

        /// <summary>
        /// A separate export from GetLineJump. The two values are read independently and are not
        /// linked by this class.
        /// </summary>
        public short GetLineJumpA(IntPtr hBarcode)
        {
            return mtGetLineJumpA(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetLineJumpA(IntPtr hBarcode, short value);

        public short SetLineJumpA(IntPtr hBarcode, short value)
        {
            return mtSetLineJumpA(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtSetIndexBlankPages(IntPtr hBarcode, bool value);

        /// <summary>
        /// Forwards the flag that the blank-page getters further down relate to. No managed state
        /// is kept.
        /// </summary>
        public bool SetIndexBlankPages(IntPtr hBarcode, bool value)
        {
            return mtSetIndexBlankPages(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern bool mtGetIndexBlankPages(IntPtr hBarcode);

        public bool GetIndexBlankPages(IntPtr hBarcode)
        {
            return mtGetIndexBlankPages(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetBlankPageMargin(IntPtr hBarcode, short value);

        /// <summary>
        /// The margin is a short forwarded without a range check.
        /// </summary>
        public short SetBlankPageMargin(IntPtr hBarcode, short value)
        {
            return mtSetBlankPageMargin(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetBlankPageMargin(IntPtr hBarcode);

        public short GetBlankPageMargin(IntPtr hBarcode)
        {
            return mtGetBlankPageMargin(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetBlankPageCount(IntPtr hBarcode);

        /// <summary>
        /// The count comes back as a short, matching the short index that GetBlankPage takes.
        /// </summary>
        public short GetBlankPageCount(IntPtr hBarcode)
        {
            return mtGetBlankPageCount(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtSetBlankPageStandardDeviation(IntPtr hBarcode, short value);

        /// <summary>
        /// Forwards the value as a short. Fractional values cannot be expressed through this
        /// signature.
        /// </summary>
        public short SetBlankPageStandardDeviation(IntPtr hBarcode, short value)
        {
            return mtSetBlankPageStandardDeviation(hBarcode, value);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetBlankPageStandardDeviation(IntPtr hBarcode);

        public short GetBlankPageStandardDeviation(IntPtr hBarcode)
        {
            return mtGetBlankPageStandardDeviation(hBarcode);
        }

        [DllImportAttribute(zenrorioLibPath)]
        static extern short mtGetBlankPage(IntPtr hBarcode, short nBlankPage);

        /// <summary>
        /// Takes a short index and returns a short without interpretation. Any mapping from index
        /// to page is done by the native library.
        /// </summary>
        public short GetBlankPage(IntPtr hBarcode, short nBlankPage)
        {
            return mtGetBlankPage(hBarcode, nBlankPage);
        }
    }
}
