/*
 * Stand-in for the scanner and its native driver CsdScan.dll (built as libCsdScan.so, which Mono
 * loads for a DllImport of "CsdScan.dll"). It is no driver: it keeps the driver's parameters in
 * memory and "scans" the image files of the folder named by the environment variable CSD_FEEDER,
 * in name order, one file per side. The MICR and OCR text of a side come from the files
 * <image>.micr and <image>.ocr beside it (none means empty text). The images are already encoded,
 * so CompImage and DecompImage leave them as they are.
 */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Return codes (Csd.CODE). */
#define CODE_OK 0
#define CODE_NODEVICE 2
#define CODE_BADPARMNO 3
#define CODE_BADFILE 4
#define CODE_BADPARM 5
#define CODE_NOPAPER 6
#define CODE_ABORTED 14
#define CODE_NOTREADY 16
#define CODE_NOMEM 26

/* Parameter ids (CSDP). */
#define PAR_MODE 22
#define PAR_MICRDATALEN 132
#define PAR_MICRDATA 133
#define PAR_GET_INQUIRY 194
#define PAR_FEEDER_LOADED 198
#define PAR_OCRDATA 216
#define PAR_OCRDATALEN 217
#define PAR_IQA_FILESIZE_VALUE 360
#define PAR_COUNT 1024

#define MAX_PAGES 1024
#define TEXT_MAX 1024

#pragma pack(push, 4)
typedef struct
{
    intptr_t cbSize;
    void *lpImage;
    int32_t lXpos, lYpos, lWidth, lHeight, lSync;
    intptr_t tImageSize;
    int32_t lBps, lSpp, dwRGBOrder, lXResolution, lYResolution;
} CEIIMAGEINFO;

typedef struct
{
    int32_t dwSize;
    const char *lpstrFilename;
    int32_t dwFlags;
    void *hwndOwner;
    void *lpfnFunc;
    void *pParam;
} UPLOADFIRMWAREINFO;
#pragma pack(pop)

typedef void (*SCANCALLBACK)(int dwReason, int lParam, int nStatus);

static int probed;
static int intPars[PAR_COUNT];
static char *textPars[PAR_COUNT];

static char *pages[MAX_PAGES];
static int pageCount, nextPage, stopCode = CODE_NOPAPER;
static char micr[TEXT_MAX], ocr[TEXT_MAX];
static long pageSize;

/* Parameters whose value is text, passed as a char pointer; all others are ints. */
static int IsTextPar(int id)
{
    static const int ids[] = { 15, 62, 150, 175, 186, 187, 200, 256, 272, 348, 349 };
    for (size_t i = 0; i < sizeof(ids) / sizeof(ids[0]); i++)
    {
        if (ids[i] == id) return 1;
    }
    return 0;
}

static int IsImageFile(const char *name)
{
    static const char *exts[] = { ".png", ".bmp", ".tif", ".tiff", ".jpg", ".jpeg" };
    const char *dot = strrchr(name, '.');
    for (size_t i = 0; dot != NULL && i < sizeof(exts) / sizeof(exts[0]); i++)
    {
        if (strcasecmp(dot, exts[i]) == 0) return 1;
    }
    return 0;
}

static int ComparePaths(const void *a, const void *b)
{
    return strcmp(*(char *const *)a, *(char *const *)b);
}

static void ClearPages(void)
{
    for (int i = 0; i < pageCount; i++) free(pages[i]);
    pageCount = nextPage = 0;
    micr[0] = ocr[0] = '\0';
    pageSize = 0;
}

/* Reads the feeder folder anew; 0 when it cannot be read. */
static int LoadFeeder(void)
{
    const char *dir = getenv("CSD_FEEDER");
    DIR *d = dir != NULL ? opendir(dir) : NULL;
    struct dirent *e;
    ClearPages();
    if (d == NULL) return 0;
    while ((e = readdir(d)) != NULL && pageCount < MAX_PAGES)
    {
        if (!IsImageFile(e->d_name)) continue;
        pages[pageCount] = malloc(strlen(dir) + strlen(e->d_name) + 2);
        sprintf(pages[pageCount++], "%s/%s", dir, e->d_name);
    }
    closedir(d);
    qsort(pages, pageCount, sizeof(char *), ComparePaths);
    return 1;
}

/* Reads a whole file into a new buffer; NULL when it cannot be read. */
static void *ReadFile(const char *path, long *size)
{
    FILE *f = fopen(path, "rb");
    void *data = NULL;
    if (f == NULL) return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (*size = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0)
    {
        data = malloc(*size > 0 ? *size : 1);
        if (data != NULL && fread(data, 1, *size, f) != (size_t)*size)
        {
            free(data);
            data = NULL;
        }
    }
    fclose(f);
    return data;
}

