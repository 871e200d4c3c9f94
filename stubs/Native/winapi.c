/*
 * libwinapi.so: stand-in for the Windows API functions that DigiControl calls through DllImport
 * (user32, kernel32, iphlpapi, shell32, netapi32, advapi32), so that they exist under Mono on Linux.
 * DigiControl.exe.config maps those DLL names here with <dllmap dll="..." target="libwinapi.so"/>.
 *
 * - kernel32 INI functions (015 CBCPPersistenceProviderIniApi) read and write INI files for real,
 *   like the Windows "A" functions: strings arrive as UTF-8 from Mono and are kept in the file in
 *   code page 1252 (the code page the caller decodes with); '\' in paths becomes '/'.
 * - The rest answers as Windows does when there is nothing to do: the message hook is a fake handle,
 *   no window answers a message, no domain/network browser or share is found, no shell icon, no
 *   event log.
 *
 * Build: gcc -shared -fPIC -O2 -o libwinapi.so winapi.c
 */
#define _GNU_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/syscall.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* ------------------------------------------------------------------------------------------------
 * user32 (007 MessageHooking, 020 CActivateForm / ListViewExCombo)
 * ----------------------------------------------------------------------------------------------*/

/* Program.Main -> MessageHooking.SetHook; casts the handle to int, so it must be small. */
EXPORT intptr_t SetWindowsHookExA(int idHook, void *lpfn, void *hMod, intptr_t dwThreadId)
{
    return 1;
}

