/*
 * Stand-in for the camera maker's GPSReader.dll, built as libGPSReader.so. It reads the NMEA
 * $GPRMC sentences found in a clip's bytes and fills one ES_GR_GPSInfo each, laid out as
 * MainForm's struct of the same name.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Entries in the caller's buffer: MainForm's ES_GR_GPSInfos holds as many. */
#define ES_GR_MAX_INFOS 3600

typedef struct {
    unsigned char valid;
    unsigned char ns;
    unsigned char ew;
    unsigned char unit;
    double lat;
    double log;
    double speed;
    double high;
    unsigned char year;
    unsigned char month;
    unsigned char day;
    unsigned char hour;
    unsigned char minute;
    unsigned char second;
    double x;
    double y;
    double z;
} ES_GR_GPSInfo;

/* ddmm.mmmm (or dddmm.mmmm) to decimal degrees. */
static double to_degrees(const char *field)
{
    double value = atof(field);
    int degrees = (int)(value / 100);
    return degrees + (value - degrees * 100) / 60.0;
}

static int two_digits(const char *s)
{
    return (s[0] - '0') * 10 + (s[1] - '0');
}

/* Splits a sentence at its commas; returns the number of fields. */
static int split(char *sentence, char **fields, int max)
{
    int n = 0;
    char *p = sentence;
    fields[n++] = p;
    while (*p && n < max) {
        if (*p == ',') {
            *p = '\0';
            fields[n++] = p + 1;
        }
        p++;
    }
    return n;
}

static int parse_rmc(char *sentence, ES_GR_GPSInfo *info)
{
    char *f[16];
    /* $GPRMC,hhmmss.sss,status,lat,N/S,lon,E/W,knots,course,ddmmyy,... */
    if (split(sentence, f, 16) < 10 || strlen(f[1]) < 6 || strlen(f[9]) < 6)
        return 0;
    memset(info, 0, sizeof(*info));
    info->valid = f[2][0] == 'A';
    info->ns = (unsigned char)f[4][0];
    info->ew = (unsigned char)f[6][0];
    info->lat = to_degrees(f[3]);
    info->log = to_degrees(f[5]);
    info->speed = atof(f[7]) * 1.852;
    info->hour = two_digits(f[1]);
    info->minute = two_digits(f[1] + 2);
    info->second = two_digits(f[1] + 4);
    info->day = two_digits(f[9]);
    info->month = two_digits(f[9] + 2);
    info->year = two_digits(f[9] + 4);
    return 1;
}

void ES_GR_GetGPSInfos(const char *path, ES_GR_GPSInfo *infos, int *count)
{
    char sentence[128];
    int len = -1;
    int c;
    FILE *file = fopen(path, "rb");

    *count = 0;
    if (file == NULL)
        return;
    while ((c = fgetc(file)) != EOF && *count < ES_GR_MAX_INFOS) {
        if (c == '$') {
            len = 0;
        } else if (len >= 0) {
            /* A sentence ends at its checksum, at the line end or at any byte that is not text. */
            if (c == '*' || c < 0x20 || c > 0x7e || len == (int)sizeof(sentence) - 1) {
                sentence[len] = '\0';
                if (strncmp(sentence, "GPRMC,", 6) == 0 && parse_rmc(sentence, &infos[*count]))
                    (*count)++;
                len = -1;
            } else {
                sentence[len++] = (char)c;
            }
        }
    }
    fclose(file);
}