static int WriteFile(const CEIIMAGEINFO *img, const char *path)
{
    FILE *f = fopen(path, "wb");
    size_t len = (size_t)img->tImageSize;
    int ok = f != NULL && (len == 0 || fwrite(img->lpImage, 1, len, f) == len);
    if (f != NULL && fclose(f) != 0) ok = 0;
    return ok ? CODE_OK : CODE_BADFILE;
}

/* The text of the side file path + suffix without its line ends; empty when there is none. */
static void ReadSideText(const char *image, const char *suffix, char *text)
{
    char path[4096];
    FILE *f;
    size_t len = 0;
    snprintf(path, sizeof(path), "%s%s", image, suffix);
    if ((f = fopen(path, "rb")) != NULL)
    {
        len = fread(text, 1, TEXT_MAX - 1, f);
        fclose(f);
    }
    while (len > 0 && (text[len - 1] == '\n' || text[len - 1] == '\r')) len--;
    text[len] = '\0';
}

static void SetModeFormat(CEIIMAGEINFO *img)
{
    int mode = intPars[PAR_MODE];
    img->lBps = mode == 3 || mode == 4 || mode == 8 || mode == 12 || mode == 13 ? 8 : 1;
    img->lSpp = mode == 8 || mode == 13 ? 3 : 1;
}

int CsdGetDriverName(char *name, char *version)
{
    if (!probed) return CODE_NODEVICE;
    strcpy(name, "CsdScan stand-in driver");
    strcpy(version, "1.0");
    return CODE_OK;
}

int CsdGetScannerName(char *name)
{
    if (!probed) return CODE_NODEVICE;
    strcpy(name, "CsdScan stand-in scanner");
    return CODE_OK;
}

int CsdProbe(void)
{
    probed = 1;
    return CODE_OK;
}

int CsdProbeEx(const char *driverName)
{
    return CsdProbe();
}

int CsdTerminate(void)
{
    if (!probed) return CODE_NODEVICE;
    probed = 0;
    ClearPages();
    return CODE_OK;
}

int CsdFormatString(int code, char *text, int *maxLen)
{
    static const char *messages[] = {
        "No error.", "No page was read.", "The scanner is not found.", "The parameter number is not valid.",
        "The file cannot be used.", "The parameter value is not valid.", "There is no paper in the feeder.",
        "The paper jammed.", "The cover is open.", "The scanner was turned on.", "The first file cannot be used.",
        "The second file cannot be used.", "The pages were only counted.", "The page count does not match.",
        "The scan was aborted.", "The resolution is not supported.", "The scanner is not ready.",
        "The scanner has a hardware error.", "The scanner is not selected.", "A new file was started.",
        "A double feed was detected.", "The paper was fed skewed.", "The film has ended.", "There is no camera.",
        "The log file cannot be used.", "The film has an error.", "Out of memory.", "An unknown error occurred.",
        "The end of the page was reached.", "The scan was canceled.", "There is no ink cartridge.",
        "More pages than counted were fed.", "Fewer pages than counted were fed.", "A staple was detected.",
        "The delivery tray is full.", "The scanner did not answer in time."
    };
    static const char *software[] = {
        "A software error occurred.", "A module of the driver is not found.", "The driver is busy."
    };
    const char *message;
    if (code >= 0 && code < (int)(sizeof(messages) / sizeof(messages[0]))) message = messages[code];
    else if (code >= 1000 && code <= 1002) message = software[code - 1000];
    else return CODE_BADPARM;
    if (*maxLen <= 0) return CODE_BADPARM;
    snprintf(text, (size_t)*maxLen, "%s", message);
    *maxLen = (int)strlen(text);
    return CODE_OK;
}

int CsdParSet(int id, intptr_t value)
{
    if (!probed) return CODE_NODEVICE;
    if (id < 0 || id >= PAR_COUNT) return CODE_BADPARMNO;
    if (IsTextPar(id))
    {
        free(textPars[id]);
        textPars[id] = strdup(value != 0 ? (const char *)value : "");
    }
    else
    {
        intPars[id] = (int)value;
    }
    return CODE_OK;
}

int CsdParGet(int id, void *value)
{
    const char *text = NULL;
    if (!probed) return CODE_NODEVICE;
    if (id < 0 || id >= PAR_COUNT) return CODE_BADPARMNO;
    switch (id)
    {
    case PAR_GET_INQUIRY: text = "CsdScan stand-in firmware 1.0"; break;
    case PAR_MICRDATA: text = micr; break;
    case PAR_OCRDATA: text = ocr; break;
    case PAR_MICRDATALEN: *(int *)value = (int)strlen(micr); return CODE_OK;
    case PAR_OCRDATALEN: *(int *)value = (int)strlen(ocr); return CODE_OK;
    case PAR_IQA_FILESIZE_VALUE: *(int *)value = (int)pageSize; return CODE_OK;
    case PAR_FEEDER_LOADED:
        if (pageCount == 0) LoadFeeder();
        *(int *)value = nextPage < pageCount;
        return CODE_OK;
    default:
        if (IsTextPar(id)) text = textPars[id] != NULL ? textPars[id] : "";
        else *(int *)value = intPars[id];
    }
    if (text != NULL) strcpy((char *)value, text);
    return CODE_OK;
}

