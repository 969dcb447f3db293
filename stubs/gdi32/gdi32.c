/* Stand-in for the one gdi32.dll function that the launcher calls, AddFontMemResourceEx, which
   Mono's libgdiplus lacks. It registers nothing: it counts the fonts in the data (a TrueType
   collection says its count in its header, any other font is one) and hands back a handle. The
   glyphs are drawn through the PrivateFontCollection that MessagesForm.LoadFont fills. */
#include <stdint.h>

void *AddFontMemResourceEx(const unsigned char *pbFont, uint32_t cbFont, void *pdv, uint32_t *pcFonts)
{
    static uintptr_t handles;
    if (cbFont >= 12 && pbFont[0] == 't' && pbFont[1] == 't' && pbFont[2] == 'c' && pbFont[3] == 'f')
        *pcFonts = (uint32_t)pbFont[8] << 24 | (uint32_t)pbFont[9] << 16 | (uint32_t)pbFont[10] << 8 | pbFont[11];
    else
        *pcFonts = 1;
    return (void *)++handles;
}
