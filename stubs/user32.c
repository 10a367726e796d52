/* Stand-in for the Windows user32.dll, built as libuser32.so: Mono looks a P/Invoke of
   "user32.dll" up under that name. SendMessage (VijeoControlBox.GetPrintableBitmap asks the
   ActiveX window to paint into a DC) paints nothing and returns 0. */
#include <stdint.h>

intptr_t SendMessage(void *hWnd, unsigned int msg, void *dc, int opts)
{
	(void)hWnd; (void)msg; (void)dc; (void)opts;
	return 0;
}
