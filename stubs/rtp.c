/*
 * Stand-in for the native RTP audio engine (RTP.dll) that NativeMethods calls, built as libRTP.so.
 * It has no network and no sound card: RtpOpen only checks that the target is an IP address, and
 * the mic and speaker ids name files of raw signed 16-bit little-endian mono samples at 8000 Hz
 * that stand for the sound devices.
 */
#include <arpa/inet.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>

enum { RTP_STATUS_CONNECTED = 1, RTP_STATUS_DISCONNECTED = 2, RTP_STATUS_CONNECT_FAILED = 3 };
enum { SAMPLES_PER_READ = 8000 / 50 }; /* 20 ms at 8000 Hz */

typedef void (*status_callback)(int code, int audioBuffers);
typedef void (*logger_callback)(const char *message);

static status_callback status;
static logger_callback logger;
static int is_open, ptt;
static FILE *mic, *speaker;

static void log_message(const char *format, ...)
{
	char message[512];
	va_list args;

	va_start(args, format);
	vsnprintf(message, sizeof message, format, args);
	va_end(args);
	if (logger)
		logger(message);
}

static FILE *open_device(const char *id)
{
	return id ? fopen(id, "rb") : NULL;
}

static void close_device(FILE **device)
{
	if (*device)
		fclose(*device);
	*device = NULL;
}

/* The peak of the device's next 20 ms, 0.0 to 1.0; 0 when closed or at the end of its file. */
static float next_peak(FILE *device)
{
	unsigned char bytes[SAMPLES_PER_READ * 2];
	size_t i, count;
	int peak = 0;

	if (!is_open || !device)
		return 0;
	count = fread(bytes, 2, SAMPLES_PER_READ, device);
	for (i = 0; i < count; i++) {
		int sample = (int16_t)(bytes[2 * i] | bytes[2 * i + 1] << 8);
		if (sample < 0)
			sample = -sample;
		if (sample > peak)
			peak = sample;
	}
	return peak / 32768.0f;
}

void RtpGetVersion(int *pMajor, int *pMinor, int *pBuild)
{
	*pMajor = 0;
	*pMinor = 1;
	*pBuild = 0;
}

unsigned char RtpIsOpen(void)
{
	return is_open;
}

void RtpOpen(int debug, status_callback cb, logger_callback loggerCB, const char *pTargetIP, int targetPort,
	int audioPacketSizeMsSpk, int audioPacketSizeMsMic, int jitterDelay, int jitterSize,
	const char *pMicID, const char *pSpeakerID)
{
	unsigned char address[16];

	status = cb;
	logger = loggerCB;
	log_message("RtpOpen %s:%d mic %s speaker %s", pTargetIP, targetPort, pMicID, pSpeakerID);
	if (!pTargetIP || (inet_pton(AF_INET, pTargetIP, address) != 1 && inet_pton(AF_INET6, pTargetIP, address) != 1)) {
		status(RTP_STATUS_CONNECT_FAILED, 0);
		return;
	}
	mic = open_device(pMicID);
	speaker = open_device(pSpeakerID);
	is_open = 1;
	status(RTP_STATUS_CONNECTED, 0);
}

float RtpGetMicVolume(void)
{
	return next_peak(mic);
}

float RtpGetSpeakerVolume(void)
{
	return next_peak(speaker);
}

void RtpClose(void)
{
	close_device(&mic);
	close_device(&speaker);
	is_open = 0;
	if (status)
		status(RTP_STATUS_DISCONNECTED, 0);
	status = NULL;
	logger = NULL;
}

void RtpSetPTT(unsigned char activated)
{
	ptt = activated;
	log_message("PTT %s", ptt ? "on" : "off");
}
