/*
 * Stand-in for the three wininet.dll functions that Melnevo.Internet calls (Windows only; Mono on
 * Linux loads this library, built as libwininet.so beside Melnevo.dll, in its place).
 * - InternetGetConnectedState: connected when an interface other than loopback is up and running
 *   with an IPv4 or IPv6 address (reported as a LAN connection).
 * - InternetSetOption: INTERNET_OPTION_REFRESH (39) succeeds; this machine keeps no proxy settings
 *   of its own to reload (Mono reads them from the environment). Other options are not supported.
 * - InternetGetCookieEx: there is no browser cookie store on this machine, so no URL has cookies.
 */
#include <errno.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>
#include <sys/socket.h>

#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_OFFLINE 0x20
#define INTERNET_OPTION_REFRESH 39
#define ERROR_INVALID_PARAMETER 87
#define ERROR_NO_MORE_ITEMS 259

int InternetGetConnectedState(int *flags, int reserved)
{
	struct ifaddrs *list, *i;
	int connected = 0;
	if (getifaddrs(&list) == 0)
	{
		for (i = list; i != NULL; i = i->ifa_next)
			if (i->ifa_addr != NULL && (i->ifa_addr->sa_family == AF_INET || i->ifa_addr->sa_family == AF_INET6)
				&& (i->ifa_flags & IFF_UP) && (i->ifa_flags & IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK))
				connected = 1;
		freeifaddrs(list);
	}
	if (flags != NULL)
		*flags = connected ? INTERNET_CONNECTION_LAN : INTERNET_CONNECTION_OFFLINE;
	return connected;
}

int InternetSetOption(void *internet, int option, void *buffer, int length)
{
	if (option == INTERNET_OPTION_REFRESH)
		return 1;
	errno = ERROR_INVALID_PARAMETER;
	return 0;
}

int InternetGetCookieEx(const char *url, const char *name, char *data, int *size, int flags, void *reserved)
{
	if (size != NULL)
		*size = 0;
	errno = ERROR_NO_MORE_ITEMS;
	return 0;
}
