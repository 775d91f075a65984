/* Plain stand-in for five native libraries the program calls through DllImport; each is a whole
 * analysis or design program, so this only accepts the call and answers the way the callers
 * check for success. One shared object is built from this file and placed under each name by
 * stubs/Stubs.targets:
 *   Exports.dll          ExportForAnasis: makes the job folder <ExportPath>/<ExportJob>.ajf with the
 *                        files 041 StaticAnalyzer opens next: <job>.job, and test.fls, which names
 *                        the job (its files' common path without extension) for the solver
 *                        stand-ins (stubs/Anasis); returns 1.
 *   Preproc.dll          PREPROC (nothing to do), POSTPROC (returns 1).
 *   ARCELOR.dll          ARCEXT, ARCEXT_ELR, ARCCON_MV: accepted, nothing exported.
 *   EC3.dll              EC3MAN: checks nothing; each design section gets its first point and the
 *                        first case of each list it was given as governing, all ratios 0, and
 *                        INT_RES.txt is written in the working directory, where 002 Design copies
 *                        it from: a block a design section (SECTION;<number from 1>), its section
 *                        checks 1-13 and member checks 14-17 with the ratios returned in CRTSD and
 *                        CRTMD, each group closed by Cr_SD / Cr_MD (the first ratio, the one 002
 *                        tables); EC3SLS: accepted.
 *   MemberDesignEC3.dll  job, section, member and load calls succeed (MD_SUCCESS = 100, section
 *                        numbers from 1); DoMemberDesign designs nothing: it returns MD_SUCCESS with
 *                        one valid summary record a member, all checks 0, load case 1 (or the first
 *                        given), and writes the text report where 008/023 move it from:
 *                        <job folder>/MDEC3/Printout/<job>.TXT (<job>_el/_en/_fr.TXT for all
 *                        languages), the folder and job being CreateNewJob's fifth and first. */
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>

#define MD_SUCCESS 100

/* The callers build Windows paths; MONO_IOMAP maps them for managed code, this does it here. */
static void unix_path(char *dst, size_t n, const char *a, const char *b)
{
    snprintf(dst, n, "%s%s%s", a ? a : "", b ? "/" : "", b ? b : "");
    for (char *p = dst; *p; p++) if (*p == '\\') *p = '/';
}

static void touch(const char *dir, const char *name, const char *text)
{
    char path[4096];
    FILE *f;
    unix_path(path, sizeof path, dir, name);
    if ((f = fopen(path, text ? "w" : "ab"))) { if (text) fprintf(f, "%s\n", text); fclose(f); }
}

int ExportForAnasis(short Dimensions, const char *OriginalPathName, const char *ImportPath, const char *ImportJob,
    const char *ExportPath, const char *ExportJob, short Export_Type, short Keep_Type, int nAnasis_MAXDIM,
    unsigned char bEAK, unsigned char bDiaph, float fDiaphTol, unsigned char bEccen, unsigned char bStructEccen,
    unsigned char bTGV)
{
    char dir[4096], job[4096], prefix[4096];
    if (!ExportPath || !ExportJob) return 0;
    snprintf(job, sizeof job, "%s.ajf", ExportJob);
    unix_path(dir, sizeof dir, ExportPath, job);
    mkdir(dir, 0777);
    unix_path(prefix, sizeof prefix, dir, ExportJob);
    touch(dir, "test.fls", prefix);
    snprintf(job, sizeof job, "%s.job", ExportJob);
    touch(dir, job, NULL);
    return 1;
}

void PREPROC(void *logfile, const char *job, const char *jobpath, short first, void *vptr, void *Abuf, void *Bbuf,
    void *supidx) { }

short POSTPROC(void *szError, const char *ANASISpath, void *hwProgress, void *errFile, const char *job,
    const char *jobpath, short first, void *vptr, void *Abuf, void *Bbuf, void *supidx, int bShow) { return 1; }

void ARCEXT(int *NUMN, int *NUMSP, int *NUMBE, int *LDC, int *NNAME, const char *FILEN, int FILEN_len) { }
void ARCEXT_ELR(int *NUMN, int *NUMSP, int *NUMBE, int *LDC, int *NNAME, const char *FILEN, int FILEN_len) { }
void ARCCON_MV(float *LB) { }

/* CRTSD (13 ratios a section) and CRTMD (4) are the caller's [k, 2000] arrays: ratio k of section i
 * at k * 2000 + i. */
static void int_res(int n, const float *sd, const float *md)
{
    FILE *f = fopen("INT_RES.txt", "w");
    if (!f) return;
    fprintf(f, "Section-Member Design\n");
    for (int i = 0; i < n; i++)
    {
        fprintf(f, "SECTION;%d\n", i + 1);
        for (int k = 0; k < 13; k++) fprintf(f, "%d;\nCr_%d;%g\n", k + 1, k + 1, sd[k * 2000 + i]);
        fprintf(f, "Cr_SD;%g\n", sd[i]);
        for (int k = 0; k < 4; k++) fprintf(f, "%d;\nCr_%d;%g\n", k + 14, k + 14, md[k * 2000 + i]);
        fprintf(f, "Cr_MD;%g\n", md[i]);
    }
    fclose(f);
}