int CsdStartScan(const char *fileName, void *reserved1, void *reserved2)
{
    if (!probed) return CODE_NODEVICE;
    stopCode = CODE_NOPAPER;
    return LoadFeeder() ? CODE_OK : CODE_NOTREADY;
}

int CsdReadPage(CEIIMAGEINFO *img)
{
    long size = 0;
    void *data;
    if (!probed) return CODE_NODEVICE;
    if (nextPage >= pageCount) return stopCode;
    if ((data = ReadFile(pages[nextPage], &size)) == NULL) return CODE_BADFILE;
    ReadSideText(pages[nextPage], ".micr", micr);
    ReadSideText(pages[nextPage], ".ocr", ocr);
    nextPage++;
    pageSize = size;
    img->lpImage = data;
    img->tImageSize = size;
    SetModeFormat(img);
    return CODE_OK;
}

int CsdReadPageStart(CEIIMAGEINFO *img, SCANCALLBACK callBack)
{
    int code = CsdReadPage(img);
    if (callBack != NULL) callBack(2 /* ReasonOfCallBack.DOC_READ */, 0, code);
    return code;
}

int CsdGetStatus(void)
{
    return probed ? CODE_OK : CODE_NODEVICE;
}

int CsdStopScan(void)
{
    if (!probed) return CODE_NODEVICE;
    nextPage = pageCount;
    return CODE_OK;
}

int CsdAbortScan(void)
{
    if (!probed) return CODE_NODEVICE;
    nextPage = pageCount;
    stopCode = CODE_ABORTED;
    return CODE_OK;
}

int CsdCreateImage(CEIIMAGEINFO *img)
{
    if (!probed) return CODE_NODEVICE;
    if (img->lWidth <= 0 || img->lHeight <= 0) return CODE_BADPARM;
    if (img->lBps <= 0 || img->lSpp <= 0) SetModeFormat(img);
    img->lSync = (img->lWidth * img->lBps * img->lSpp + 7) / 8;
    img->tImageSize = (intptr_t)img->lSync * img->lHeight;
    img->lpImage = calloc((size_t)img->tImageSize, 1);
    return img->lpImage != NULL ? CODE_OK : CODE_NOMEM;
}

void *CsdCreateImageEx(int width, int height, int bps, int spp)
{
    CEIIMAGEINFO *img = calloc(1, sizeof(CEIIMAGEINFO));
    img->cbSize = sizeof(CEIIMAGEINFO);
    img->lWidth = width;
    img->lHeight = height;
    img->lBps = bps;
    img->lSpp = spp;
    if (CsdCreateImage(img) != CODE_OK)
    {
        free(img);
        return (void *)(intptr_t)-1;
    }
    return img;
}

int CsdReleaseImage(CEIIMAGEINFO *img)
{
    free(img->lpImage);
    img->lpImage = NULL;
    img->tImageSize = 0;
    return CODE_OK;
}

int CsdCompImage(CEIIMAGEINFO *img, void *fileInfo)
{
    return probed ? CODE_OK : CODE_NODEVICE;
}

int CsdDecompImage(CEIIMAGEINFO *img)
{
    return probed ? CODE_OK : CODE_NODEVICE;
}

int CsdSaveImage(CEIIMAGEINFO *img, const char *fileName, int page, int fileType)
{
    return probed ? WriteFile(img, fileName) : CODE_NODEVICE;
}

int CsdSaveImageEx(CEIIMAGEINFO *img, void *fileInfo, const char *fileName)
{
    return probed ? WriteFile(img, fileName) : CODE_NODEVICE;
}

int CsdLoadImage(CEIIMAGEINFO *img, const char *fileName, int page, int fileType)
{
    long size = 0;
    void *data;
    if (!probed) return CODE_NODEVICE;
    if ((data = ReadFile(fileName, &size)) == NULL) return CODE_BADFILE;
    img->lpImage = data;
    img->tImageSize = size;
    return CODE_OK;
}

int CsdLoadImageEx(CEIIMAGEINFO *img, void *fileInfo, const char *fileName)
{
    return CsdLoadImage(img, fileName, 0, 0);
}

/* No dialog can open on this host: the dialog answers OK. */
int CsdDrvSetDialog(void *instance, void *window)
{
    return probed ? CODE_OK : CODE_NODEVICE;
}

int CsdDrvDialog(void *instance, void *window, int dialogId)
{
    return probed ? CODE_OK : CODE_NODEVICE;
}

int CsdUploadFirmware(UPLOADFIRMWAREINFO *info)
{
    FILE *f;
    if (!probed) return CODE_NODEVICE;
    if (info->lpstrFilename == NULL || (f = fopen(info->lpstrFilename, "rb")) == NULL) return CODE_BADFILE;
    fclose(f);
    return CODE_OK;
}