EXPORT int CallNextHookEx(intptr_t hhk, int nCode, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

/* MainForm closing / Program.Main -> MessageHooking.ResetHook */
EXPORT int UnhookWindowsHookEx(intptr_t hhk)
{
    return 1;
}

/* MessageHooking.SendPropertyChangedMsg (WM_COPYDATA), ListViewExCombo.GetSubItemRect
 * (LVM_GETSUBITEMRECT): no native window answers. */
EXPORT intptr_t SendMessage(intptr_t hWnd, uint32_t msg, intptr_t wParam, void *lParam)
{
    errno = 0;
    return 0;
}

/* MessageHooking.GetWindowTextTimeout: fails as for a window that does not answer. */
EXPORT intptr_t SendMessageTimeout(intptr_t hWnd, uint32_t msg, uintptr_t wParam, void *lParam,
                                   uint32_t fuFlags, uint32_t uTimeout, void *lpdwResult)
{
    return 0;
}

/* MessageHooking.FindWindows: there are no native top-level windows to enumerate. */
EXPORT int EnumWindows(void *lpEnumFunc, intptr_t lParam)
{
    return 1;
}

/* CActivateForm.ActivateApp */
EXPORT int SetForegroundWindow(intptr_t hWnd)
{
    return 1;
}

/* ------------------------------------------------------------------------------------------------
 * kernel32 (007 MessageHooking, 022 CBCUFilePaths, 001 CBRExcelExport)
 * ----------------------------------------------------------------------------------------------*/

/* MessageHooking.SetHook */
EXPORT intptr_t GetCurrentThreadId(void)
{
    return (intptr_t)syscall(SYS_gettid);
}

/* Linux has no short (8.3) names: the path is its own short and long name. */
static uint32_t copy_path(const char *path, char *buf, uint32_t size)
{
    size_t len;

    if (path == NULL)
    {
        errno = EINVAL;
        return 0;
    }
    len = strlen(path);
    if (buf == NULL || len + 1 > size)
        return (uint32_t)(len + 1);
    memcpy(buf, path, len + 1);
    return (uint32_t)len;
}

EXPORT uint32_t GetShortPathName(const char *lpszLongPath, char *lpszShortPath, uint32_t cchBuffer)
{
    return copy_path(lpszLongPath, lpszShortPath, cchBuffer);
}

EXPORT uint32_t GetLongPathName(const char *lpszShortPath, char *lpszLongPath, uint32_t cchBuffer)
{
    return copy_path(lpszShortPath, lpszLongPath, cchBuffer);
}

/* --- INI files (015 CBCPPersistenceProviderIniApi) -------------------------------------------- */

/* Unicode code points of the bytes 0x80..0x9F in code page 1252 (0 = byte maps to itself). */
static const uint16_t cp1252_80[32] =
{
    0x20AC, 0, 0x201A, 0x0192, 0x201E, 0x2026, 0x2020, 0x2021,
    0x02C6, 0x2030, 0x0160, 0x2039, 0x0152, 0, 0x017D, 0,
    0, 0x2018, 0x2019, 0x201C, 0x201D, 0x2022, 0x2013, 0x2014,
    0x02DC, 0x2122, 0x0161, 0x203A, 0x0153, 0, 0x017E, 0x0178
};

/* UTF-8 (as Mono passes strings) to code page 1252; what 1252 lacks becomes '?'. */
static char *to_cp1252(const char *s)
{
    const unsigned char *p = (const unsigned char *)s;
    char *out, *o;

    if (s == NULL)
        return NULL;
    out = o = malloc(strlen(s) + 1);
    if (out == NULL)
        return NULL;
    while (*p)
    {
        uint32_t cp;
        int more, i;

        if (*p < 0x80)
        {
            *o++ = (char)*p++;
            continue;
        }
        if ((*p & 0xE0) == 0xC0)      { cp = *p & 0x1F; more = 1; }
        else if ((*p & 0xF0) == 0xE0) { cp = *p & 0x0F; more = 2; }
        else if ((*p & 0xF8) == 0xF0) { cp = *p & 0x07; more = 3; }
        else                          { *o++ = '?'; p++; continue; }
        p++;
        for (i = 0; i < more && (*p & 0xC0) == 0x80; i++)
            cp = (cp << 6) | (*p++ & 0x3F);
        if (i < more)
        {
            *o++ = '?';
            continue;
        }
        if (cp >= 0xA0 && cp <= 0xFF)
            *o++ = (char)cp;
        else
        {
            char c = '?';
            for (i = 0; i < 32; i++)
                if ((cp1252_80[i] == 0 && cp == 0x80u + i) || (cp1252_80[i] != 0 && cp == cp1252_80[i]))
                    c = (char)(0x80 + i);
            *o++ = c;
        }
    }
    *o = 0;
    return out;
}

/* Windows file names as the code builds them ("dir\\file.ini") to Linux ones. */
static char *to_unix_path(const char *path)
{
    char *p, *q;

    if (path == NULL)
        return NULL;
    p = strdup(path);
    for (q = p; q != NULL && *q; q++)
        if (*q == '\\')
            *q = '/';
    return p;
}

/* Case-insensitive comparison of section and key names (ASCII and the letters of 1252). */
static int fold1252(unsigned char c)
{
    if (c >= 'A' && c <= 'Z')
        return c + 32;
    if (c >= 0xC0 && c <= 0xDE && c != 0xD7)
        return c + 32;
    if (c == 0x8A || c == 0x8C || c == 0x8E)
        return c + 16;
    if (c == 0x9F)
        return 0xFF;
    return c;
}

static int name_equals(const char *a, size_t alen, const char *b)
{
    size_t i;

    if (strlen(b) != alen)
        return 0;
    for (i = 0; i < alen; i++)
        if (fold1252((unsigned char)a[i]) != fold1252((unsigned char)b[i]))
            return 0;
    return 1;
}

typedef struct
{
    char **lines;      /* each line without its line end */
    size_t count;
    const char *eol;   /* line end of the file ("\r\n" for a new file, as Windows writes) */
} ini_file;

static int is_blank(int c)
{
    return c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\v' || c == '\f';
}

/* Trimmed start and length of s. */
static const char *trim(const char *s, size_t len, size_t *outlen)
{
    while (len > 0 && is_blank((unsigned char)*s))
    {
        s++;
        len--;
    }
    while (len > 0 && is_blank((unsigned char)s[len - 1]))
        len--;
    *outlen = len;
    return s;
}

/* Section name of a "[name]" line, or NULL. */
static const char *line_section(const char *line, size_t *len)
{
    size_t l;
    const char *t = trim(line, strlen(line), &l);
    const char *end;

    if (l == 0 || *t != '[')
        return NULL;
    end = memchr(t, ']', l);
    if (end == NULL)
        end = t + l;
    return trim(t + 1, (size_t)(end - t - 1), len);
}

/* Key name of an entry line ("name=value" or a bare "name"), or NULL for blank lines, comments and
 * section lines. */
static const char *line_key(const char *line, size_t *len)
{
    size_t l;
    const char *t = trim(line, strlen(line), &l);
    const char *eq;

    if (l == 0 || *t == ';' || *t == '[')
        return NULL;
    eq = memchr(t, '=', l);
    return trim(t, eq != NULL ? (size_t)(eq - t) : l, len);
}

static void ini_free(ini_file *f)
{
    size_t i;

    for (i = 0; i < f->count; i++)
        free(f->lines[i]);
    free(f->lines);
    f->lines = NULL;
    f->count = 0;
}

static int ini_insert(ini_file *f, size_t at, const char *text, size_t len)
{
    char **lines = realloc(f->lines, (f->count + 1) * sizeof(char *));
    char *line = malloc(len + 1);

    if (lines == NULL || line == NULL)
    {
        if (lines != NULL)
            f->lines = lines;
        free(line);
        return 0;
    }
    f->lines = lines;
    memcpy(line, text, len);
    line[len] = 0;
    memmove(f->lines + at + 1, f->lines + at, (f->count - at) * sizeof(char *));
    f->lines[at] = line;
    f->count++;
    return 1;
}

static void ini_remove(ini_file *f, size_t from, size_t to)
{
    size_t i;

    for (i = from; i < to; i++)
        free(f->lines[i]);
    memmove(f->lines + from, f->lines + to, (f->count - to) * sizeof(char *));
    f->count -= to - from;
}

/* Reads the file; a missing file is an empty one (errno stays ENOENT). Returns 0 on other errors. */
static int ini_load(const char *path, ini_file *f)
{
    FILE *fp = fopen(path, "rb");
    char *data = NULL, *p, *end;
    size_t size = 0, cap = 0, n;

    f->lines = NULL;
    f->count = 0;
    f->eol = "\r\n";
    if (fp == NULL)
        return errno == ENOENT;
    for (;;)
    {
        if (size + 4096 > cap)
        {
            char *d = realloc(data, cap = cap * 2 + 4096);
            if (d == NULL)
            {
                free(data);
                fclose(fp);
                return 0;
            }
            data = d;
        }
        n = fread(data + size, 1, cap - size, fp);
        if (n == 0)
            break;
        size += n;
    }
    fclose(fp);
    if ((p = memchr(data, '\n', size)) != NULL && (p == data || p[-1] != '\r'))
        f->eol = "\n";
    p = data;
    end = data + size;
    while (p < end)
    {
        char *nl = memchr(p, '\n', (size_t)(end - p));
        char *le = nl != NULL ? nl : end;
        size_t len = (size_t)(le - p);

        if (len > 0 && p[len - 1] == '\r')
            len--;
        if (!ini_insert(f, f->count, p, len))
        {
            free(data);
            ini_free(f);
            return 0;
        }
        p = nl != NULL ? nl + 1 : end;
    }
    free(data);
    return 1;
}

static int ini_save(const char *path, ini_file *f)
{
    FILE *fp = fopen(path, "wb");
    size_t i;
    int ok;

    if (fp == NULL)
        return 0;
    for (i = 0; i < f->count; i++)
    {
        fputs(f->lines[i], fp);
        fputs(f->eol, fp);
    }
    ok = !ferror(fp);
    return fclose(fp) == 0 && ok;
}

/* Index of the "[section]" line, or f->count; *end is the first line after the section. */
static size_t ini_find_section(ini_file *f, const char *section, size_t *end)
{
    size_t i, len;
    const char *name;

    for (i = 0; i < f->count; i++)
    {
        name = line_section(f->lines[i], &len);
        if (name != NULL && name_equals(name, len, section))
            break;
    }
    *end = i;
    if (i < f->count)
        for (*end = i + 1; *end < f->count && line_section(f->lines[*end], &len) == NULL; (*end)++)
            ;
    return i;
}

/* Index of the key's line in [from, to), or to. */
static size_t ini_find_key(ini_file *f, size_t from, size_t to, const char *key)
{
    size_t i, len;
    const char *name;

    for (i = from; i < to; i++)
    {
        name = line_key(f->lines[i], &len);
        if (name != NULL && name_equals(name, len, key))
            return i;
    }
    return to;
}

/* Appends one name to a double-NUL-terminated list; on overflow the list is cut as Windows does
 * (last name truncated, two NULs, return nSize - 2). Returns 0 when the buffer is full. */
static int list_add(char *buf, uint32_t size, uint32_t *pos, const char *name, size_t len)
{
    if (*pos + len + 2 > size)
    {
        if (size >= 2)
        {
            if (size - 2 > *pos)
                memcpy(buf + *pos, name, size - 2 - *pos);
            buf[size - 2] = 0;
            buf[size - 1] = 0;
            *pos = size - 2;
        }
        return 0;
    }
    memcpy(buf + *pos, name, len);
    *pos += (uint32_t)len;
    buf[(*pos)++] = 0;
    return 1;
}

/*
 * GetPrivateProfileString: the value of [section] key (trimmed, one pair of enclosing quotes
 * removed) or the default (trailing blanks removed). A NULL section lists the section names, a
 * NULL key the key names of the section, each NUL-terminated with one more NUL at the end.
 * Returns the count of bytes copied without the terminating NUL.
 */
EXPORT uint32_t GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                                        char *lpReturnedString, uint32_t nSize, const char *lpFileName)
{
    char *section = to_cp1252(lpAppName), *key = to_cp1252(lpKeyName), *def = to_cp1252(lpDefault);
    char *path = to_unix_path(lpFileName);
    ini_file f;
    uint32_t result = 0;
    size_t i, len, from, to;
    const char *value = NULL;
    int loaded, found = 0;

    if (lpReturnedString == NULL || nSize == 0 || path == NULL)
        goto done;
    loaded = ini_load(path, &f);

    if (section == NULL || key == NULL)
    {
        /* list of section names or of the section's key names */
        uint32_t pos = 0;
        int more = 1;

        if (section == NULL)
        {
            for (i = 0; more && i < f.count; i++)
                if ((value = line_section(f.lines[i], &len)) != NULL)
                    more = list_add(lpReturnedString, nSize, &pos, value, len);
        }
        else if ((from = ini_find_section(&f, section, &to)) < f.count)
        {
            for (i = from + 1; more && i < to; i++)
                if ((value = line_key(f.lines[i], &len)) != NULL)
                    more = list_add(lpReturnedString, nSize, &pos, value, len);
        }
        if (more)
        {
            lpReturnedString[pos] = 0;
            if (pos + 1 < nSize)
                lpReturnedString[pos + 1] = 0;
        }
        result = pos;
        ini_free(&f);
        goto done;
    }

    if (loaded && (from = ini_find_section(&f, section, &to)) < f.count
        && (i = ini_find_key(&f, from + 1, to, key)) < to)
    {
        const char *line = f.lines[i];
        const char *eq = strchr(line, '=');

        found = 1;
        value = trim(eq != NULL ? eq + 1 : line + strlen(line), eq != NULL ? strlen(eq + 1) : 0, &len);
        if (len >= 2 && (value[0] == '"' || value[0] == '\'') && value[len - 1] == value[0])
        {
            value++;
            len -= 2;
        }
    }
    if (!found)
    {
        value = def != NULL ? def : "";
        len = strlen(value);
        while (len > 0 && value[len - 1] == ' ')
            len--;
    }
    if (len > nSize - 1)
        len = nSize - 1;
    memcpy(lpReturnedString, value, len);
    lpReturnedString[len] = 0;
    result = (uint32_t)len;
    ini_free(&f);

done:
    free(section);
    free(key);
    free(def);
    free(path);
    return result;
}

