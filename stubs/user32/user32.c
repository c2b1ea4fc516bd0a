/*
 * Stand-in for Windows' user32.dll (the host's window manager), built as libuser32.so so that
 * SystemPorperty's DllImport calls resolve under Mono. It exports only the four functions that
 * SystemPorperty calls. It knows no window content: scroll positions are only remembered.
 */
#include <stdint.h>

#define MAX_BARS 256

struct scroll_bar {
    intptr_t hwnd;
    int bar;
    int pos;
};

static struct scroll_bar bars[MAX_BARS];
static int bar_count;

/* The slot of that window's bar, taken anew when there is room; NULL when the table is full. */
static struct scroll_bar *find_bar(intptr_t hwnd, int bar, int add)
{
    int i;
    for (i = 0; i < bar_count; i++)
        if (bars[i].hwnd == hwnd && bars[i].bar == bar)
            return &bars[i];
    if (!add || bar_count == MAX_BARS)
        return 0;
    bars[bar_count].hwnd = hwnd;
    bars[bar_count].bar = bar;
    bars[bar_count].pos = 0;
    return &bars[bar_count++];
}

/* Stores the position and returns the one before it. */
int SetScrollPos(intptr_t hwnd, int nBar, int nPos, int bRedraw)
{
    struct scroll_bar *b = find_bar(hwnd, nBar, 1);
    int old;
    (void)bRedraw;
    if (!b)
        return 0;
    old = b->pos;
    b->pos = nPos;
    return old;
}

/* What SetScrollPos last stored for that window and bar, 0 before any. */
int GetScrollPos(intptr_t hwnd, int nBar)
{
    struct scroll_bar *b = find_bar(hwnd, nBar, 0);
    return b ? b->pos : 0;
}

/* The message is accepted; there is no window to deliver it to. */
int PostMessage(intptr_t hWnd, int msg, int wParam, int lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 1;
}

/* With no content known, the range is 0 to 0. */
int GetScrollRange(intptr_t hWnd, int nBar, int *lpMinPos, int *lpMaxPos)
{
    (void)hWnd; (void)nBar;
    *lpMinPos = 0;
    *lpMaxPos = 0;
    return 1;
}
