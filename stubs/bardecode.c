/*
 * Stand-in for the native recognition engine (libbardecode) that the BarcodeLibrary* classes
 * bind to. The real engine can't be had; this small library answers the mt* exports that
 * BarcodeReader reaches, handing decoding to zbar and image loading to MagickWand. It has no
 * PDF renderer (PDF input fails unless BarcodeReader converts it with the external tool), no
 * licence logic, and reads only what zbar reads.
 *
 * Error codes (mtGetLastError; a scan that fails returns the negative code):
 *   0  no error
 *   1  the file can't be opened, read or written (mtGetLastWinError holds the OS error number)
 *   2  not a readable image
 *   3  unsupported bitmap depth
 *   4  result index out of range
 *   5  a background scan is already running on this handle
 *   6  PDF input: the stand-in has no PDFium
 * Warning (mtGetLastWarning): 1, a page of a multi-page input could not be read while others were.
 *
 * XML format, the stand-in's own:
 *   Settings: one element per setting of the table below, named as the setting, its value as
 *   text (numbers as decimal, flags as 0 or 1, strings escaped), in a <Settings> root, for
 *   example <MinLength>6</MinLength>; </> may close an element. mtLoadXMLSettings takes a file
 *   path, or an inline fragment when its argument starts with '<'; unknown elements are skipped.
 *   Results: <Results> holds one <Barcode> per result with Text, Type, Page, Tlx, Tly, Brx, Bry,
 *   Direction and QualityScore. mtProcessXML reads settings and one or more <File>path</File>
 *   from its input, scans each file in turn and writes all results so, each <Barcode> also
 *   naming its File (a value found again in another file is not a duplicate).
 */
#include <errno.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <wand/MagickWand.h>
#include <zbar.h>

enum { E_OPEN = 1, E_IMAGE, E_DEPTH, E_INDEX, E_BUSY, E_PDF };
enum { W_PAGE = 1 };

