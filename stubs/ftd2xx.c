/* Stand-in for the FTDI D2XX driver (FTD2XX.dll) behind SETLINE's USB link.
 * It lists one USB-RS485 converter whose description is FTD2XX_DESCRIPTION (default
 * "SETLINE-STUB-USB", 16 characters, the length Globale.ListUSBDevices compares) and,
 * once opened, passes the bytes of FT_Write to the controller stand-in's RTU port
 * (FTD2XX_RTU, default 127.0.0.1:5020) and gives its replies to FT_GetStatus/FT_Read.
 * Signatures as Globale's DllImports use them: handles and DWORDs are 32-bit.
 * Line settings (speed, format, DTR/RTS, timeouts...) have no line to act on: FT_OK.
 * Build: gcc -shared -fPIC -o libFTD2XX.so ftd2xx.c ; Mono finds it through a dllmap. */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/socket.h>
#include <unistd.h>

typedef unsigned int DWORD;
enum { FT_OK, FT_INVALID_HANDLE, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED, FT_IO_ERROR };
#define FT_LIST_NUMBER_ONLY 0x80000000u
#define FT_LIST_BY_INDEX 0x40000000u
#define FT_LIST_ALL 0x20000000u
#define FT_OPEN_BY_SERIAL_NUMBER 1u
#define FT_OPEN_BY_DESCRIPTION 2u

static DWORD delai_lecture = 100; /* FT_SetTimeouts read timeout, ms */

static const char *description(void)
{
    const char *d = getenv("FTD2XX_DESCRIPTION");
    return d && *d ? d : "SETLINE-STUB-USB";
}

static const char *numero_serie(void) { return "STUB0001"; }

int FT_ListDevices(void *arg1, void *arg2, DWORD drapeaux)
{
    const char *texte = (drapeaux & 3) == FT_OPEN_BY_SERIAL_NUMBER ? numero_serie() : description();
    if (drapeaux & FT_LIST_NUMBER_ONLY) {
        *(DWORD *)arg1 = 1;
    } else if (drapeaux & FT_LIST_BY_INDEX) {
        if ((DWORD)(uintptr_t)arg1 != 0)
            return FT_DEVICE_NOT_FOUND;
        snprintf((char *)arg2, 64, "%s", texte); /* the callers' buffers are 64 bytes */
    } else if (drapeaux & FT_LIST_ALL) {
        snprintf(((char **)arg1)[0], 64, "%s", texte);
        *(DWORD *)arg2 = 1;
    }
    return FT_OK;
}

/* The handle is the socket joined to the RTU port, plus one (0 means "not open"). */
int FT_OpenEx(void *nom, DWORD drapeaux, DWORD *handle)
{
    const char *attendu = (drapeaux & 3) == FT_OPEN_BY_SERIAL_NUMBER ? numero_serie() : description();
    const char *rtu = getenv("FTD2XX_RTU");
    char hote[64] = "127.0.0.1";
    int port = 5020, s, un = 1;
    struct sockaddr_in a;

    /* The caller passes the first 16 characters it listed, without an ending 0. */
    if (strncmp((const char *)nom, attendu, 16) != 0)
        return FT_DEVICE_NOT_FOUND;
    if (rtu && *rtu) {
        const char *deux_points = strrchr(rtu, ':');
        size_t n = deux_points ? (size_t)(deux_points - rtu) : strlen(rtu);
        if (n && n < sizeof hote) { memcpy(hote, rtu, n); hote[n] = 0; }
        if (deux_points) port = atoi(deux_points + 1);
    }
    memset(&a, 0, sizeof a);
    a.sin_family = AF_INET;
    a.sin_port = htons(port);
    if (inet_pton(AF_INET, hote, &a.sin_addr) != 1 || (s = socket(AF_INET, SOCK_STREAM, 0)) < 0)
        return FT_DEVICE_NOT_OPENED;
    if (connect(s, (struct sockaddr *)&a, sizeof a) != 0) {
        close(s);
        return FT_DEVICE_NOT_OPENED;
    }
    setsockopt(s, IPPROTO_TCP, TCP_NODELAY, &un, sizeof un);
    *handle = (DWORD)s + 1;
    return FT_OK;
}

int FT_Open(DWORD index, DWORD *handle)
{
    return index == 0 ? FT_OpenEx((void *)description(), FT_OPEN_BY_DESCRIPTION, handle) : FT_DEVICE_NOT_FOUND;
}

