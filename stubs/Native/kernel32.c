/* Stand-in for the four Win32 kernel32 functions the program calls through DllImport:
 * GetPrivateProfileString and WritePrivateProfileString (019 CyteRen IniFile: real .ini files,
 * read and written in place, at the Windows paths the callers give) and LoadLibrary / FreeLibrary
 * (002 Design: load a library from the program's folder, release it by its base address). Built by
 * gcc as libkernel32.so, the name Mono looks for when the code imports "kernel32" (stubs/Stubs.targets),
 * and "kernel32.dll" through the dllmap in App.config. */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE 4096

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Copies src into the caller's buffer of size n; returns the characters copied. */
static int put(char *dst, int n, const char *src)
{
    int len = (int)strlen(src);
    if (n <= 0) return 0;
    if (len > n - 1) len = n - 1;
    memcpy(dst, src, len); dst[len] = 0;
    return len;
}

/* The callers give Windows paths: a copy with '/' for each '\\'. */
static const char *unix_path(const char *file, char *buf)
{
    char *c;
    if (!file) return NULL;
    snprintf(buf, LINE, "%s", file);
    for (c = buf; *c; c++) if (*c == '\\') *c = '/';
    return buf;
}

/* Appends name to a double-zero-terminated list; returns the new length. */
static int list_add(char *dst, int n, int used, const char *name)
{
    int len = (int)strlen(name);
    if (n < 2) return 0;
    if (used + len + 2 > n) len = n - used - 2;
    if (len < 0) return used;
    memcpy(dst + used, name, len); used += len;
    dst[used++] = 0; dst[used] = 0;
    return used;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char buf[LINE], cur[LINE] = "", fn[LINE];
    int used = 0, insec = 0;
    FILE *f = file ? fopen(unix_path(file, fn), "r") : NULL;
    if (ret && size > 0) ret[0] = 0; else return 0;
    if (size > 1) ret[1] = 0;
    while (f && fgets(buf, sizeof buf, f)) {
        char *l = trim(buf), *eq;
        if (*l == '[') {
            char *e = strchr(l, ']');
            if (e) *e = 0;
            strcpy(cur, trim(l + 1));
            insec = section && !strcasecmp(cur, section);
            if (!section) used = list_add(ret, size, used, cur);
            continue;
        }
        if (!insec || *l == ';' || !(eq = strchr(l, '='))) continue;
        *eq = 0;
        if (!key) { used = list_add(ret, size, used, trim(l)); continue; }
        if (!strcasecmp(trim(l), key)) { fclose(f); return put(ret, size, trim(eq + 1)); }
    }
    if (f) fclose(f);
    if (!section || !key) return used;
    return put(ret, size, def ? def : "");
}

/* A null key removes the section, a null value removes the key; the file is created if missing. */
long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char buf[LINE], cur[LINE] = "", fn[LINE];
    char *out = NULL; size_t len = 0;
    int insec = 0, seen = 0, done = 0;
    FILE *f, *m;
    if (!section || !file) return 0;
    file = unix_path(file, fn);
    m = open_memstream(&out, &len);
    f = fopen(file, "r");
    while (f && fgets(buf, sizeof buf, f)) {
        char line[LINE], *l, *eq;
        strcpy(line, buf); l = trim(line);
        if (*l == '[') {
            char *e = strchr(l, ']');
            if (insec && !done && key && val) { fprintf(m, "%s=%s\n", key, val); done = 1; }
            if (e) *e = 0;
            strcpy(cur, trim(l + 1));
            insec = !strcasecmp(cur, section);
            seen |= insec;
            if (insec && !key) continue;
        } else if (insec && !key) continue;
        else if (insec && (eq = strchr(l, '=')) && *l != ';') {
            *eq = 0;
            if (!strcasecmp(trim(l), key)) {
                if (val && !done) fprintf(m, "%s=%s\n", key, val);
                done = 1;
                continue;
            }
        }
        fputs(buf, m);
        if (buf[strlen(buf) - 1] != '\n') fputc('\n', m);
    }
    if (f) fclose(f);
    if (key && val && !done) {
        if (!seen) fprintf(m, "[%s]\n", section);
        fprintf(m, "%s=%s\n", key, val);
    }
    fclose(m);
    f = fopen(file, "w");
    if (!f) { free(out); return 0; }
    fwrite(out, 1, len, f);
    fclose(f);
    free(out);
    return 1;
}

/* A bare name is looked for beside this library, as Windows looks in the program's folder. */
void *LoadLibrary(const char *name)
{
    Dl_info me;
    char path[LINE];
    void *h = NULL;
    if (!name) return NULL;
    if (!strchr(name, '/') && dladdr((void *)LoadLibrary, &me) && me.dli_fname) {
        const char *slash = strrchr(me.dli_fname, '/');
        if (slash) {
            snprintf(path, sizeof path, "%.*s/%s", (int)(slash - me.dli_fname), me.dli_fname, name);
            h = dlopen(path, RTLD_NOW);
        }
    }
    return h ? h : dlopen(name, RTLD_NOW);
}

/* The callers pass a module's base address (a Windows module handle is its base address). */
int FreeLibrary(void *base)
{
    Dl_info info;
    void *h;
    if (!base || !dladdr(base, &info) || !info.dli_fname) return 0;
    h = dlopen(info.dli_fname, RTLD_NOW | RTLD_NOLOAD);
    if (!h) return 0;
    dlclose(h);
    return dlclose(h) == 0;
}