/* The settings: name, kind, default. Each gets an mtGet and an mtSet export. */
#define SETTINGS(X) \
    X(AllowDuplicateValues, FLAG, 0) \
    X(BarcodesAtTopOfPage, FLAG, 0) \
    X(Code128DebugMode, SHORT, 0) \
    X(Code128Lenient, FLAG, 0) \
    X(Code128SearchLevel, SHORT, 0) \
    X(Code25Checksum, FLAG, 0) \
    X(Code39Checksum, FLAG, 0) \
    X(Code39MaxRatioPcnt, SHORT, 0) \
    X(Code39NeedStartStop, FLAG, 0) \
    X(ColorProcessingLevel, SHORT, 0) \
    X(ColorThreshold, SHORT, 0) \
    X(ConvertUPCEToEAN13, FLAG, 0) \
    X(DataMatrixAutoUTF8, FLAG, 0) \
    X(DataMatrixFinderGapTolerance, SHORT, 0) \
    X(DataMatrixRectangleSupport, SHORT, 0) \
    X(DataMatrixSearchLevel, SHORT, 0) \
    X(DatabarOptions, SHORT, 0) \
    X(DeskewMode, SHORT, 0) \
    X(Despeckle, FLAG, 0) \
    X(Encoding, SHORT, 0) \
    X(ErrorCorrection, FLAG, 0) \
    X(ExtendedCode39, FLAG, 0) \
    X(FastScanLineJump, SHORT, 0) \
    X(GammaCorrection, SHORT, 0) \
    X(LineJump, SHORT, 0) \
    X(MaxBarcodesPerPage, SHORT, 0) \
    X(MaxLength, SHORT, 999) \
    X(MaxThreads, SHORT, 0) \
    X(MedianFilter, FLAG, 0) \
    X(MedianFilterBias, SHORT, 0) \
    X(MinLength, SHORT, 0) \
    X(MinOccurrence, SHORT, 0) \
    X(MinSeparation, SHORT, 0) \
    X(MinSpaceBarWidth, SHORT, 0) \
    X(MultipleRead, FLAG, 1) \
    X(NoiseReduction, SHORT, 0) \
    X(PageNo, SHORT, 0) \
    X(PatchCodeMinOccurrence, SHORT, 0) \
    X(Pattern, TEXT, 0) \
    X(Pdf417AutoUTF8, FLAG, 0) \
    X(Pdf417ChannelMode, SHORT, 0) \
    X(Pdf417Debug, FLAG, 0) \
    X(Pdf417MacroEscapeBackslash, FLAG, 0) \
    X(PdfBpp, SHORT, 8) \
    X(PdfDpi, SHORT, 300) \
    X(PdfImageExtractOptions, SHORT, 0) \
    X(PdfImageOnly, FLAG, 0) \
    X(PdfImageRasterOptions, SHORT, 0) \
    X(PdfLocking, SHORT, 0) \
    X(PdfPassword, TEXT, 0) \
    X(Photometric, FLAG, 0) \
    X(PrefOccurrence, SHORT, 0) \
    X(QRCodeAutoMedianFilter, SHORT, 0) \
    X(QRCodeAutoUTF8, FLAG, 0) \
    X(QrCodeReadInverted, FLAG, 0) \
    X(QuietZoneSize, SHORT, 0) \
    X(QuotedPrintableCharSet, SHORT, 0) \
    X(ReadCodabar, FLAG, 0) \
    X(ReadCode128, FLAG, 1) \
    X(ReadCode25, FLAG, 0) \
    X(ReadCode25ni, FLAG, 0) \
    X(ReadCode39, FLAG, 1) \
    X(ReadCode93, FLAG, 0) \
    X(ReadDataMatrix, FLAG, 0) \
    X(ReadDatabar, FLAG, 0) \
    X(ReadEAN13, FLAG, 1) \
    X(ReadEAN13Supplemental, FLAG, 0) \
    X(ReadEAN8, FLAG, 1) \
    X(ReadMicroPDF417, FLAG, 0) \
    X(ReadNumeric, FLAG, 0) \
    X(ReadPDF417, FLAG, 0) \
    X(ReadPatchCodes, FLAG, 0) \
    X(ReadQRCode, FLAG, 0) \
    X(ReadShortCode128, FLAG, 0) \
    X(ReadUPCA, FLAG, 1) \
    X(ReadUPCE, FLAG, 1) \
    X(ReportUnreadBarcodes, SHORT, 0) \
    X(RotateBy45IfNoBarcode, FLAG, 0) \
    X(ScanDirection, SHORT, 0) \
    X(ShortCode128MinLength, SHORT, 0) \
    X(ShowCheckDigit, FLAG, 0) \
    X(ShowCodabarStartStop, SHORT, 0) \
    X(SkewLineJump, SHORT, 0) \
    X(SkewTolerance, SHORT, 0) \
    X(SkewedDatamatrix, FLAG, 0) \
    X(SkewedLinear, FLAG, 0) \
    X(TifSplitMode, SHORT, 0) \
    X(TifSplitPath, TEXT, 0) \
    X(TimeOut, INT, 0) \
    X(UseFastScan, FLAG, 0) \
    X(UseOldCode128Algorithm, FLAG, 0) \
    X(UseOverSampling, FLAG, 0) \
    X(UseRunCache, FLAG, 0) \
    X(WeightLongerBarcodes, FLAG, 0)

/* Settings that only inline XML reaches: BarcodeReader sends both on its own. */
#define XML_ONLY_SETTINGS(X) \
    X(FilePathEncoding, SHORT, 0) \
    X(PdfiumPath, TEXT, 0)

#define ALL_SETTINGS(X) SETTINGS(X) XML_ONLY_SETTINGS(X)

enum kind { K_FLAG, K_SHORT, K_INT, K_TEXT };

#define SETTING_ID(name, kind, def) S_##name,
enum { ALL_SETTINGS(SETTING_ID) NSETTINGS };

#define SETTING_ROW(name, kind, def) { #name, K_##kind, def },
static const struct { const char *name; enum kind kind; long def; } settings[] = {
    ALL_SETTINGS(SETTING_ROW)
};

typedef struct {
    char *text;
    size_t length;
    const char *type;
    char *file;
    int page, tlx, tly, brx, bry;
    short direction, quality;
} result;

typedef struct {
    long value[NSETTINGS];
    char *text[NSETTINGS];
    char *license_key;
    int rect[4];
    short rect_mode;
    result *results;
    int count, capacity;
    int last_error, last_warning, last_win_error;
    int pages_done, pages_total, exit_code;
    int running, abort;
    const char *current_file;
    char *background_file;
    pthread_t thread;
    int joinable;
    pthread_mutex_t lock;
    pthread_cond_t ended;
} barcode;

static pthread_once_t magick_once = PTHREAD_ONCE_INIT;

static void magick_start(void)
{
    MagickWandGenesis();
}

static int fail(barcode *b, int code, int os_error)
{
    b->last_error = code;
    b->last_win_error = os_error;
    return -code;
}

static const char *set_text(barcode *b, int id, const char *value)
{
    free(b->text[id]);
    b->text[id] = strdup(value ? value : "");
    return b->text[id];
}

