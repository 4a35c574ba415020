/* Stand-in for Windows' user32 on Linux under Mono: only RegisterWindowMessage. */
#include <ctype.h>

unsigned int RegisterWindowMessage(const char *name)
{
    unsigned int hash = 2166136261u;
    if (!name || !*name)
        return 0;
    for (; *name; name++)
        hash = (hash ^ (unsigned char)toupper((unsigned char)*name)) * 16777619u;
    return 0xC000 + hash % 0x4000;
}