/*
 * WritePrivateProfileString: sets [section] key=value (creating file, section and key as needed);
 * a NULL value deletes the key, a NULL key deletes the whole section. Nonzero on success.
 */
EXPORT int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString,
                                     const char *lpFileName)
{
    char *section = to_cp1252(lpAppName), *key = to_cp1252(lpKeyName), *value = to_cp1252(lpString);
    char *path = to_unix_path(lpFileName);
    char *line = NULL;
    ini_file f;
    size_t from, to, i;
    int ok = 0;

    if (section == NULL || path == NULL || !ini_load(path, &f))
        goto done;
    from = ini_find_section(&f, section, &to);
    if (key == NULL)
    {
        if (from < f.count)
            ini_remove(&f, from, to);
        ok = 1;
    }
    else if (value == NULL)
    {
        if (from < f.count && (i = ini_find_key(&f, from + 1, to, key)) < to)
            ini_remove(&f, i, i + 1);
        ok = 1;
    }
    else if ((line = malloc(strlen(key) + strlen(value) + 2)) != NULL)
    {
        sprintf(line, "%s=%s", key, value);
        if (from == f.count)
        {
            char *header = malloc(strlen(section) + 3);

            ok = header != NULL;
            if (ok)
            {
                sprintf(header, "[%s]", section);
                ok = ini_insert(&f, f.count, header, strlen(header))
                     && ini_insert(&f, f.count, line, strlen(line));
            }
            free(header);
        }
        else if ((i = ini_find_key(&f, from + 1, to, key)) < to)
        {
            /* the key keeps the spelling it has in the file */
            size_t l;
            const char *name = line_key(f.lines[i], &l);

            memcpy(line, name, l);
            sprintf(line + l, "=%s", value);
            free(f.lines[i]);
            f.lines[i] = line;
            line = NULL;
            ok = 1;
        }
        else
        {
            /* after the section's last non-blank line */
            size_t l;

            for (i = to; i > from + 1 && trim(f.lines[i - 1], strlen(f.lines[i - 1]), &l) && l == 0; i--)
                ;
            ok = ini_insert(&f, i, line, strlen(line));
        }
    }
    if (ok)
        ok = ini_save(path, &f);
    ini_free(&f);

done:
    free(line);
    free(section);
    free(key);
    free(value);
    free(path);
    return ok;
}