static void set_setting(barcode *b, int id, const char *value)
{
    switch (settings[id].kind) {
    case K_TEXT: set_text(b, id, value); break;
    case K_FLAG: b->value[id] = strtol(value, NULL, 10) != 0; break;
    case K_SHORT: b->value[id] = (short)strtol(value, NULL, 10); break;
    case K_INT: b->value[id] = (int)strtol(value, NULL, 10); break;
    }
}

#define ACCESSORS_FLAG(name) \
    int mtGet##name(void *h) { return (int)((barcode *)h)->value[S_##name]; } \
    int mtSet##name(void *h, int v) { return (int)(((barcode *)h)->value[S_##name] = v != 0); }
#define ACCESSORS_SHORT(name) \
    short mtGet##name(void *h) { return (short)((barcode *)h)->value[S_##name]; } \
    short mtSet##name(void *h, short v) { return (short)(((barcode *)h)->value[S_##name] = v); }
#define ACCESSORS_INT(name) \
    int mtGet##name(void *h) { return (int)((barcode *)h)->value[S_##name]; } \
    int mtSet##name(void *h, int v) { return (int)(((barcode *)h)->value[S_##name] = v); }
#define ACCESSORS_TEXT(name) \
    const char *mtGet##name(void *h) { return ((barcode *)h)->text[S_##name]; } \
    const char *mtSet##name(void *h, unsigned char *v) { return set_text(h, S_##name, (const char *)v); }
#define ACCESSORS(name, kind, def) ACCESSORS_##kind(name)
SETTINGS(ACCESSORS)

void *mtCreateBarcodeInstance(void)
{
    barcode *b = calloc(1, sizeof *b);
    int i;
    pthread_once(&magick_once, magick_start);
    for (i = 0; i < NSETTINGS; i++) {
        b->value[i] = settings[i].def;
        if (settings[i].kind == K_TEXT)
            set_text(b, i, "");
    }
    b->license_key = strdup("");
    pthread_mutex_init(&b->lock, NULL);
    pthread_cond_init(&b->ended, NULL);
    return b;
}

const char *mtSetLicenseKey(void *h, unsigned char *key)
{
    barcode *b = h;
    free(b->license_key);
    b->license_key = strdup(key ? (const char *)key : "");
    return b->license_key;
}

/* Results */

static void clear_results(barcode *b)
{
    int i;
    for (i = 0; i < b->count; i++) {
        free(b->results[i].text);
        free(b->results[i].file);
    }
    b->count = 0;
}

static int is_duplicate(barcode *b, const char *type, const char *text, size_t length)
{
    int i;
    for (i = 0; i < b->count; i++)
        if (strcmp(b->results[i].type, type) == 0 && b->results[i].length == length
            && memcmp(b->results[i].text, text, length) == 0
            && (!b->current_file || strcmp(b->results[i].file, b->current_file) == 0))
            return 1;
    return 0;
}

/* Keeps one zbar symbol found on a page whose crop starts at (x0, y0); returns 1 if kept. */
static int keep_symbol(barcode *b, const zbar_symbol_t *symbol, int page, int x0, int y0)
{
    const char *data = zbar_symbol_get_data(symbol);
    size_t length = zbar_symbol_get_data_length(symbol);
    const char *type = zbar_get_symbol_name(zbar_symbol_get_type(symbol));
    int orientation = zbar_symbol_get_orientation(symbol);
    unsigned i, points = zbar_symbol_get_loc_size(symbol);
    result *r;

    if ((long)length < b->value[S_MinLength]
        || (b->value[S_MaxLength] > 0 && (long)length > b->value[S_MaxLength]))
        return 0;
    pthread_mutex_lock(&b->lock);
    if (!b->value[S_AllowDuplicateValues] && is_duplicate(b, type, data, length)) {
        pthread_mutex_unlock(&b->lock);
        return 0;
    }
    if (b->count == b->capacity) {
        b->capacity = b->capacity ? 2 * b->capacity : 16;
        b->results = realloc(b->results, b->capacity * sizeof *b->results);
    }
    r = &b->results[b->count++];
    r->text = malloc(length + 1);
    memcpy(r->text, data, length);
    r->text[length] = 0;
    r->length = length;
    r->type = type;
    r->file = b->current_file ? strdup(b->current_file) : NULL;
    r->page = page;
    r->direction = orientation >= 0 ? 1 << orientation : 0;
    r->quality = (short)zbar_symbol_get_quality(symbol);
    r->tlx = r->tly = r->brx = r->bry = -1;
    for (i = 0; i < points; i++) {
        int x = x0 + zbar_symbol_get_loc_x(symbol, i), y = y0 + zbar_symbol_get_loc_y(symbol, i);
        if (i == 0 || x < r->tlx) r->tlx = x;
        if (i == 0 || y < r->tly) r->tly = y;
        if (x > r->brx) r->brx = x;
        if (y > r->bry) r->bry = y;
    }
    pthread_mutex_unlock(&b->lock);
    return 1;
}

