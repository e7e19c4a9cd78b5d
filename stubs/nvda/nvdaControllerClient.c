/* Stand-in for NVDA's controller client (nvdaControllerClient64.dll), which belongs to the NVDA
   screen reader, a host program that is not on this machine. It reports the reader as running and
   writes each text it is asked to speak as one UTF-8 line on standard output. */
#include <stdio.h>

unsigned int nvdaController_testIfRunning(void)
{
    return 0;
}

/* The text arrives as UTF-16 (CharSet.Unicode). */
unsigned int nvdaController_speakText(const unsigned short *text)
{
    for (; *text; text++) {
        unsigned int c = *text;
        if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++text - 0xDC00);
        if (c < 0x80)
            putchar(c);
        else if (c < 0x800)
            putchar(0xC0 | c >> 6), putchar(0x80 | (c & 0x3F));
        else if (c < 0x10000)
            putchar(0xE0 | c >> 12), putchar(0x80 | (c >> 6 & 0x3F)), putchar(0x80 | (c & 0x3F));
        else
            putchar(0xF0 | c >> 18), putchar(0x80 | (c >> 12 & 0x3F)), putchar(0x80 | (c >> 6 & 0x3F)), putchar(0x80 | (c & 0x3F));
    }
    putchar('\n');
    fflush(stdout);
    return 0;
}

unsigned int nvdaController_cancelSpeech(void)
{
    return 0;
}
