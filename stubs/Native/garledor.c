/* Stand-in for GARLEDOR.dll, the native arch-geometry library. Written from its callers only:
 * ARCGEO (002 CompositionFactory) lays out a tied arch from span, width, skew, rise and hanger
 * data and returns every node the model is built from; ARCSTR (015 RunAnalysisFacadeComposite)
 * works out the steel and composite section values of one cross beam. Built by gcc as a shared
 * object named GARLEDOR.dll (stubs/Stubs.targets).
 *
 * ARCGEO frame (the one CompositionFactory._makeNodeFromPal turns into the model's): x along the
 * span, y up, z across; the front plane is z = 0, the back plane z = -BB, shifted along x by the
 * skew offset BB*tan(AB). Both arches are circular (radius LB^2/(8 H) + H/2 with H = AS*LB, as
 * Arch.Generate builds them) and lean inwards by AA degrees. Hangers by IH: 1 vertical, 2 radial
 * (pointing at the circle's centre), 3 and 4 alternately inclined, 5 and over crossing (network);
 * an inclined hanger makes AH1 degrees with the tie (none given: vertical). Cross beams stand at
 * the hanger feet and between them no more than XCBMAX apart; ties, arches, hangers, cross beams
 * and braces are cut into pieces no longer than XTIEMAX, XARMAX, XIHGMAX, XICBMAX, XIBRMAX. NBR
 * straight braces join the arch tops where the arch is at least GBR high (K braces: none, NBRXK
 * = 0). IFL = 0 refuses data that makes no arch. Every count stays within the callers' buffers
 * (1000 items; 100 points an item, 50 a brace). */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>

#define NMAX 1000
#define DEG (M_PI / 180)

static double g_L, g_H, g_R, g_HA, g_B, g_ca, g_sa;

static double yarc(double x)
{
    double d = x - g_L / 2, r = g_R * g_R - d * d;
    return r > 0 ? sqrt(r) - (g_R - g_H) : 0;
}

/* Arch point at x in the front (side 0) or back (side 1) plane. */
static void archpt(int side, double x, float *X, float *Y, float *Z)
{
    double y = yarc(x);
    *X = (float)(x + side * g_HA); *Y = (float)(y * g_ca);
    *Z = (float)(side ? -g_B + y * g_sa : -y * g_sa);
}

static int cmp(const void *a, const void *b)
{ double d = *(const double *)a - *(const double *)b; return (d > 0) - (d < 0); }

/* Sorts xs, drops values closer than tol to one before, or outside (lo, hi). */
static int uniq(double *xs, int n, double lo, double hi, double tol)
{
    int m = 0;
    qsort(xs, n, sizeof *xs, cmp);
    for (int i = 0; i < n; i++)
        if (xs[i] > lo + tol && xs[i] < hi - tol && (m == 0 || xs[i] - xs[m - 1] > tol)) xs[m++] = xs[i];
    return m;
}

/* Adds points between consecutive values of xs (with lo and hi as ends) wherever the distance
 * measured by len() is over max. */
static int refine(double *xs, int n, double lo, double hi, double max, double (*len)(double, double))
{
    double out[NMAX]; int m = 0;
    for (int i = 0; i <= n; i++) {
        double a = i ? xs[i - 1] : lo, b = i < n ? xs[i] : hi;
        int k = max > 0 ? (int)ceil(len(a, b) / max) : 1;
        if (k < 1) k = 1;
        for (int j = 1; j < k && m < NMAX - 1; j++) out[m++] = a + (b - a) * j / k;
        if (i < n && m < NMAX) out[m++] = b;
    }
    for (int i = 0; i < m; i++) xs[i] = out[i];
    return m;
}

static double flat(double a, double b) { return fabs(b - a); }
static double chord(double a, double b) { return hypot(b - a, yarc(b) - yarc(a)); }

/* Points strictly between (x1,y1,z1) and (x2,y2,z2), pieces no longer than max; returns count. */
static int between(double x1, double y1, double z1, double x2, double y2, double z2, double max, int cap,
                   float *X, float *Y, float *Z)
{
    double len = sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1) + (z2 - z1) * (z2 - z1));
    int k = max > 0 ? (int)ceil(len / max) : 1, n = 0;
    for (int j = 1; j < k && n < cap; j++, n++) {
        double t = (double)j / k;
        X[n] = (float)(x1 + (x2 - x1) * t); Y[n] = (float)(y1 + (y2 - y1) * t); Z[n] = (float)(z1 + (z2 - z1) * t);
    }
    return n;
}