/* Scanning */

static const struct { int setting; zbar_symbol_type_t symbology; } symbologies[] = {
    { S_ReadCode39, ZBAR_CODE39 }, { S_ReadCode93, ZBAR_CODE93 }, { S_ReadCode128, ZBAR_CODE128 },
    { S_ReadCode25, ZBAR_I25 }, { S_ReadEAN13, ZBAR_EAN13 }, { S_ReadEAN8, ZBAR_EAN8 },
    { S_ReadUPCA, ZBAR_UPCA }, { S_ReadUPCE, ZBAR_UPCE }, { S_ReadCodabar, ZBAR_CODABAR },
    { S_ReadDatabar, ZBAR_DATABAR }, { S_ReadDatabar, ZBAR_DATABAR_EXP },
    { S_ReadQRCode, ZBAR_QRCODE }, { S_ReadPDF417, ZBAR_PDF417 },
    { S_ReadEAN13Supplemental, ZBAR_EAN2 }, { S_ReadEAN13Supplemental, ZBAR_EAN5 },
};

static zbar_image_scanner_t *new_scanner(barcode *b)
{
    zbar_image_scanner_t *scanner = zbar_image_scanner_create();
    size_t i;
    zbar_image_scanner_set_config(scanner, 0, ZBAR_CFG_ENABLE, 0);
    for (i = 0; i < sizeof symbologies / sizeof symbologies[0]; i++)
        zbar_image_scanner_set_config(scanner, symbologies[i].symbology, ZBAR_CFG_ENABLE,
                                      b->value[symbologies[i].setting] != 0);
    /* QR data comes as its own bytes, not as zbar's guess at their character set. */
    zbar_image_scanner_set_config(scanner, ZBAR_QRCODE, ZBAR_CFG_BINARY, 1);
    return scanner;
}

static int clamp(long value, int limit)
{
    return value < 0 ? 0 : value > limit ? limit : (int)value;
}

/* Scans one page of 8-bit grey pixels, inside the scan rectangle where one is set; returns 1
   when the scan must stop because MultipleRead is off and a result was kept. */
static int scan_page(barcode *b, zbar_image_scanner_t *scanner, int page,
                     const unsigned char *grey, int width, int height)
{
    int x0 = 0, y0 = 0, x1 = width, y1 = height, y, stop = 0;
    unsigned char *crop;
    zbar_image_t *image;
    const zbar_symbol_t *symbol;

    if (b->rect[0] || b->rect[1] || b->rect[2] || b->rect[3]) {
        long scale_x = b->rect_mode == 1 ? width : 100, scale_y = b->rect_mode == 1 ? height : 100;
        x0 = clamp(b->rect[0] * scale_x / 100, width);
        y0 = clamp(b->rect[1] * scale_y / 100, height);
        x1 = clamp(b->rect[2] * scale_x / 100, width);
        y1 = clamp(b->rect[3] * scale_y / 100, height);
        if (x1 <= x0 || y1 <= y0)
            return 0;
    }
    crop = malloc((size_t)(x1 - x0) * (y1 - y0));
    for (y = y0; y < y1; y++)
        memcpy(crop + (size_t)(y - y0) * (x1 - x0), grey + (size_t)y * width + x0, x1 - x0);
    image = zbar_image_create();
    zbar_image_set_format(image, zbar_fourcc('Y', '8', '0', '0'));
    zbar_image_set_size(image, x1 - x0, y1 - y0);
    zbar_image_set_data(image, crop, (size_t)(x1 - x0) * (y1 - y0), zbar_image_free_data);
    zbar_scan_image(scanner, image);
    for (symbol = zbar_image_first_symbol(image); symbol && !stop; symbol = zbar_symbol_next(symbol))
        stop = keep_symbol(b, symbol, page, x0, y0) && !b->value[S_MultipleRead];
    zbar_image_destroy(image);
    return stop;
}

static int aborted(barcode *b)
{
    int abort;
    pthread_mutex_lock(&b->lock);
    abort = b->abort;
    pthread_mutex_unlock(&b->lock);
    return abort;
}

/* Reads every page of an image file held in memory with MagickWand, as 8-bit grey, and scans
   each; returns the result count or a negative error. */
