/* Stand-in for the MIDI output part of Windows' winmm.dll, built to libwinmm.so so that the
 * program runs where no MIDI device exists. It is no driver: it offers two outputs, keeps what a
 * real device keeps (open handles, prepared headers) and writes one line for each
 * message it is given, "DEVICE KIND: hex bytes", to the file named by MIDI_STUB_LOG, else to
 * stderr. Only the functions MIDIManager imports are here. */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_NOTSUPPORTED 8
#define MMSYSERR_INVALPARAM 11
#define MIDIERR_UNPREPARED 64
#define MHDR_DONE 1
#define MHDR_PREPARED 2

typedef struct {
    uint16_t wMid, wPid;
    uint32_t vDriverVersion;
    uint16_t szPname[32];
    uint16_t wTechnology, wVoices, wNotes, wChannelMask;
    uint32_t dwSupport;
} MIDIOUTCAPSW;

typedef struct {
    uint8_t *lpData;
    uint32_t dwBufferLength, dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    void *lpNext;
    uintptr_t reserved;
    uint32_t dwOffset;
    uintptr_t dwReserved[8];
} MIDIHDR;

typedef struct {
    const char *name;
    uint16_t technology, voices, notes;
    uint32_t support;
} device;

/* 1 MOD_MIDIPORT, 7 MOD_SWSYNTH; support 1|2 is MIDICAPS_VOLUME|MIDICAPS_LRVOLUME. */
static const device devices[] = {
    {"Stand-in MIDI Port", 1, 0, 0, 0},
    {"Stand-in MIDI Synth", 7, 32, 32, 1 | 2},
};
#define DEVICE_COUNT (sizeof devices / sizeof devices[0])

typedef struct {
    uint32_t id;
} output;

static void log_line(uint32_t id, const char *kind, const char *fmt, ...)
{
    const char *path = getenv("MIDI_STUB_LOG");
    FILE *f = path ? fopen(path, "a") : stderr;
    if (!f)
        return;
    fprintf(f, "%u %s:", id, kind);
    va_list ap;
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputc('\n', f);
    if (path)
        fclose(f);
    else
        fflush(f);
}

uint32_t midiOutGetNumDevs(void)
{
    return DEVICE_COUNT;
}

uint32_t midiOutGetDevCapsW(uintptr_t id, MIDIOUTCAPSW *caps, uint32_t size)
{
    if (id >= DEVICE_COUNT)
        return MMSYSERR_BADDEVICEID;
    if (!caps || size < sizeof *caps)
        return MMSYSERR_INVALPARAM;
    const device *d = &devices[id];
    MIDIOUTCAPSW c = {0};
    c.wMid = 0xFFFF;
    c.wPid = (uint16_t)(id + 1);
    c.vDriverVersion = 0x0100;
    for (int i = 0; d->name[i] && i < 31; i++)
        c.szPname[i] = (uint16_t)d->name[i];
    c.wTechnology = d->technology;
    c.wVoices = d->voices;
    c.wNotes = d->notes;
    c.wChannelMask = 0xFFFF;
    c.dwSupport = d->support;
    *caps = c;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutOpen(output **handle, uint32_t id, uintptr_t callback, uintptr_t instance, uint32_t flags)
{
    if (id >= DEVICE_COUNT)
        return MMSYSERR_BADDEVICEID;
    output *o = malloc(sizeof *o);
    o->id = id;
    *handle = o;
    log_line(id, "open", "");
    return MMSYSERR_NOERROR;
}

uint32_t midiOutReset(output *o)
{
    if (!o)
        return MMSYSERR_INVALHANDLE;
    log_line(o->id, "reset", "");
    return MMSYSERR_NOERROR;
}

uint32_t midiOutClose(output *o)
{
    if (!o)
        return MMSYSERR_INVALHANDLE;
    log_line(o->id, "close", "");
    free(o);
    return MMSYSERR_NOERROR;
}

uint32_t midiOutShortMsg(output *o, uint32_t msg)
{
    if (!o)
        return MMSYSERR_INVALHANDLE;
    log_line(o->id, "short", " %02X %02X %02X", msg & 0xFF, (msg >> 8) & 0xFF, (msg >> 16) & 0xFF);
    return MMSYSERR_NOERROR;
}

uint32_t midiOutPrepareHeader(output *o, MIDIHDR *h, uint32_t size)
{
    if (!o)
        return MMSYSERR_INVALHANDLE;
    if (!h || size < sizeof *h || !h->lpData)
        return MMSYSERR_INVALPARAM;
    h->dwFlags = (h->dwFlags & ~MHDR_DONE) | MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutUnprepareHeader(output *o, MIDIHDR *h, uint32_t size)
{
    if (!o)
        return MMSYSERR_INVALHANDLE;
    if (!h || size < sizeof *h)
        return MMSYSERR_INVALPARAM;
    h->dwFlags &= ~MHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutLongMsg(output *o, MIDIHDR *h, uint32_t size)
{
    if (!o)
        return MMSYSERR_INVALHANDLE;
    if (!h || size < sizeof *h)
        return MMSYSERR_INVALPARAM;
    if (!(h->dwFlags & MHDR_PREPARED))
        return MIDIERR_UNPREPARED;
    char *hex = malloc(h->dwBufferLength * 3 + 1);
    hex[0] = 0;
    for (uint32_t i = 0; i < h->dwBufferLength; i++)
        sprintf(hex + i * 3, " %02X", h->lpData[i]);
    log_line(o->id, "long", "%s", hex);
    free(hex);
    h->dwFlags |= MHDR_DONE;
    return MMSYSERR_NOERROR;
}

uint32_t midiOutSetVolume(output *o, uint32_t volume)
{
    if (!o)
        return MMSYSERR_INVALHANDLE;
    if (!(devices[o->id].support & 1))
        return MMSYSERR_NOTSUPPORTED;
    log_line(o->id, "volume", " %04X %04X", volume & 0xFFFF, volume >> 16);
    return MMSYSERR_NOERROR;
}

uint32_t midiOutGetErrorTextW(uint32_t error, uint16_t *text, uint32_t size)
{
    const char *msg;
    switch (error) {
    case MMSYSERR_NOERROR: msg = "The specified command was carried out."; break;
    case MMSYSERR_BADDEVICEID: msg = "The specified device ID is out of range."; break;
    case MMSYSERR_INVALHANDLE: msg = "The specified device handle is invalid."; break;
    case MMSYSERR_NOTSUPPORTED: msg = "The function is not supported by this device."; break;
    case MMSYSERR_INVALPARAM: msg = "An invalid parameter was passed."; break;
    case MIDIERR_UNPREPARED: msg = "The header was not prepared."; break;
    default: return MMSYSERR_INVALPARAM;
    }
    if (!text || size == 0)
        return MMSYSERR_INVALPARAM;
    uint32_t i = 0;
    for (; msg[i] && i + 1 < size; i++)
        text[i] = (uint16_t)msg[i];
    text[i] = 0;
    return MMSYSERR_NOERROR;
}