void ARCGEO(float *LB, float *BB, float *AB, float *AS, float *AA, int *IH, int *NH, float *AH1, float *AFS,
    float *BETA, float *AND, float *ANH, int *AR1, int *IDK, float *XCBMAX, float *XTIEMAX, float *ATCS,
    float *ATCSP, int *IBR, int *NBR, float *ABR, float *GBR, float *XARMAX, float *AACS, float *EPS, float *DR1,
    float *DR2, float *XIHGMAX, float *XICBMAX, float *XIBRMAX, float *PHG, int *NHF, float *XHFS, float *YHFS,
    float *ZHFS, float *XHFE, float *YHFE, float *ZHFE, float *XHBS, float *YHBS, float *ZHBS, float *XHBE,
    float *YHBE, float *ZHBE, int *IFL, int *NBN, float *XBF, float *YBF, float *ZBF, float *XBB, float *YBB,
    float *ZBB, int *NCB, float *XCBS, float *YCBS, float *ZCBS, float *XCBE, float *YCBE, float *ZCBE, int *NAB,
    float *XABL, float *YABL, float *ZABL, float *XABR, float *YABR, float *ZABR, float *SXTF, float *SYTF,
    float *SZTF, float *SXTB, float *SYTB, float *SZTB, float *SPXTF, float *SPYTF, float *SPZTF, float *SPXTB,
    float *SPYTB, float *SPZTB, int *NBRI, int *NBRXK, float *BI1X, float *BI1Y, float *BI1Z, float *BI2X,
    float *BI2Y, float *BI2Z, float *BXK1X, float *BXK1Y, float *BXK1Z, float *BXK2X, float *BXK2Y, float *BXK2Z,
    float *BXK3X, float *BXK3Y, float *BXK3Z, float *BXK4X, float *BXK4Y, float *BXK4Z, float *BXK5X,
    float *BXK5Y, float *BXK5Z, float *SXF, float *SYF, float *SZF, float *SXB, float *SYB, float *SZB,
    float *SPXF, float *SPYF, float *SPZF, float *SPXB, float *SPYB, float *SPZB, int *NPARC, float *ARCFX,
    float *ARCFY, float *ARCFZ, float *ARCBX, float *ARCBY, float *ARCBZ, int *NPHG, float *XPHF, float *YPHF,
    float *ZPHF, float *XPHB, float *YPHB, float *ZPHB, int *NPCB, float *XPCB, float *YPCB, float *ZPCB,
    int *NPAB, float *XPABL, float *YPABL, float *ZPABL, float *XPABR, float *YPABR, float *ZPABR, int *NBI12,
    float *BI12X, float *BI12Y, float *BI12Z, int *NBXK15, float *BXK15X, float *BXK15Y, float *BXK15Z,
    int *NBXK25, float *BXK25X, float *BXK25Y, float *BXK25Z, int *NBXK35, float *BXK35X, float *BXK35Y,
    float *BXK35Z, int *NBXK45, float *BXK45X, float *BXK45Y, float *BXK45Z)
{
    static double foot[NMAX], top[NMAX], cb[NMAX], tie[NMAX], arc[NMAX], bx[NMAX];
    double tol, tn;
    int nh = 0, ncb, ntie, narc, nbr = 0, off;

    *NHF = *NBN = *NCB = *NAB = *NBRI = *NBRXK = *NPARC = *NPAB = 0;
    *IFL = 0;
    if (!(*LB > 0 && *BB > 0 && *AS > 0 && *AS <= 0.5 && *NH >= 1 && *NH < NMAX / 2 && fabs(*AB) < 80 && fabs(*AA) < 45))
        return;
    g_L = *LB; g_B = *BB; g_H = *AS * *LB; g_R = g_L * g_L / (8 * g_H) + g_H / 2;
    g_HA = *BB * tan(*AB * DEG); g_ca = cos(*AA * DEG); g_sa = sin(*AA * DEG);
    tol = fmax(*EPS, g_L * 1e-6);
    tn = (*AH1 > 0 && *AH1 < 90) ? 1 / tan(*AH1 * DEG) : 0;

    /* Hanger feet and tops along x (front plane; the back plane is the same shifted by HA). */
    for (int i = 1; i <= *NH; i++) {
        double xf = g_L * i / (*NH + 1), xt = xf;
        int dirs = *IH >= 5 && tn > 0 ? 2 : 1;
        for (int d = 0; d < dirs && nh < NMAX; d++) {
            double s = *IH >= 5 ? (d ? -1 : 1) : ((i & 1) ? 1 : -1);
            if (*IH == 1) xt = xf;
            else if (*IH == 2) {                      /* radial: top evenly spread, foot on the radius */
                double c = g_R - g_H, yt;
                xt = xf; yt = yarc(xt);
                xf = g_L / 2 + (xt - g_L / 2) * c / (yt + c);
            } else {
                xt = xf;
                for (int it = 0; it < 30; it++) xt = xf + s * yarc(xt) * tn;
            }
            if (xt <= tol || xt >= g_L - tol) continue;
            foot[nh] = xf; top[nh] = xt; nh++;
        }
    }

    /* Cross beams: at the feet, then no more than XCBMAX apart; the tie nodes hold them all. */
    for (int i = 0; i < nh; i++) cb[i] = foot[i];
    ncb = uniq(cb, nh, 0, g_L, tol);
    ncb = refine(cb, ncb, 0, g_L, *XCBMAX, flat);
    for (int i = 0; i < ncb; i++) tie[i] = cb[i];
    ntie = refine(tie, ncb, 0, g_L, *XTIEMAX, flat);

    /* Braces: NBR of them, evenly over the part of the arch at least GBR high. */
    if (*IBR > 0 && *NBR > 0 && (*GBR <= 0 || *GBR < g_H)) {
        double h = *GBR > 0 ? *GBR : 0, half = sqrt(fmax(0, g_R * g_R - pow(h + g_R - g_H, 2)));
        double a = g_L / 2 - half, b = g_L / 2 + half;
        for (int j = 0; j < *NBR && j < NMAX / 2; j++) bx[nbr] = arc[nbr] = a + (b - a) * (j + 0.5) / *NBR, nbr++;
    }
    for (int i = 0; i < nh && nbr + i < NMAX; i++) arc[nbr + i] = top[i];
    narc = uniq(arc, nbr + nh, 0, g_L, tol);
    narc = refine(arc, narc, 0, g_L, *XARMAX, chord);

    *NHF = nh;
    off = 0;
    for (int i = 0; i < nh; i++) {
        float X, Y, Z;
        XHFS[i] = (float)foot[i]; YHFS[i] = 0; ZHFS[i] = 0;
        archpt(0, top[i], &X, &Y, &Z); XHFE[i] = X; YHFE[i] = Y; ZHFE[i] = Z;
        XHBS[i] = (float)(foot[i] + g_HA); YHBS[i] = 0; ZHBS[i] = (float)-g_B;
        archpt(1, top[i], &X, &Y, &Z); XHBE[i] = X; YHBE[i] = Y; ZHBE[i] = Z;
        NPHG[i] = between(XHFS[i], 0, 0, XHFE[i], YHFE[i], ZHFE[i], *XIHGMAX, 99, XPHF + off, YPHF + off, ZPHF + off);
        between(XHBS[i], 0, -g_B, XHBE[i], YHBE[i], ZHBE[i], *XIHGMAX, 99, XPHB + off, YPHB + off, ZPHB + off);
        off += NPHG[i];
    }

    *NBN = ntie;
    for (int i = 0; i < ntie; i++) {
        XBF[i] = (float)tie[i]; YBF[i] = 0; ZBF[i] = 0;
        XBB[i] = (float)(tie[i] + g_HA); YBB[i] = 0; ZBB[i] = (float)-g_B;
    }

    *NCB = ncb;
    off = 0;
    for (int i = 0; i < ncb; i++) {
        XCBS[i] = (float)cb[i]; YCBS[i] = 0; ZCBS[i] = 0;
        XCBE[i] = (float)(cb[i] + g_HA); YCBE[i] = 0; ZCBE[i] = (float)-g_B;
        NPCB[i] = between(cb[i], 0, 0, cb[i] + g_HA, 0, -g_B, *XICBMAX, 99, XPCB + off, YPCB + off, ZPCB + off);
        off += NPCB[i];
    }

    *NAB = between(0, 0, 0, g_HA, 0, -g_B, *XICBMAX, NMAX, XABL, YABL, ZABL);
    between(g_L, 0, 0, g_L + g_HA, 0, -g_B, *XICBMAX, NMAX, XABR, YABR, ZABR);

    *NPARC = narc;
    for (int i = 0; i < narc; i++) {
        archpt(0, arc[i], &ARCFX[i], &ARCFY[i], &ARCFZ[i]);
        archpt(1, arc[i], &ARCBX[i], &ARCBY[i], &ARCBZ[i]);
    }

    *NBRI = nbr;
    off = 0;
    for (int j = 0; j < nbr; j++) {
        int best = 0;                          /* the arch node the brace position was merged into */
        for (int i = 1; i < narc; i++) if (fabs(arc[i] - bx[j]) < fabs(arc[best] - bx[j])) best = i;
        archpt(0, arc[best], &BI1X[j], &BI1Y[j], &BI1Z[j]);
        archpt(1, arc[best], &BI2X[j], &BI2Y[j], &BI2Z[j]);
        NBI12[j] = between(BI1X[j], BI1Y[j], BI1Z[j], BI2X[j], BI2Y[j], BI2Z[j], *XIBRMAX, 49,
                           BI12X + off, BI12Y + off, BI12Z + off);
        off += NBI12[j];
    }

    /* Tie ends and arch springings, front and back. */
    SXTF[0] = SPXTF[0] = SXF[0] = SPXF[0] = 0;            SXTF[1] = SPXTF[1] = SXF[1] = SPXF[1] = (float)g_L;
    SXTB[0] = SPXTB[0] = SXB[0] = SPXB[0] = (float)g_HA;  SXTB[1] = SPXTB[1] = SXB[1] = SPXB[1] = (float)(g_L + g_HA);
    for (int k = 0; k < 2; k++) {
        SYTF[k] = SPYTF[k] = SYF[k] = SPYF[k] = SYTB[k] = SPYTB[k] = SYB[k] = SPYB[k] = 0;
        SZTF[k] = SPZTF[k] = SZF[k] = SPZF[k] = 0;
        SZTB[k] = SPZTB[k] = SZB[k] = SPZB[k] = (float)-g_B;
    }
    *IFL = 1;
}

