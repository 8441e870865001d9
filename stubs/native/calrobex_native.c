/* Stand-in for the native code that CalroBex imports on Windows: the C++ runtime's operator new and
 * delete, std::wstring and std::string, the host's CAcByteStream, Windows' events, mutexes and text
 * conversion, and the C runtime's _invalid_parameter_noinfo and _cexit. src/CalroBex.dll.config maps
 * the imports to it for Mono. The plug-in keeps pointers in 32-bit slots, so memory comes from below
 * 2 GiB and the stand-in's own records keep their blocks in 32-bit slots too. */
#define _GNU_SOURCE
#include <errno.h>
#include <iconv.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <time.h>
#include <unistd.h>

#define BLOCK(slot) ((void *)(uintptr_t)(slot))
#define SLOT(block) ((uint32_t)(uintptr_t)(block))

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* operator new and delete: each block is mapped on its own pages between 256 MiB and 2 GiB, the next
 * free place after the last one taken, starting over from the bottom at the top. */
#define LOW_START 0x10000000u
#define LOW_END 0x80000000u
static uintptr_t next_low = LOW_START;

void *op_new(uint32_t size)
{
    size_t page = (size_t)sysconf(_SC_PAGESIZE), total = (size + 16u + page - 1) / page * page;
    uint64_t *block = MAP_FAILED;
    uintptr_t tried = 0;
    pthread_mutex_lock(&lock);
    while (block == MAP_FAILED && tried < 2 * (LOW_END - LOW_START)) {
        if (next_low + total > LOW_END)
            next_low = LOW_START;
        block = mmap((void *)next_low, total, PROT_READ | PROT_WRITE,
                     MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        next_low += block == MAP_FAILED ? page : total;
        tried += page;
    }
    pthread_mutex_unlock(&lock);
    if (block == MAP_FAILED)
        abort();
    block[0] = total;
    return block + 2;
}

void op_delete(void *p)
{
    if (p != NULL)
        munmap((uint64_t *)p - 2, ((uint64_t *)p)[-2]);
}

/* std::wstring, std::string and the byte stream's buffer: a block of units ending in a zero unit.
 * Zeroed memory is an empty one. */
typedef struct {
    uint32_t text, length, capacity;
} str;

/* Keeps the first `keep` units of s and puts n units of text after them. */
static str *put(str *s, uint32_t keep, const void *text, uint32_t n, size_t unit)
{
    uint32_t length = keep + n;
    char *old = BLOCK(s->text), *buf = old;
    if (length + 1 > s->capacity) {
        buf = op_new((length + 1) * unit);
        if (old != NULL)
            memcpy(buf, old, keep * unit);
        s->capacity = length + 1;
    }
    memmove(buf + keep * unit, text, n * unit);
    memset(buf + length * unit, 0, unit);
    if (buf != old) {
        op_delete(old);
        s->text = SLOT(buf);
    }
    s->length = length;
    return s;
}

static uint32_t wlen(const uint16_t *text)
{
    uint32_t n = 0;
    while (text[n] != 0)
        n++;
    return n;
}

static const uint16_t no_wide_text[1];

str *wstring_construct(str *s) { memset(s, 0, sizeof *s); return s; }
str *wstring_copy(str *s, const str *other) { return put(wstring_construct(s), 0, BLOCK(other->text), other->length, 2); }
str *wstring_from_text(str *s, const uint16_t *text) { return put(wstring_construct(s), 0, text, wlen(text), 2); }
str *wstring_assign(str *s, const str *other) { return put(s, 0, BLOCK(other->text), other->length, 2); }
str *wstring_assign_text(str *s, const uint16_t *text) { return put(s, 0, text, wlen(text), 2); }
str *wstring_append(str *s, const str *other) { return put(s, s->length, BLOCK(other->text), other->length, 2); }
str *wstring_append_text(str *s, const uint16_t *text) { return put(s, s->length, text, wlen(text), 2); }
const uint16_t *wstring_text(const str *s) { return s->text != 0 ? BLOCK(s->text) : no_wide_text; }
uint32_t wstring_length(const str *s) { return s->length; }
void string_destroy(str *s) { op_delete(BLOCK(s->text)); memset(s, 0, sizeof *s); }

str *nstring_assign(str *s, const str *other) { return put(s, 0, BLOCK(other->text), other->length, 1); }
str *nstring_assign_text(str *s, const char *text) { return put(s, 0, text, strlen(text), 1); }
const char *nstring_text(const str *s) { return s->text != 0 ? BLOCK(s->text) : ""; }

/* CAcByteStream: what is written is appended, what is read comes back in the order written; a read past
 * the end leaves its target as it was. A string goes as its length and then its units. */
typedef struct {
    str buffer;
    uint32_t position;
} byte_stream;

static byte_stream *stream_write(byte_stream *s, const void *value, uint32_t n)
{
    put(&s->buffer, s->buffer.length, value, n, 1);
    return s;
}

static int stream_read(byte_stream *s, void *value, uint32_t n)
{
    if (s->buffer.length - s->position < n)
        return 0;
    memcpy(value, (char *)BLOCK(s->buffer.text) + s->position, n);
    s->position += n;
    return 1;
}

byte_stream *stream_write_uint(byte_stream *s, const uint32_t *v) { return stream_write(s, v, 4); }
byte_stream *stream_write_int(byte_stream *s, const int32_t *v) { return stream_write(s, v, 4); }
byte_stream *stream_write_ushort(byte_stream *s, const uint16_t *v) { return stream_write(s, v, 2); }
byte_stream *stream_read_uint(byte_stream *s, uint32_t *v) { stream_read(s, v, 4); return s; }
byte_stream *stream_read_int(byte_stream *s, int32_t *v) { stream_read(s, v, 4); return s; }
byte_stream *stream_read_ushort(byte_stream *s, uint16_t *v) { stream_read(s, v, 2); return s; }

byte_stream *stream_write_wstring(byte_stream *s, const str *v)
{
    stream_write(s, &v->length, 4);
    return stream_write(s, BLOCK(v->text), v->length * 2);
}

byte_stream *stream_read_wstring(byte_stream *s, str *v)
{
    uint32_t length;
    if (stream_read(s, &length, 4) && s->buffer.length - s->position >= length * 2) {
        put(v, 0, (char *)BLOCK(s->buffer.text) + s->position, length, 2);
        s->position += length * 2;
    }
    return s;
}

/* Events and mutexes, with small whole numbers as handles. */
typedef struct {
    int used, is_mutex, manual_reset, signaled;
    unsigned owned;
    pthread_t owner;
} object;

static object objects[64];
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;

static void *new_object(int is_mutex, int manual_reset, int signaled)
{
    uintptr_t h = 1;
    pthread_mutex_lock(&lock);
    while (h < 64 && objects[h].used)
        h++;
    if (h < 64) {
        object o = { 1, is_mutex, manual_reset, signaled, 0, pthread_self() };
        objects[h] = o;
    }
    pthread_mutex_unlock(&lock);
    return h < 64 ? (void *)h : NULL;
}

void *CreateEventW(void *attributes, int manual_reset, int initial_state, const uint16_t *name)
{
    return new_object(0, manual_reset, initial_state);
}

void *CreateMutexW(void *attributes, int initial_owner, const uint16_t *name)
{
    void *h = new_object(1, 0, 0);
    if (h != NULL && initial_owner)
        objects[(uintptr_t)h].owned = 1;
    return h;
}

static int available(object *o)
{
    if (o->is_mutex)
        return o->owned == 0 || pthread_equal(o->owner, pthread_self());
    return o->signaled;
}

uint32_t WaitForSingleObject(void *h, uint32_t milliseconds)
{
    object *o = &objects[(uintptr_t)h];
    struct timespec deadline;
    uint32_t result = 0;
    clock_gettime(CLOCK_REALTIME, &deadline);
    deadline.tv_sec += milliseconds / 1000 + (deadline.tv_nsec + milliseconds % 1000 * 1000000L) / 1000000000L;
    deadline.tv_nsec = (deadline.tv_nsec + milliseconds % 1000 * 1000000L) % 1000000000L;
    pthread_mutex_lock(&lock);
    while (!available(o) && result == 0) {
        if (milliseconds == 0xFFFFFFFFu)
            pthread_cond_wait(&changed, &lock);
        else if (pthread_cond_timedwait(&changed, &lock, &deadline) == ETIMEDOUT && !available(o))
            result = 258; /* WAIT_TIMEOUT */
    }
    if (result == 0 && o->is_mutex) {
        o->owner = pthread_self();
        o->owned++;
    } else if (result == 0 && !o->manual_reset) {
        o->signaled = 0;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

static int set_signal(void *h, int signaled)
{
    pthread_mutex_lock(&lock);
    objects[(uintptr_t)h].signaled = signaled;
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
    return 1;
}

int SetEvent(void *h) { return set_signal(h, 1); }
int ResetEvent(void *h) { return set_signal(h, 0); }

int ReleaseMutex(void *h)
{
    object *o = &objects[(uintptr_t)h];
    int released = 0;
    pthread_mutex_lock(&lock);
    if (o->owned != 0 && pthread_equal(o->owner, pthread_self())) {
        o->owned--;
        released = 1;
        pthread_cond_broadcast(&changed);
    }
    pthread_mutex_unlock(&lock);
    return released;
}

int CloseHandle(void *h)
{
    pthread_mutex_lock(&lock);
    objects[(uintptr_t)h].used = 0;
    pthread_mutex_unlock(&lock);
    return 1;
}

/* The stand-in's critical sections hold nothing to release. */
void DeleteCriticalSection(void *section)
{
}

/* UTF-16 to a code page: 65001 is UTF-8, 0 (the ANSI code page) is 1252. A character that the code page
 * lacks becomes '?'. Returns the bytes written, 0 when the buffer is too small. */
int WideCharToMultiByte(uint32_t code_page, uint32_t flags, const uint16_t *wide, int wide_count,
                        char *out, int out_size, const char *default_char, int *used_default)
{
    char name[16];
    char *in = (char *)wide, *o = out;
    size_t in_left, out_left = (size_t)out_size;
    iconv_t cd;
    if (code_page == 65001)
        strcpy(name, "UTF-8");
    else
        snprintf(name, sizeof name, "CP%u", code_page == 0 ? 1252u : code_page);
    cd = iconv_open(name, "UTF-16LE");
    if (cd == (iconv_t)-1)
        return 0;
    in_left = (wide_count < 0 ? wlen(wide) + 1 : (size_t)wide_count) * 2;
    while (in_left > 0 && iconv(cd, &in, &in_left, &o, &out_left) == (size_t)-1) {
        if (errno != EILSEQ || out_left == 0) {
            o = out;
            break;
        }
        *o++ = '?';
        out_left--;
        in += 2;
        in_left -= 2;
    }
    iconv_close(cd);
    return (int)(o - out);
}

/* The C runtime's answer to an invalid parameter: it reports it and ends the process. */
void _invalid_parameter_noinfo(void)
{
    fputs("Invalid parameter passed to C runtime function.\n", stderr);
    _exit(EXIT_FAILURE);
}

/* The C runtime's clean-up at unload, without ending the process. */
void _cexit(void)
{
    fflush(NULL);
}