int FT_Close(DWORD h)
{
    return h && close((int)h - 1) == 0 ? FT_OK : FT_INVALID_HANDLE;
}

/* Bytes waiting; a closed link (controller gone) is an I/O error, as an unplugged device. */
int FT_GetQueueStatus(DWORD h, DWORD *rx)
{
    int n = 0;
    char c;
    *rx = 0;
    if (!h || ioctl((int)h - 1, FIONREAD, &n) != 0)
        return FT_INVALID_HANDLE;
    if (n == 0 && recv((int)h - 1, &c, 1, MSG_PEEK | MSG_DONTWAIT) == 0)
        return FT_IO_ERROR;
    *rx = (DWORD)n;
    return FT_OK;
}

int FT_GetStatus(DWORD h, DWORD *rx, DWORD *tx, DWORD *evenement)
{
    *tx = 0;
    *evenement = 0;
    return FT_GetQueueStatus(h, rx);
}

/* Waits for the bytes asked, at most the read timeout, as the driver does. */
int FT_Read(DWORD h, void *tampon, DWORD voulu, DWORD *lus)
{
    struct pollfd p = { (int)h - 1, POLLIN, 0 };
    ssize_t n;
    *lus = 0;
    if (!h)
        return FT_INVALID_HANDLE;
    while (*lus < voulu && poll(&p, 1, (int)delai_lecture) > 0) {
        n = recv((int)h - 1, (char *)tampon + *lus, voulu - *lus, 0);
        if (n <= 0)
            return FT_IO_ERROR;
        *lus += (DWORD)n;
    }
    return FT_OK;
}

int FT_Write(DWORD h, void *tampon, DWORD nombre, DWORD *ecrits)
{
    ssize_t n = h ? send((int)h - 1, tampon, nombre, MSG_NOSIGNAL) : -1;
    *ecrits = n > 0 ? (DWORD)n : 0;
    return n == (ssize_t)nombre ? FT_OK : FT_IO_ERROR;
}

int FT_Purge(DWORD h, DWORD masque)
{
    char jete[256];
    if (!h)
        return FT_INVALID_HANDLE;
    if (masque & 1) /* FT_PURGE_RX */
        while (recv((int)h - 1, jete, sizeof jete, MSG_DONTWAIT) > 0)
            ;
    return FT_OK;
}

int FT_SetTimeouts(DWORD h, DWORD lecture, DWORD ecriture)
{
    (void)ecriture;
    delai_lecture = lecture;
    return h ? FT_OK : FT_INVALID_HANDLE;
}

int FT_GetModemStatus(DWORD h, DWORD *etat) { *etat = 0; return h ? FT_OK : FT_INVALID_HANDLE; }
int FT_GetLatencyTimer(DWORD h, unsigned char *t) { *t = 16; return h ? FT_OK : FT_INVALID_HANDLE; }
int FT_GetBitMode(DWORD h, unsigned char *m) { *m = 0; return h ? FT_OK : FT_INVALID_HANDLE; }

/* Settings of a line that is not there. */
#define SANS_EFFET(nom, ...) int nom(DWORD h, ##__VA_ARGS__) { return h ? FT_OK : FT_INVALID_HANDLE; }
SANS_EFFET(FT_SetBaudRate, DWORD v)
SANS_EFFET(FT_SetDataCharacteristics, unsigned char l, unsigned char s, unsigned char p)
SANS_EFFET(FT_SetFlowControl, unsigned short f, unsigned char on, unsigned char off)
SANS_EFFET(FT_SetDtr)
SANS_EFFET(FT_ClrDtr)
SANS_EFFET(FT_SetRts)
SANS_EFFET(FT_ClrRts)
SANS_EFFET(FT_SetChars, unsigned char a, unsigned char b, unsigned char c, unsigned char d)
SANS_EFFET(FT_SetBreakOn)
SANS_EFFET(FT_SetBreakOff)
SANS_EFFET(FT_SetEventNotification, DWORD masque, void *arg)
SANS_EFFET(FT_SetDivisor, unsigned short d)
SANS_EFFET(FT_SetLatencyTimer, unsigned char t)
SANS_EFFET(FT_SetBitMode, unsigned char masque, unsigned char mode)
SANS_EFFET(FT_SetUSBParameters, DWORD entree, DWORD sortie)