/* Only the first arguments are named; cdecl leaves the rest to the caller. EC3MAN's 108 arguments
 * are all pointers (002 Design's declaration), taken in order: NDS is the 65th, NLC the 74th,
 * NLCSLS the 78th, and from the 87th the outputs a section: KJMAXSD, JLMAXSD, ICLSSD, CRTSD,
 * KJMAXMD, JLMAXMD, ICLSMD, CRTMD, KJMAXSC, JLMAXSC, ELSC, KJMAXRF, JLMAXRF, ASFRF, five CRT_*,
 * KJMAXSLS, JLMAXSLS, CRTSLS. */
void EC3MAN(int *SECTIONPROGRESS, ...)
{
    void *arg[108];
    va_list ap;
    int n, i, k, lc, lcsls;
    arg[0] = SECTIONPROGRESS;
    va_start(ap, SECTIONPROGRESS);
    for (i = 1; i < 108; i++) arg[i] = va_arg(ap, void *);
    va_end(ap);
    n = *(int *)arg[64];
    lc = *(int *)arg[73] > 0;
    lcsls = *(int *)arg[77] > 0;
    for (i = 0; i < n; i++)
    {
        int kj[] = { 86, 90, 94, 97 };
        for (k = 0; k < 4; k++) { ((int *)arg[kj[k]])[i] = 1; ((int *)arg[kj[k] + 1])[i] = lc; }
        ((int *)arg[105])[i] = 1; ((int *)arg[106])[i] = lcsls;
    }
    *SECTIONPROGRESS = n;
    int_res(n, (float *)arg[89], (float *)arg[93]);
}
void EC3SLS(int *NUMN) { }

static int sections;
static char job_dir[4096], job_name[1024];
int CreateNewJob(const char *szFileName, int nRegulation, int nPSF, int bLinked, const char *szLinkAJFPath,
    const char *szLinkFileName)
{
    sections = 0;
    snprintf(job_dir, sizeof job_dir, "%s", szLinkAJFPath ? szLinkAJFPath : ".");
    snprintf(job_name, sizeof job_name, "%s", szFileName ? szFileName : "job");
    return MD_SUCCESS;
}
int AddSection(void *pSect) { return ++sections; }
int MakeNewMemberEx(const char *szName, int nN1, int nN2, int nFamily, int nSect, float fBAnet, int nGrade,
    int bHasLTB) { return MD_SUCCESS; }
int MakeNewMember(const char *szName, float fLen, int lSection, int family, float BAnet, int nGrade, int bLTB)
{ return 1; }
int DivideMember(int nBeams, void *pLengths) { return 1; }
int AddLoadingCase(const char *lcname) { return 1; }
int SetMemberLCData(int nLC, int nForceDir, int nData, void *fData) { return 1; }
int SetNodeConstraint(int nNode, int nType, int nDir) { return 1; }
void SetPSF(float gm0, float gm1_buckling, float gm1_c4, float gm2, float gm_w) { }
int WriteJob(void) { return 1; }
void CloseJob(void) { }

/* The callers' _SUMMARY record, packed (86 bytes). */
#pragma pack(push, 1)
typedef struct {
    unsigned char Classi;
    float BA, tens, Sy, Sz, BC, LTB_BC, LTB_BT, UF, worst;
    unsigned char failed;
    short LC, mb, exmb;
    unsigned char valid;
    char name[9];
    float N, Fy, Fz, My, Mz, LTB_N, LTB_My, LTB_Mz;
} MD_SUMMARY;
#pragma pack(pop)

#define DMD_TXT_REPORT 0x2
#define LANG_ALL (-1)

int DoMemberDesign(int nM, int *Ms, int *ExMs, int nLCs, int *LCs, int RepLang, unsigned Options,
    const char *szUnits, void **pRes, void *pbRun, void *pFunc)
{
    static const char *langs[] = { "el", "en", "fr" };
    char dir[4096], name[1200];
    MD_SUMMARY *res = pRes ? (MD_SUMMARY *)*pRes : NULL;
    for (int i = 0; res && i < nM; i++) {
        memset(&res[i], 0, sizeof res[i]);
        res[i].valid = 1;
        res[i].mb = Ms ? Ms[i] : i + 1;
        res[i].exmb = ExMs ? ExMs[i] : i + 1;
        res[i].LC = (nLCs > 0 && LCs) ? LCs[0] : 1;
    }
    if (Options & DMD_TXT_REPORT) {
        unix_path(dir, sizeof dir, job_dir, "MDEC3/Printout");
        for (int l = 0; l < (RepLang == LANG_ALL ? 3 : 1); l++) {
            if (RepLang == LANG_ALL) snprintf(name, sizeof name, "%s_%s.TXT", job_name, langs[l]);
            else snprintf(name, sizeof name, "%s.TXT", job_name);
            touch(dir, name, "Member design: stand-in, no checks made.");
        }
    }
    return MD_SUCCESS;
}
