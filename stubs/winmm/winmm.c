/* Stand-in for Windows' MCI (winmm.dll's mciSendString) and the audio device: the build compiles
 * it into libwinmm.so beside Alrovik.exe, which Mono loads for "winmm.dll". It answers the command
 * strings that Alrovik.MCI.Media sends, keeping each alias's file, mode and position; the position
 * moves on by the clock while playing. It plays no sound. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_MISSING_PARAMETER 273
#define MAX_DEVICES 16

struct device { char alias[64]; char file[1024]; char mode[16]; long position; long long started; };
static struct device devices[MAX_DEVICES];

static long long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

static struct device *find(const char *alias)
{
    for (int i = 0; i < MAX_DEVICES; i++)
        if (devices[i].alias[0] && strcasecmp(devices[i].alias, alias) == 0)
            return &devices[i];
    return NULL;
}

/* The position now: while playing, the stored one plus the time since play began. */
static long position(struct device *d)
{
    return strcmp(d->mode, "playing") == 0 ? d->position + (long)(now_ms() - d->started) : d->position;
}

static void set_mode(struct device *d, const char *mode)
{
    d->position = position(d);
    d->started = now_ms();
    strcpy(d->mode, mode);
}

static int answer(char *ret, unsigned len, const char *text)
{
    if (ret && len > 0)
        snprintf(ret, len, "%s", text);
    return 0;
}

static int open_device(const char *args)
{
    char file[1024], alias[64];
    const char *p = args, *a;
    if (*p == '"') {
        const char *end = strchr(p + 1, '"');
        if (!end) return MCIERR_MISSING_PARAMETER;
        snprintf(file, sizeof file, "%.*s", (int)(end - p - 1), p + 1);
    } else if (sscanf(p, "%1023s", file) != 1)
        return MCIERR_MISSING_PARAMETER;
    if (!(a = strstr(args, " alias ")) || sscanf(a + 7, "%63s", alias) != 1)
        return MCIERR_MISSING_PARAMETER;
    /* Windows paths keep their backslashes here: the file is looked for with slashes. */
    for (char *c = file; *c; c++)
        if (*c == '\\') *c = '/';
    FILE *f = fopen(file, "rb");
    if (!f) return MCIERR_FILE_NOT_FOUND;
    fclose(f);
    for (int i = 0; i < MAX_DEVICES; i++)
        if (!devices[i].alias[0]) {
            struct device *d = &devices[i];
            snprintf(d->alias, sizeof d->alias, "%s", alias);
            snprintf(d->file, sizeof d->file, "%s", file);
            strcpy(d->mode, "stopped");
            d->position = 0;
            return 0;
        }
    return MCIERR_INVALID_DEVICE_NAME;
}

int mciSendString(const char *command, char *ret, unsigned len, void *callback)
{
    char verb[32], alias[64], word[32];
    long value;
    (void)callback;
    if (ret && len > 0) ret[0] = 0;
    if (sscanf(command, "%31s", verb) != 1) return MCIERR_UNRECOGNIZED_COMMAND;
    const char *args = command + strlen(verb);
    while (*args == ' ') args++;
    if (strcasecmp(verb, "open") == 0) return open_device(args);

    if (sscanf(args, "%63s", alias) != 1) return MCIERR_MISSING_PARAMETER;
    struct device *d = find(alias);
    if (!d) return MCIERR_INVALID_DEVICE_NAME;
    const char *rest = args + strlen(alias);

    if (strcasecmp(verb, "close") == 0) { memset(d, 0, sizeof *d); return 0; }
    if (strcasecmp(verb, "set") == 0) return 0; /* time format: always milliseconds here */
    if (strcasecmp(verb, "stop") == 0) { set_mode(d, "stopped"); return 0; }
    if (strcasecmp(verb, "pause") == 0) {
        if (strcmp(d->mode, "playing") == 0) set_mode(d, "paused");
        return 0;
    }
    if (strcasecmp(verb, "resume") == 0) {
        if (strcmp(d->mode, "paused") == 0) set_mode(d, "playing");
        return 0;
    }
    if (strcasecmp(verb, "play") == 0) {
        set_mode(d, "playing");
        if (sscanf(rest, " from %ld", &value) == 1) d->position = value;
        return 0;
    }
    if (strcasecmp(verb, "seek") == 0) {
        if (sscanf(rest, " to %ld", &value) != 1) return MCIERR_MISSING_PARAMETER;
        set_mode(d, strcmp(d->mode, "paused") == 0 ? "paused" : "stopped");
        d->position = value;
        return 0;
    }
    if (strcasecmp(verb, "status") == 0 && sscanf(rest, "%31s", word) == 1) {
        char text[32];
        if (strcasecmp(word, "mode") == 0) return answer(ret, len, d->mode);
        if (strcasecmp(word, "position") == 0) {
            snprintf(text, sizeof text, "%ld", position(d));
            return answer(ret, len, text);
        }
    }
    return MCIERR_UNRECOGNIZED_COMMAND;
}

int mciSendStringA(const char *command, char *ret, unsigned len, void *callback)
{
    return mciSendString(command, ret, len, callback);
}
