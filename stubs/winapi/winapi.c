/*
 * Stand-in for the Windows API functions SDExplorer imports (uxtheme SetWindowTheme, Shell32
 * SHGetFileInfo and ExtractIconEx, User32 DestroyIcon), for Mono on Linux. Under Mono an icon
 * handle is a libgdiplus image, so the shell's icon is a blank 16x16 or 32x32 bitmap.
 */
#include <stddef.h>

#define SHGFI_ICON 0x100
#define SHGFI_SMALLICON 0x1
#define PixelFormat32bppARGB 0x26200A

int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);
int GdipDisposeImage(void *image);

typedef struct {
    void *hIcon;
    /* the rest of SHFILEINFO is left as the caller passed it */
} SHFILEINFO;

int SetWindowTheme(void *hwnd, const void *subAppName, const void *subIdList)
{
    return 0;
}

size_t SHGetFileInfo(const void *path, unsigned int attributes, SHFILEINFO *info, unsigned int size, unsigned int flags)
{
    int side = (flags & SHGFI_SMALLICON) ? 16 : 32;
    if (!(flags & SHGFI_ICON) || GdipCreateBitmapFromScan0(side, side, 0, PixelFormat32bppARGB, NULL, &info->hIcon) != 0)
        return 0;
    return 1;
}

unsigned int ExtractIconEx(const void *file, int index, void **large, void **small, unsigned int icons)
{
    return 0;
}

int DestroyIcon(void *icon)
{
    return GdipDisposeImage(icon) == 0;
}
