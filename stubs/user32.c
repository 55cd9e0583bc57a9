/* Stand-in for Windows' user32, which Mono does not have: the system menu
   belongs to Windows and cannot show on X11. It holds only the three entry
   points that Form1 declares, with Form1's signatures; the menu handle is the
   window's own handle and every change to it reports success. */
int GetSystemMenu(int hwnd, int bRevert)
{
    return hwnd;
}

int RemoveMenu(int hMenu, int nPosition, int wFlags)
{
    return 1;
}

int AppendMenuA(int hMenu, int wFlags, int wIDNewItem, char *lpNewItem)
{
    return 1;
}