/*
 * WritePrivateProfileSection: replaces the entries of [section] with the "key=value\0...\0\0"
 * list (creating the section if needed); a NULL list deletes the section. Nonzero on success.
 */
EXPORT int WritePrivateProfileSection(const char *lpAppName, const char *lpString, const char *lpFileName)
{
    char *section = to_cp1252(lpAppName);
    char *path = to_unix_path(lpFileName);
    ini_file f;
    size_t from, to, at, l;
    const char *p;
    int ok = 0;

    if (section == NULL || path == NULL || !ini_load(path, &f))
        goto done;
    from = ini_find_section(&f, section, &to);
    if (lpString == NULL)
    {
        if (from < f.count)
            ini_remove(&f, from, to);
        ok = 1;
    }
    else
    {
        ok = 1;
        if (from == f.count)
        {
            char *header = malloc(strlen(section) + 3);

            ok = header != NULL;
            if (ok)
            {
                sprintf(header, "[%s]", section);
                ok = ini_insert(&f, f.count, header, strlen(header));
                to = f.count;
            }
            free(header);
        }
        else
        {
            /* old entries go, blank lines before the next section stay */
            for (at = to; at > from + 1 && trim(f.lines[at - 1], strlen(f.lines[at - 1]), &l) && l == 0; at--)
                ;
            ini_remove(&f, from + 1, at);
            to = from + 1;
        }
        for (p = lpString, at = to; ok && *p; p += strlen(p) + 1)
        {
            char *entry = to_cp1252(p);

            ok = entry != NULL && ini_insert(&f, at++, entry, strlen(entry));
            free(entry);
        }
    }
    if (ok)
        ok = ini_save(path, &f);
    ini_free(&f);

done:
    free(section);
    free(path);
    return ok;
}