static int scan_blob(barcode *b, const unsigned char *data, size_t size)
{
    MagickWand *wand;
    int first, last, page, stop = 0;
    zbar_image_scanner_t *scanner;

    if (size >= 5 && memcmp(data, "%PDF-", 5) == 0)
        return fail(b, E_PDF, 0);
    if (size == 0)
        return fail(b, E_IMAGE, 0);
    wand = NewMagickWand();
    if (MagickReadImageBlob(wand, data, size) == MagickFalse) {
        if (MagickGetNumberImages(wand) == 0) {
            DestroyMagickWand(wand);
            return fail(b, E_IMAGE, 0);
        }
        b->last_warning = W_PAGE;
    }
    first = 1;
    last = (int)MagickGetNumberImages(wand);
    if (b->value[S_PageNo] > 0) {
        first = (int)b->value[S_PageNo];
        last = first <= last ? first : 0;
    }
    pthread_mutex_lock(&b->lock);
    b->pages_done = 0;
    b->pages_total = last >= first ? last - first + 1 : 0;
    pthread_mutex_unlock(&b->lock);
    scanner = new_scanner(b);
    for (page = first; page <= last && !stop && !aborted(b); page++) {
        size_t width, height;
        unsigned char *grey;
        MagickSetIteratorIndex(wand, page - 1);
        width = MagickGetImageWidth(wand);
        height = MagickGetImageHeight(wand);
        grey = malloc(width * height);
        if (MagickExportImagePixels(wand, 0, 0, width, height, "I", CharPixel, grey))
            stop = scan_page(b, scanner, page, grey, (int)width, (int)height);
        else
            b->last_warning = W_PAGE;
        free(grey);
        pthread_mutex_lock(&b->lock);
        b->pages_done++;
        pthread_mutex_unlock(&b->lock);
    }
    zbar_image_scanner_destroy(scanner);
    DestroyMagickWand(wand);
    return b->count;
}

/* Reads a whole file, or fails with E_OPEN; the buffer ends with a zero byte beyond size. */
static unsigned char *read_file(barcode *b, const char *path, size_t *size)
{
    FILE *f = fopen(path, "rb");
    unsigned char *data = NULL;
    size_t capacity = 0, got;

    *size = 0;
    if (!f) {
        fail(b, E_OPEN, errno);
        return NULL;
    }
    do {
        if (*size + 65536 + 1 > capacity) {
            capacity = 2 * capacity + 65536 + 1;
            data = realloc(data, capacity);
        }
        got = fread(data + *size, 1, 65536, f);
        *size += got;
    } while (got > 0);
    if (ferror(f)) {
        fail(b, E_OPEN, errno);
        fclose(f);
        free(data);
        return NULL;
    }
    fclose(f);
    data[*size] = 0;
    return data;
}

static int scan_file(barcode *b, const char *path)
{
    size_t size;
    unsigned char *data = read_file(b, path, &size);
    int count;
    if (!data)
        return -b->last_error;
    count = scan_blob(b, data, size);
    free(data);
    return count;
}

static void join_ended(barcode *b)
{
    if (b->joinable) {
        pthread_join(b->thread, NULL);
        b->joinable = 0;
    }
}

/* Starts a scan on the handle: refuses while one runs, else clears the last results. */
static int begin_scan(barcode *b)
{
    pthread_mutex_lock(&b->lock);
    if (b->running) {
        pthread_mutex_unlock(&b->lock);
        fail(b, E_BUSY, 0);
        return 0;
    }
    b->running = 1;
    b->abort = 0;
    b->pages_done = 0;
    b->pages_total = 1;
    b->last_error = b->last_warning = b->last_win_error = 0;
    clear_results(b);
    pthread_mutex_unlock(&b->lock);
    join_ended(b);
    return 1;
}

static int end_scan(barcode *b, int count)
{
    pthread_mutex_lock(&b->lock);
    b->exit_code = count;
    b->running = 0;
    pthread_cond_broadcast(&b->ended);
    pthread_mutex_unlock(&b->lock);
    return count;
}

short mtScanBarCode(void *h, unsigned char *file)
{
    barcode *b = h;
    if (!begin_scan(b))
        return -E_BUSY;
    return (short)end_scan(b, scan_file(b, (const char *)file));
}

short mtScanBarCodeFromString(void *h, unsigned char *data, unsigned int size)
{
    barcode *b = h;
    if (!begin_scan(b))
        return -E_BUSY;
    return (short)end_scan(b, scan_blob(b, data, size));
}

/* Takes rows top-down of 1 (most significant bit first, a set bit white), 8, 24 (B, G, R) or
   32 (B, G, R, unused) bits a pixel as one page. */
