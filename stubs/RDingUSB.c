/*
 * Stand-in for RDingUSB.dll, the native library of the USB pedal (no such device here).
 * Its memory is the text file named by RDINGUSB_DEVICE: line 1 is the version text the device
 * reports; line k+1 is key k's report as hex bytes, 9 a packet, continuation packets of a long
 * string following on the same line. Every packet written is appended as one line of hex to the
 * file named by RDINGUSB_LOG. Written keys are not stored.
 * Built with gcc to RDingUSB.dll beside the program and the tests.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

#define PACKET 9

static unsigned char reply[4096 + PACKET];
static size_t reply_length, reply_position;

/* Reads line number `wanted` (0 = version) of the device file; returns its length or -1. */
static int device_line(int wanted, char *line, size_t size)
{
	const char *path = getenv("RDINGUSB_DEVICE");
	FILE *f = path ? fopen(path, "r") : NULL;
	int number = 0, found = -1;
	if (!f)
		return -1;
	while (fgets(line, (int)size, f)) {
		if (number++ == wanted) {
			line[strcspn(line, "\r\n")] = 0;
			found = (int)strlen(line);
			break;
		}
	}
	if (found < 0)
		line[0] = 0;
	fclose(f);
	return found < 0 ? 0 : found;
}

void *OpenUSBDevice(int pid, int vid)
{
	char line[4096];
	return device_line(0, line, sizeof line) < 0 ? (void *)(intptr_t)-1 : (void *)(intptr_t)1;
}

unsigned short GetInputLength(void *handle) { return PACKET; }

unsigned short GetOutputLength(void *handle) { return PACKET; }

int WriteUSB(void *handle, const unsigned char *data, unsigned int length, uint64_t *written)
{
	char line[4096], *p;
	const char *log = getenv("RDINGUSB_LOG");
	unsigned int i;
	if (log) {
		FILE *f = fopen(log, "a");
		if (f) {
			for (i = 0; i < length; i++)
				fprintf(f, i ? " %02X" : "%02X", data[i]);
			fputc('\n', f);
			fclose(f);
		}
	}
	*written = length;
	reply_length = reply_position = 0;
	memset(reply, 0, sizeof reply);
	if (length > 4 && data[4] >= 1 && data[4] <= 14) {
		/* a key read: the key's packets, parsed from hex */
		device_line(data[4], line, sizeof line);
		for (p = line; reply_length < sizeof reply - PACKET;) {
			char *end;
			unsigned long byte = strtoul(p, &end, 16);
			if (end == p)
				break;
			reply[reply_length++] = (unsigned char)byte;
			p = end;
		}
	} else {
		/* anything else: the version text */
		int n = device_line(0, line, sizeof line);
		reply_length = n > 0 ? (size_t)n : 0;
		memcpy(reply, line, reply_length);
	}
	return 1;
}

int ReadUSB(void *handle, unsigned char *data, unsigned int length, uint64_t *read)
{
	unsigned int n = length < PACKET ? length : PACKET;
	memset(data, 0, n);
	if (reply_position < reply_length)
		memcpy(data, reply + reply_position, n);
	reply_position += PACKET;
	*read = n;
	return 1;
}