/* Section values of one cross beam: the steel I (flanges BL x TFL below, BU x TFU above, web TW,
 * height H) alone and with a concrete slab of width B and thickness C on top for each modular
 * ratio PMEQ1..3 (short term, long term, shrinkage). One line per call is appended to ARCSTR.OUT
 * in the working directory (the caller makes it the folder of FILEN.txt): the beams IBSTART and
 * IBEND, area, centroid height and second moment of the steel, then of each composite section. */
void ARCSTR(int *NUMN, int *NUBE, int *IBSTART, int *IBEND, int *NUML1, int *NUML2, int *NUML3, int *NC,
    int *ISEC, float *BL, float *TFL, float *H, float *TW, float *BU, float *TFU, float *E, float *ENE, float *B,
    float *C, float *D, float *E1, float *E2, float *AS1, float *AS2, float *COEF, float *PMEQ1, float *PMEQ2,
    float *PMEQ3)
{
    double hw = *H - *TFL - *TFU;
    double a[3] = { *BL * *TFL, *TW * hw, *BU * *TFU }, z[3] = { *TFL / 2, *TFL + hw / 2, *H - *TFU / 2 };
    double i0[3] = { *BL * pow(*TFL, 3) / 12, *TW * pow(hw, 3) / 12, *BU * pow(*TFU, 3) / 12 };
    double n[3] = { *PMEQ1, *PMEQ2, *PMEQ3 }, A = 0, S = 0, I = 0, zc;
    FILE *f;
    for (int k = 0; k < 3; k++) { A += a[k]; S += a[k] * z[k]; }
    if (A <= 0) return;
    zc = S / A;
    for (int k = 0; k < 3; k++) I += i0[k] + a[k] * (z[k] - zc) * (z[k] - zc);
    f = fopen("ARCSTR.OUT", "a");
    if (!f) return;
    fprintf(f, "%d %d %g %g %g", *IBSTART, *IBEND, A, zc, I);
    for (int m = 0; m < 3; m++) {
        double ac = (*ISEC == 23 || *ISEC == 24) && n[m] > 0 ? *B * *C / n[m] : 0, zs = *H + *C / 2;
        double Ac = A + ac, zcc = (S + ac * zs) / Ac;
        double Ic = I + A * (zc - zcc) * (zc - zcc) + ac * (*C * *C / 12 + (zs - zcc) * (zs - zcc));
        fprintf(f, " %g %g %g", Ac, zcc, Ic);
    }
    fputc('\n', f);
    fclose(f);
}
