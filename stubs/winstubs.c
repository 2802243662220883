/*
 * Stand-in for the Windows DLLs gdi32.dll and wininet.dll, which this machine has not;
 * built to libwinstubs.so and reached through ScreenSaverUtils.dll.config. Called functions only.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stdint.h>

#define INTERNET_CONNECTION_LAN 0x02

/*
 * A plain stand-in for the GDI device: under libgdiplus the HDC that Graphics.GetHdc returns is
 * that Graphics' own object, and Graphics.FromHdc on it draws into the same image.
 */
void *CreateCompatibleDC(void *hdc)
{
    return hdc;
}

int32_t DeleteDC(void *hdc)
{
    return 1;
}

/* Connected when a network interface other than loopback is up and running. */
int32_t InternetGetConnectedState(uint32_t *flags, uint32_t reserved)
{
    struct ifaddrs *list, *entry;
    int connected = 0;
    if (getifaddrs(&list) == 0)
    {
        for (entry = list; entry; entry = entry->ifa_next)
        {
            if ((entry->ifa_flags & IFF_UP) && (entry->ifa_flags & IFF_RUNNING) && !(entry->ifa_flags & IFF_LOOPBACK))
            {
                connected = 1;
            }
        }
        freeifaddrs(list);
    }
    *flags = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
