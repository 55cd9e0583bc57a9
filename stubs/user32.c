/* Stand-in for Windows' user32, which Mono does not have: the system menu
   belongs to Windows and cannot show on X11. It holds only the three entry
   points that Form1 declares, with Form1's signatures; the menu handle is the
   window's own handle and every change to it reports success. */
#include <stdint.h>

int GetSystemMenu(int hwnd, int bRevert)
{
    return hwnd;
}

int64_t RemoveMenu(int64_t hMenu, int64_t nPosition, int64_t wFlags)
{
    return 1;
}

int AppendMenuA(int hMenu, int wFlags, int wIDNewItem, char *lpNewItem)
{
    return 1;
}