short mtScanBarCodeFromBitmapA(void *h, int type, int width, int height, int stride,
                               int planes, int bits_pixel, unsigned char *bits)
{
    barcode *b = h;
    unsigned char *grey;
    int x, y, count;
    zbar_image_scanner_t *scanner;

    if (!begin_scan(b))
        return -E_BUSY;
    if (bits_pixel != 1 && bits_pixel != 8 && bits_pixel != 24 && bits_pixel != 32)
        return (short)end_scan(b, fail(b, E_DEPTH, 0));
    grey = malloc((size_t)width * height);
    for (y = 0; y < height; y++) {
        const unsigned char *row = bits + (size_t)y * stride;
        for (x = 0; x < width; x++) {
            const unsigned char *p = row + x * (bits_pixel / 8);
            unsigned char *g = grey + (size_t)y * width + x;
            if (bits_pixel == 1)
                *g = (row[x / 8] >> (7 - x % 8)) & 1 ? 255 : 0;
            else if (bits_pixel == 8)
                *g = *p;
            else
                *g = (unsigned char)((p[2] * 299 + p[1] * 587 + p[0] * 114) / 1000);
        }
    }
    scanner = new_scanner(b);
    scan_page(b, scanner, 1, grey, width, height);
    zbar_image_scanner_destroy(scanner);
    free(grey);
    pthread_mutex_lock(&b->lock);
    b->pages_done = 1;
    count = b->count;
    pthread_mutex_unlock(&b->lock);
    return (short)end_scan(b, count);
}

static void *scan_in_background(void *h)
{
    barcode *b = h;
    int count = scan_file(b, b->background_file);
    free(b->background_file);
    b->background_file = NULL;
    end_scan(b, count);
    return NULL;
}

short mtScanBarCodeInBackground(void *h, unsigned char *file)
{
    barcode *b = h;
    if (!begin_scan(b))
        return -E_BUSY;
    b->background_file = strdup((const char *)file);
    pthread_create(&b->thread, NULL, scan_in_background, b);
    b->joinable = 1;
    return 1;
}

short mtScanBarCodeWait(void *h, int milliseconds)
{
    barcode *b = h;
    struct timespec deadline;
    int ended;

    clock_gettime(CLOCK_REALTIME, &deadline);
    deadline.tv_sec += milliseconds / 1000;
    deadline.tv_nsec += (long)(milliseconds % 1000) * 1000000;
    if (deadline.tv_nsec >= 1000000000) {
        deadline.tv_sec++;
        deadline.tv_nsec -= 1000000000;
    }
    pthread_mutex_lock(&b->lock);
    while (b->running && pthread_cond_timedwait(&b->ended, &b->lock, &deadline) == 0)
        ;
    ended = !b->running;
    pthread_mutex_unlock(&b->lock);
    if (ended)
        join_ended(b);
    return (short)ended;
}

short mtScanBarCodeAbort(void *h)
{
    barcode *b = h;
    pthread_mutex_lock(&b->lock);
    b->abort = 1;
    while (b->running)
        pthread_cond_wait(&b->ended, &b->lock);
    pthread_mutex_unlock(&b->lock);
    join_ended(b);
    return 1;
}

short mtGetProgress(void *h)
{
    barcode *b = h;
    short progress;
    pthread_mutex_lock(&b->lock);
    progress = (short)(!b->running || b->pages_total == 0 ? 100 : b->pages_done * 100 / b->pages_total);
    pthread_mutex_unlock(&b->lock);
    return progress;
}

short mtGetScanExitCode(void *h)
{
    barcode *b = h;
    short code;
    pthread_mutex_lock(&b->lock);
    code = (short)(b->running ? -1 : b->exit_code);
    pthread_mutex_unlock(&b->lock);
    return code;
}

void *mtDestroyBarcodeInstance(void *h)
{
    barcode *b = h;
    int i;
    mtScanBarCodeAbort(b);
    clear_results(b);
    free(b->results);
    for (i = 0; i < NSETTINGS; i++)
        free(b->text[i]);
    free(b->license_key);
    pthread_mutex_destroy(&b->lock);
    pthread_cond_destroy(&b->ended);
    free(b);
    return NULL;
}

int mtSetScanRectA(void *h, int tlx, int tly, int brx, int bry, short mapping_mode)
{
    barcode *b = h;
    b->rect[0] = tlx;
    b->rect[1] = tly;
    b->rect[2] = brx;
    b->rect[3] = bry;
    b->rect_mode = mapping_mode;
    return 1;
}