/* ------------------------------------------------------------------------------------------------
 * iphlpapi (004 SearcherEthernetUDP)
 * ----------------------------------------------------------------------------------------------*/

EXPORT int GetBestInterface(uint32_t dwDestAddr, uint32_t *pdwBestIfIndex)
{
    if (pdwBestIfIndex != NULL)
        *pdwBestIfIndex = 1;
    return 0;
}

/* ------------------------------------------------------------------------------------------------
 * shell32 (020 uctrlExplorer.GetFileInfo): no shell icon or display name; the caller then keeps
 * the drive's own name.
 * ----------------------------------------------------------------------------------------------*/

EXPORT intptr_t SHGetFileInfo(const char *pszPath, uint32_t dwFileAttributes, void *psfi, uint32_t cbFileInfo,
                              uint32_t uFlags)
{
    return 0;
}

/* ------------------------------------------------------------------------------------------------
 * netapi32 (020 uctrlExplorer network node): not in a Windows network, no browser and no shares.
 * ----------------------------------------------------------------------------------------------*/

#define ERROR_BAD_NETPATH               53
#define ERROR_NO_BROWSER_SERVERS_FOUND  6118

EXPORT int NetServerEnum(const uint16_t *servername, int level, void **bufptr, int prefmaxlen,
                         int *entriesread, int *totalentries, int servertype, const uint16_t *domain,
                         int *resume_handle)
{
    if (entriesread != NULL)
        *entriesread = 0;
    if (totalentries != NULL)
        *totalentries = 0;
    if (resume_handle != NULL)
        *resume_handle = 0;
    return ERROR_NO_BROWSER_SERVERS_FOUND;
}

EXPORT int NetShareEnum(const uint16_t *servername, int level, void **bufptr, int prefmaxlen,
                        int *entriesread, int *totalentries, int *resume_handle)
{
    if (bufptr != NULL)
        *bufptr = NULL;
    if (entriesread != NULL)
        *entriesread = 0;
    if (totalentries != NULL)
        *totalentries = 0;
    return ERROR_BAD_NETPATH;
}

EXPORT int NetApiBufferFree(void *buffer)
{
    return 0;
}

/* ------------------------------------------------------------------------------------------------
 * advapi32 (041 CServiceFile.CreateServiceFile, old .evt logs): there is no Windows event log;
 * the caller ignores both results and skips the backup file that is not there.
 * ----------------------------------------------------------------------------------------------*/

EXPORT intptr_t OpenEventLog(const char *lpUNCServerName, const char *lpSourceName)
{
    errno = ENOENT;
    return 0;
}

EXPORT int BackupEventLog(intptr_t hEventLog, const char *lpBackupFileName)
{
    errno = EBADF;
    return 0;
}
