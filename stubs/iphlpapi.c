/*
 * Stand-in for Windows' iphlpapi.dll (the IP helper), built as libiphlpapi.so for Mono.
 * Only GetIpNetTable, the one call clsArpTable makes, reading the ARP table from /proc/net/arp.
 */
#include <arpa/inet.h>
#include <net/if.h>
#include <stdio.h>
#include <string.h>

#define ERROR_INSUFFICIENT_BUFFER 122
#define MAX_ROWS 4096

typedef struct {
    unsigned int dwIndex;
    unsigned int dwPhysAddrLen;
    unsigned char bPhysAddr[8];
    unsigned int dwAddr;   /* network byte order */
    unsigned int dwType;   /* 2 invalid, 3 dynamic, 4 static */
} MIB_IPNETROW;

static int read_rows(MIB_IPNETROW *rows)
{
    FILE *f = fopen("/proc/net/arp", "r");
    char line[256], ip[64], mac[64], mask[64], dev[64];
    unsigned int hwtype, flags, b[6];
    int n = 0;

    if (f == NULL)
        return 0;
    fgets(line, sizeof line, f); /* header */
    while (n < MAX_ROWS && fgets(line, sizeof line, f) != NULL) {
        if (sscanf(line, "%63s %x %x %63s %63s %63s", ip, &hwtype, &flags, mac, mask, dev) != 6)
            continue;
        memset(&rows[n], 0, sizeof rows[n]);
        rows[n].dwIndex = if_nametoindex(dev);
        if (sscanf(mac, "%x:%x:%x:%x:%x:%x", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5]) == 6) {
            rows[n].dwPhysAddrLen = 6;
            for (int i = 0; i < 6; i++)
                rows[n].bPhysAddr[i] = (unsigned char)b[i];
        }
        rows[n].dwAddr = inet_addr(ip);
        rows[n].dwType = (flags & 0x4) ? 4 : (flags & 0x2) ? 3 : 2;
        n++;
    }
    fclose(f);
    return n;
}

unsigned int GetIpNetTable(void *pIpNetTable, unsigned int *pdwSize, int bOrder)
{
    static MIB_IPNETROW rows[MAX_ROWS];
    int n = read_rows(rows);
    unsigned int needed = sizeof(unsigned int) + n * sizeof(MIB_IPNETROW);

    (void)bOrder;
    if (pIpNetTable == NULL || *pdwSize < needed) {
        *pdwSize = needed;
        return ERROR_INSUFFICIENT_BUFFER;
    }
    memcpy(pIpNetTable, &n, sizeof(unsigned int));
    memcpy((char *)pIpNetTable + sizeof(unsigned int), rows, n * sizeof(MIB_IPNETROW));
    *pdwSize = needed;
    return 0;
}