int mtGetLastError(void *h) { return ((barcode *)h)->last_error; }
int mtGetLastWarning(void *h) { return ((barcode *)h)->last_warning; }
int mtGetLastWinError(void *h) { return ((barcode *)h)->last_win_error; }

/* Result getters: an index out of range gives -1, or "" for text, and sets E_INDEX. */

static result *result_at(barcode *b, short index)
{
    if (index < 0 || index >= b->count) {
        b->last_error = E_INDEX;
        return NULL;
    }
    b->last_error = 0;
    return &b->results[index];
}

short mtGetBarCodeCount(void *h)
{
    barcode *b = h;
    short count;
    pthread_mutex_lock(&b->lock);
    count = (short)b->count;
    pthread_mutex_unlock(&b->lock);
    return count;
}

#define RESULT_GETTER(type, name, field) \
    type mtGetBarString##name(void *h, short index) \
    { \
        barcode *b = h; \
        result *r; \
        type value = -1; \
        pthread_mutex_lock(&b->lock); \
        if ((r = result_at(b, index)) != NULL) \
            value = (type)r->field; \
        pthread_mutex_unlock(&b->lock); \
        return value; \
    }
RESULT_GETTER(int, Page, page)
RESULT_GETTER(int, Tlx, tlx)
RESULT_GETTER(int, Tly, tly)
RESULT_GETTER(int, Brx, brx)
RESULT_GETTER(int, Bry, bry)
RESULT_GETTER(short, Direction, direction)
RESULT_GETTER(short, QualityScore, quality)

static const char *result_string(barcode *b, short index, int type)
{
    result *r;
    const char *text = "";
    pthread_mutex_lock(&b->lock);
    if ((r = result_at(b, index)) != NULL)
        text = type ? r->type : r->text;
    pthread_mutex_unlock(&b->lock);
    return text;
}

const char *mtGetBarString(void *h, short index) { return result_string(h, index, 0); }
const char *mtGetBarStringType(void *h, short index) { return result_string(h, index, 1); }

/* Copies at most size bytes of a result into bytes (which may be NULL when size is 0) and
   returns the result's full length. zbar hands over the decoded bytes, so the text and the raw
   bytes are the same here. */
int mtGetRawBarString(void *h, short index, unsigned char *bytes, int size)
{
    barcode *b = h;
    result *r;
    int length = -1;
    pthread_mutex_lock(&b->lock);
    if ((r = result_at(b, index)) != NULL) {
        length = (int)r->length;
        if (bytes && size > 0)
            memcpy(bytes, r->text, length < size ? length : size);
    }
    pthread_mutex_unlock(&b->lock);
    return length;
}

int mtGetBarStringA(void *h, short index, unsigned char *bytes, int size)
{
    return mtGetRawBarString(h, index, bytes, size);
}

/* XML */

static void write_escaped(FILE *f, const char *text, size_t length)
{
    size_t i;
    for (i = 0; i < length; i++) {
        switch (text[i]) {
        case '&': fputs("&amp;", f); break;
        case '<': fputs("&lt;", f); break;
        case '>': fputs("&gt;", f); break;
        case '"': fputs("&quot;", f); break;
        default: fputc(text[i], f);
        }
    }
}

static char *unescape(const char *text, size_t length)
{
    static const char *entities[][2] = {
        { "&amp;", "&" }, { "&lt;", "<" }, { "&gt;", ">" }, { "&quot;", "\"" }, { "&apos;", "'" }
    };
    char *out = malloc(length + 1), *o = out;
    const char *p = text, *end = text + length;
    while (p < end) {
        size_t e, n = 0;
        for (e = 0; e < 5 && *p == '&'; e++) {
            n = strlen(entities[e][0]);
            if ((size_t)(end - p) >= n && strncmp(p, entities[e][0], n) == 0)
                break;
        }
        if (*p == '&' && e < 5) {
            *o++ = entities[e][1][0];
            p += n;
        } else {
            *o++ = *p++;
        }
    }
    *o = 0;
    return out;
}

typedef struct {
    char **paths;
    int count;
} file_list;

/* Applies each element of xml that holds only text (<Name>value</Name>, <Name>value</> or
   <Name/>) whose name is a setting's; collects <File> elements into files when given. */
