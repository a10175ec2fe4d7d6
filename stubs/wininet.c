/* Stand-in for wininet.dll, the Windows Internet library: Utils.SetGlobalProxy calls its
 * InternetSetOption to tell the browsers that the proxy settings changed. This one only writes
 * the option number to the stand-ins' log (MINETO_STUB_LOG, default /tmp/mineto-stubs.log)
 * and reports success. Built by start.sh into libwininet.so, which sits beside mineto.exe. */
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

int InternetSetOption(void *hInternet, int dwOption, void *lpBuffer, int dwBufferLength)
{
    const char *path = getenv("MINETO_STUB_LOG");
    FILE *f = fopen(path && *path ? path : "/tmp/mineto-stubs.log", "a");
    if (f) {
        char stamp[32];
        time_t now = time(NULL);
        strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", localtime(&now));
        fprintf(f, "%s wininet.dll: InternetSetOption %d\n", stamp, dwOption);
        fclose(f);
    }
    return 1;
}