static void apply_xml(barcode *b, const char *xml, file_list *files)
{
    const char *p = xml;
    while ((p = strchr(p, '<')) != NULL) {
        const char *name = ++p, *close = strchr(p, '>'), *text, *next;
        size_t n = strcspn(name, " \t\r\n/>");
        char *value;
        int i;
        if (!close)
            return;
        if (*name == '/' || *name == '?' || *name == '!') {
            p = close + 1;
            continue;
        }
        text = close + 1;
        if (close[-1] == '/') {
            next = text = close;
        } else if ((next = strchr(text, '<')) == NULL) {
            return;
        } else if (next[1] != '/') {
            p = text;
            continue;
        }
        value = unescape(text, next - text);
        if (files && n == 4 && strncmp(name, "File", 4) == 0) {
            files->paths = realloc(files->paths, (files->count + 1) * sizeof *files->paths);
            files->paths[files->count++] = value;
            value = NULL;
        }
        for (i = 0; value && i < NSETTINGS; i++)
            if (strlen(settings[i].name) == n && strncmp(settings[i].name, name, n) == 0)
                set_setting(b, i, value);
        free(value);
        p = next;
    }
}

/* Reads a settings file, or takes the argument itself when it starts with '<'. */
static char *read_xml(barcode *b, const char *path_or_fragment)
{
    size_t size;
    if (path_or_fragment[0] == '<')
        return strdup(path_or_fragment);
    return (char *)read_file(b, path_or_fragment, &size);
}

int mtLoadXMLSettings(void *h, unsigned char *path, int silent)
{
    barcode *b = h;
    char *xml = read_xml(b, (const char *)path);
    if (!xml)
        return 0;
    apply_xml(b, xml, NULL);
    free(xml);
    b->last_error = b->last_win_error = 0;
    return 1;
}

static FILE *create_file(barcode *b, const char *path)
{
    FILE *f = fopen(path, "w");
    if (!f)
        fail(b, E_OPEN, errno);
    return f;
}

int mtExportXMLSettings(void *h, unsigned char *path)
{
    barcode *b = h;
    FILE *f = create_file(b, (const char *)path);
    int i;
    if (!f)
        return 0;
    fputs("<Settings>\n", f);
    for (i = 0; i < NSETTINGS; i++) {
        fprintf(f, "  <%s>", settings[i].name);
        if (settings[i].kind == K_TEXT)
            write_escaped(f, b->text[i], strlen(b->text[i]));
        else
            fprintf(f, "%ld", b->value[i]);
        fprintf(f, "</%s>\n", settings[i].name);
    }
    fputs("</Settings>\n", f);
    fclose(f);
    b->last_error = b->last_win_error = 0;
    return 1;
}

static int write_results(barcode *b, const char *path)
{
    FILE *f = create_file(b, path);
    int i;
    if (!f)
        return 0;
    fputs("<Results>\n", f);
    pthread_mutex_lock(&b->lock);
    for (i = 0; i < b->count; i++) {
        result *r = &b->results[i];
        fputs("  <Barcode>\n", f);
        if (r->file) {
            fputs("    <File>", f);
            write_escaped(f, r->file, strlen(r->file));
            fputs("</File>\n", f);
        }
        fputs("    <Text>", f);
        write_escaped(f, r->text, r->length);
        fprintf(f, "</Text>\n    <Type>%s</Type>\n    <Page>%d</Page>\n", r->type, r->page);
        fprintf(f, "    <Tlx>%d</Tlx>\n    <Tly>%d</Tly>\n    <Brx>%d</Brx>\n    <Bry>%d</Bry>\n",
                r->tlx, r->tly, r->brx, r->bry);
        fprintf(f, "    <Direction>%d</Direction>\n    <QualityScore>%d</QualityScore>\n",
                r->direction, r->quality);
        fputs("  </Barcode>\n", f);
    }
    pthread_mutex_unlock(&b->lock);
    fputs("</Results>\n", f);
    fclose(f);
    return 1;
}

int mtSaveResults(void *h, unsigned char *path)
{
    barcode *b = h;
    b->last_error = b->last_win_error = 0;
    return write_results(b, (const char *)path);
}

/* The stand-in never prompts, so silent changes nothing. */
int mtProcessXML(void *h, unsigned char *input, unsigned char *output, int silent)
{
    barcode *b = h;
    file_list files = { NULL, 0 };
    char *xml = read_xml(b, (const char *)input);
    int i, failed = 0, written;

    if (!xml)
        return 0;
    apply_xml(b, xml, &files);
    free(xml);
    if (!begin_scan(b)) {
        written = 0;
    } else {
        for (i = 0; i < files.count; i++) {
            int count;
            b->current_file = files.paths[i];
            count = scan_file(b, files.paths[i]);
            if (count < 0)
                failed = count;
        }
        b->current_file = NULL;
        end_scan(b, failed ? failed : b->count);
        written = write_results(b, (const char *)output);
    }
    for (i = 0; i < files.count; i++)
        free(files.paths[i]);
    free(files.paths);
    return written && !failed;
}
