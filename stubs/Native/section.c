/* Stand-in for SECTION.dll, the native section-properties library that 020 SteelChars
 * (SteelProfilesCharsVisitor_X) calls through DllImport. Written from the callers only: each
 * SECTION_<shape> entry takes the plate dimensions of one profile shape and returns its
 * properties by reference. Built by gcc as a shared object named SECTION.dll (stubs/Stubs.targets).
 *
 * Axes (EN 1993): y horizontal (along the flanges), z vertical (along the web, upwards).
 * YI = Iy = integral z^2 dA (strong axis of an I), ZI = Iz = integral y^2 dA, XI = torsion
 * constant, WI = warping constant. AY/AZ are the shear areas for forces along y/z. ZCG/YCG is
 * the centroid measured from the bottom/left edge of the bounding box. Elastic moduli are signed:
 * WELYP = Iy/(ztop-zcg), WELYM = -Iy/(zcg-zbot); likewise WELZP/WELZM with y. WPLY/WPLZ are the
 * plastic moduli times FYD (the callers divide them by FYD). NW = 0: no extra stress points.
 * ITASK (lite/full) is accepted and all values are always computed. Units are the callers'. */
#include <math.h>

#define MAXR 16
typedef struct { double y0, z0, w, h; } Rect;          /* lower-left corner, width (y), height (z) */
typedef struct { Rect r[MAXR]; int n; double It, Iw, Ay, Az; int closed; } Shape;

static void add(Shape *s, double y0, double z0, double w, double h)
{ if (s->n < MAXR && w > 0 && h > 0) { Rect r = { y0, z0, w, h }; s->r[s->n++] = r; } }

/* Plastic modulus about the axis normal to direction d (0 = along z, 1 = along y). */
static double plastic(const Shape *s, int d, double A)
{
    double lo = 1e30, hi = -1e30, p = 0, W = 0;
    for (int i = 0; i < s->n; i++) {
        double a = d ? s->r[i].y0 : s->r[i].z0, b = a + (d ? s->r[i].w : s->r[i].h);
        lo = fmin(lo, a); hi = fmax(hi, b);
    }
    for (int it = 0; it < 100; it++) {                  /* equal-area axis by bisection */
        double below = 0; p = (lo + hi) / 2;
        for (int i = 0; i < s->n; i++) {
            double a = d ? s->r[i].y0 : s->r[i].z0, L = d ? s->r[i].w : s->r[i].h, t = d ? s->r[i].h : s->r[i].w;
            double c = p - a; if (c > L) c = L; if (c > 0) below += c * t;
        }
        if (below < A / 2) lo = p; else hi = p;
    }
    for (int i = 0; i < s->n; i++) {
        double a = d ? s->r[i].y0 : s->r[i].z0, L = d ? s->r[i].w : s->r[i].h, t = d ? s->r[i].h : s->r[i].w;
        double b = a + L;
        if (p <= a) W += t * ((b - p) * (b - p) - (a - p) * (a - p)) / 2;
        else if (p >= b) W += t * ((p - a) * (p - a) - (p - b) * (p - b)) / 2;
        else W += t * ((p - a) * (p - a) + (b - p) * (b - p)) / 2;
    }
    return W;
}

typedef struct { double A, ycg, zcg, Iy, Iz, ymin, ymax, zmin, zmax; } Props;

static Props props(const Shape *s)
{
    Props p = { 0, 0, 0, 0, 0, 1e30, -1e30, 1e30, -1e30 };
    double Sy = 0, Sz = 0;
    for (int i = 0; i < s->n; i++) {
        const Rect *r = &s->r[i]; double a = r->w * r->h;
        p.A += a; Sy += a * (r->z0 + r->h / 2); Sz += a * (r->y0 + r->w / 2);
        p.ymin = fmin(p.ymin, r->y0); p.ymax = fmax(p.ymax, r->y0 + r->w);
        p.zmin = fmin(p.zmin, r->z0); p.zmax = fmax(p.zmax, r->z0 + r->h);
    }
    if (p.A <= 0) return p;
    p.zcg = Sy / p.A; p.ycg = Sz / p.A;
    for (int i = 0; i < s->n; i++) {
        const Rect *r = &s->r[i]; double a = r->w * r->h;
        double dz = r->z0 + r->h / 2 - p.zcg, dy = r->y0 + r->w / 2 - p.ycg;
        p.Iy += r->w * r->h * r->h * r->h / 12 + a * dz * dz;
        p.Iz += r->h * r->w * r->w * r->w / 12 + a * dy * dy;
    }
    return p;
}

/* Open thin-walled torsion constant: sum of b t^3 / 3 over the plates. */
static double open_it(const Shape *s)
{
    double It = 0;
    for (int i = 0; i < s->n; i++) {
        double b = fmax(s->r[i].w, s->r[i].h), t = fmin(s->r[i].w, s->r[i].h);
        It += b * t * t * t / 3;
    }
    return It;
}

#define OUTS float *FYD, float *AX, float *AY, float *AZ, float *ZCG, float *YCG, float *ZI, float *YI, \
    float *XI, float *WI, float *RIZ, float *RIY, int *NW, float *WELZ, float *WELY, float *WPLZ, \
    float *WPLY, float *WELZP, float *WELZM, float *WELYP, float *WELYM
#define OUTARGS FYD, AX, AY, AZ, ZCG, YCG, ZI, YI, XI, WI, RIZ, RIY, NW, WELZ, WELY, WPLZ, WPLY, WELZP, WELZM, WELYP, WELYM

static void put(Shape *s, OUTS)
{
    Props p = props(s);
    (void)WELZ; (void)WELY;
    *NW = 0;
    if (p.A <= 0) { *AX = 0; return; }
    *AX = (float)p.A; *AY = (float)s->Ay; *AZ = (float)s->Az;
    *ZCG = (float)(p.zcg - p.zmin); *YCG = (float)(p.ycg - p.ymin);
    *YI = (float)p.Iy; *ZI = (float)p.Iz; *XI = (float)(s->It > 0 ? s->It : open_it(s)); *WI = (float)s->Iw;
    *RIY = (float)sqrt(p.Iy / p.A); *RIZ = (float)sqrt(p.Iz / p.A);
    *WELYP = (float)(p.Iy / (p.zmax - p.zcg)); *WELYM = (float)(-p.Iy / (p.zcg - p.zmin));
    *WELZP = (float)(p.Iz / (p.ymax - p.ycg)); *WELZM = (float)(-p.Iz / (p.ycg - p.ymin));
    *WPLY = (float)(plastic(s, 0, p.A) * *FYD); *WPLZ = (float)(plastic(s, 1, p.A) * *FYD);
}

/* I section centred on y = 0: bottom flange bl x tfl, top flange bu x tfu, total height h. */
static void ishape(Shape *s, double y, double h, double bl, double bu, double tfl, double tfu, double tw)
{
    double hw = h - tfl - tfu, hs = h - tfl / 2 - tfu / 2;
    double Il = tfl * bl * bl * bl / 12, Iu = tfu * bu * bu * bu / 12;
    add(s, y - bl / 2, 0, bl, tfl);
    add(s, y - tw / 2, tfl, tw, hw);
    add(s, y - bu / 2, h - tfu, bu, tfu);
    s->Az += h * tw; s->Ay += bl * tfl + bu * tfu;
    if (Il + Iu > 0) s->Iw += Il * Iu / (Il + Iu) * hs * hs;
}

/* Rolled I/H: catalogue values pass through, the plates give the centroid, moduli and Ay. */
static void rolled(Shape *s, float *A1, float *AZ1, float *IZ1, float *IY1, float *IT1, float *IW1,
                   float *WPLZ1, float *WPLY1, OUTS)
{
    put(s, OUTARGS);
    if (*A1 > 0) {
        double h = props(s).zmax, b = props(s).ymax - props(s).ymin;
        *AX = *A1; *AZ = *AZ1; *ZI = *IZ1; *YI = *IY1; *XI = *IT1; *WI = *IW1;
        *WPLZ = *WPLZ1 * *FYD; *WPLY = *WPLY1 * *FYD;
        *WELYP = (float)(*IY1 / (h / 2)); *WELYM = -*WELYP;
        *WELZP = (float)(*IZ1 / (b / 2)); *WELZM = -*WELZP;
        *RIY = (float)sqrt(*IY1 / *A1); *RIZ = (float)sqrt(*IZ1 / *A1);
    }
}

void SECTION_IR(float *H, float *B, float *TF, float *TW, float *FYD, float *A1, float *AZ1, float *IZ1, float *IY1,
    float *IT1, float *IW1, float *WPLZ1, float *WPLY1, float *AX, float *AY, float *AZ, float *ZCG, float *YCG,
    float *ZI, float *YI, float *XI, float *WI, float *RIZ, float *RIY, int *NW, float *WELZ, float *WELY,
    float *WPLZ, float *WPLY, float *WELZP, float *WELZM, float *WELYP, float *WELYM)
{ Shape s = { 0 }; ishape(&s, 0, *H, *B, *B, *TF, *TF, *TW); rolled(&s, A1, AZ1, IZ1, IY1, IT1, IW1, WPLZ1, WPLY1, OUTARGS); }

void SECTION_HR(float *H, float *B, float *TF, float *TW, float *FYD, float *A1, float *AZ1, float *IZ1, float *IY1,
    float *IT1, float *IW1, float *WPLZ1, float *WPLY1, float *AX, float *AY, float *AZ, float *ZCG, float *YCG,
    float *ZI, float *YI, float *XI, float *WI, float *RIZ, float *RIY, int *NW, float *WELZ, float *WELY,
    float *WPLZ, float *WPLY, float *WELZP, float *WELZM, float *WELYP, float *WELYM)
{ SECTION_IR(H, B, TF, TW, FYD, A1, AZ1, IZ1, IY1, IT1, IW1, WPLZ1, WPLY1, AX, AY, AZ, ZCG, YCG, ZI, YI, XI, WI, RIZ, RIY, NW, WELZ, WELY, WPLZ, WPLY, WELZP, WELZM, WELYP, WELYM); }

/* Welded I (and H): bottom flange BL x TFL, top flange BU x TFU. */
void SECTION_IA(int *ITASK, float *H, float *BL, float *BU, float *TFL, float *TFU, float *TW, OUTS)
{ Shape s = { 0 }; (void)ITASK; ishape(&s, 0, *H, *BL, *BU, *TFL, *TFU, *TW); put(&s, OUTARGS); }

void SECTION_H(int *ITASK, float *H, float *BL, float *BU, float *TFL, float *TFU, float *TW, OUTS)
{ SECTION_IA(ITASK, H, BL, BU, TFL, TFU, TW, OUTARGS); }

/* Two rolled I (or H) side by side, D apart centre to centre: parallel-axis sums of the catalogue. */
static void twin(float *H, float *B, float *TF, float *TW, float *D, float *A1, float *AZ1, float *IZ1, float *IY1,
    float *IT1, float *IW1, float *WPLZ1, float *WPLY1, OUTS)
{
    Shape s = { 0 };
    double a = *A1, d = *D / 2;
    ishape(&s, -d, *H, *B, *B, *TF, *TF, *TW); ishape(&s, d, *H, *B, *B, *TF, *TF, *TW);
    put(&s, OUTARGS);
    if (a > 0) {
        double Iy = 2 * *IY1, Iz = 2 * (*IZ1 + a * d * d), yo = d + *B / 2;
        *AX = (float)(2 * a); *AZ = 2 * *AZ1; *YI = (float)Iy; *ZI = (float)Iz; *XI = 2 * *IT1; *WI = 2 * *IW1;
        *WPLY = 2 * *WPLY1 * *FYD; *WPLZ = (float)(2 * (*WPLZ1 + a * d) * *FYD);
        *WELYP = (float)(Iy / (*H / 2)); *WELYM = -*WELYP; *WELZP = (float)(Iz / yo); *WELZM = -*WELZP;
        *RIY = (float)sqrt(Iy / (2 * a)); *RIZ = (float)sqrt(Iz / (2 * a));
    }
}

void SECTION_IIR(float *H, float *B, float *TF, float *TW, float *D, float *FYD, float *A1, float *AZ1, float *IZ1,
    float *IY1, float *IT1, float *IW1, float *WPLZ1, float *WPLY1, float *AX, float *AY, float *AZ, float *ZCG,
    float *YCG, float *ZI, float *YI, float *XI, float *WI, float *RIZ, float *RIY, int *NW, float *WELZ,
    float *WELY, float *WPLZ, float *WPLY, float *WELZP, float *WELZM, float *WELYP, float *WELYM)
{ twin(H, B, TF, TW, D, A1, AZ1, IZ1, IY1, IT1, IW1, WPLZ1, WPLY1, OUTARGS); }

void SECTION_HHR(float *H, float *B, float *TF, float *TW, float *D, float *FYD, float *A1, float *AZ1, float *IZ1,
    float *IY1, float *IT1, float *IW1, float *WPLZ1, float *WPLY1, float *AX, float *AY, float *AZ, float *ZCG,
    float *YCG, float *ZI, float *YI, float *XI, float *WI, float *RIZ, float *RIY, int *NW, float *WELZ,
    float *WELY, float *WPLZ, float *WPLY, float *WELZP, float *WELZM, float *WELYP, float *WELYM)
{ twin(H, B, TF, TW, D, A1, AZ1, IZ1, IY1, IT1, IW1, WPLZ1, WPLY1, OUTARGS); }

/* Closed box: top flange BF1 x TF1, bottom flange BF2 x TF2, two webs TW, D apart centre to centre. */
static void box(Shape *s, double bf1, double bf2, double tf1, double tf2, double h, double tw, double d)
{
    double hw = h - tf1 - tf2, bm = d, hm = h - tf1 / 2 - tf2 / 2;
    add(s, -bf2 / 2, 0, bf2, tf2);
    add(s, -d / 2 - tw / 2, tf2, tw, hw); add(s, d / 2 - tw / 2, tf2, tw, hw);
    add(s, -bf1 / 2, h - tf1, bf1, tf1);
    s->Az = 2 * h * tw; s->Ay = bf1 * tf1 + bf2 * tf2;
    if (bm > 0 && hm > 0) s->It = 4 * bm * bm * hm * hm / (bm / tf1 + bm / tf2 + 2 * hm / tw);   /* Bredt */
}

void SECTION_BOX(int *ITASK, float *BF1, float *BF2, float *TF1, float *TF2, float *H, float *TW, float *D, OUTS)
{ Shape s = { 0 }; (void)ITASK; box(&s, *BF1, *BF2, *TF1, *TF2, *H, *TW, *D); put(&s, OUTARGS); }

/* Rectangular hollow section B x H, wall T. */
void SECTION_RHS(float *B, float *H, float *T, OUTS)
{ Shape s = { 0 }; box(&s, *B, *B, *T, *T, *H, *T, *B - *T); put(&s, OUTARGS); }

/* I with a cover plate L x T on the top flange (1B) or on both flanges (2B). */
static void plated(Shape *s, int two, double l, double h, double b, double tf1, double tf2, double tw, double t)
{
    ishape(s, 0, h, b, b, tf1, tf2, tw);
    for (int i = 0; i < s->n; i++) s->r[i].z0 += two ? t : 0;
    add(s, -l / 2, h + (two ? t : 0), l, t);
    if (two) add(s, -l / 2, 0, l, t);
    s->Ay += (two ? 2 : 1) * l * t;
}

#define PLATED_R(name, two)                                                                          \
void name(float *L, float *H, float *B, float *TF, float *TW, float *T, float *FYD, float *A1, float *AZ1, \
    float *IZ1, float *IY1, float *IT1, float *IW1, float *WPLZ1, float *WPLY1, float *AX, float *AY, float *AZ, \
    float *ZCG, float *YCG, float *ZI, float *YI, float *XI, float *WI, float *RIZ, float *RIY, int *NW,     \
    float *WELZ, float *WELY, float *WPLZ, float *WPLY, float *WELZP, float *WELZM, float *WELYP, float *WELYM) \
{ Shape s = { 0 }; (void)A1; (void)AZ1; (void)IZ1; (void)IY1; (void)IT1; (void)IW1; (void)WPLZ1; (void)WPLY1; \
  plated(&s, two, *L, *H, *B, *TF, *TF, *TW, *T); put(&s, OUTARGS); }
PLATED_R(SECTION_H1BR, 0)
PLATED_R(SECTION_H2BR, 1)

void SECTION_H1B(int *ITASK, float *L, float *H, float *B, float *TF1, float *TF2, float *TW, float *T, OUTS)
{ Shape s = { 0 }; (void)ITASK; plated(&s, 0, *L, *H, *B, *TF1, *TF2, *TW, *T); put(&s, OUTARGS); }

void SECTION_H2B(int *ITASK, float *L, float *H, float *B, float *TF1, float *TF2, float *TW, float *T, OUTS)
{ Shape s = { 0 }; (void)ITASK; plated(&s, 1, *L, *H, *B, *TF1, *TF2, *TW, *T); put(&s, OUTARGS); }

/* Table section: top plate L1 x T1 on two webs of height L2 and thickness T2, L4 apart centre to
 * centre, each web standing on a bottom flange L3 x T3. */
void SECTION_TAB(int *ITASK, float *L1, float *L2, float *L3, float *L4, float *T1, float *T2, float *T3, OUTS)
{
    Shape s = { 0 }; double d = *L4 / 2; (void)ITASK;
    add(&s, -d - *L3 / 2, 0, *L3, *T3); add(&s, d - *L3 / 2, 0, *L3, *T3);
    add(&s, -d - *T2 / 2, *T3, *T2, *L2); add(&s, d - *T2 / 2, *T3, *T2, *L2);
    add(&s, -*L1 / 2, *T3 + *L2, *L1, *T1);
    s.Az = 2 * *T2 * (*L2 + *T1 + *T3); s.Ay = *L1 * *T1 + 2 * *L3 * *T3;
    put(&s, OUTARGS);
}

/* Welded T: flange B x TF on top of a web TW, total height H. */
void SECTION_T(int *ITASK, float *B, float *H, float *TF, float *TW, OUTS)
{
    Shape s = { 0 }; (void)ITASK;
    add(&s, -*TW / 2, 0, *TW, *H - *TF); add(&s, -*B / 2, *H - *TF, *B, *TF);
    s.Az = *H * *TW; s.Ay = *B * *TF;
    put(&s, OUTARGS);
}

/* Cross: horizontal plate B1 x T1 and vertical plate B2 x T2 through its middle. */
void SECTION_CROSS(float *B1, float *B2, float *T1, float *T2, OUTS)
{
    Shape s = { 0 }; double arm = (*B2 - *T1) / 2;
    add(&s, -*T2 / 2, 0, *T2, arm); add(&s, -*B1 / 2, arm, *B1, *T1); add(&s, -*T2 / 2, arm + *T1, *T2, arm);
    s.Az = *B2 * *T2; s.Ay = *B1 * *T1;
    put(&s, OUTARGS);
}

/* Flat bar, L wide and T thick. */
void SECTION_BAR(float *L, float *T, OUTS)
{
    Shape s = { 0 }; double b = fmax(*L, *T), t = fmin(*L, *T);
    add(&s, -*L / 2, 0, *L, *T);
    s.Ay = s.Az = 5.0 / 6.0 * *L * *T;
    s.It = b * t * t * t * (1.0 / 3 - 0.21 * t / b * (1 - pow(t / b, 4) / 12));
    put(&s, OUTARGS);
}

/* Two welded angles back to back, gap A: vertical legs H x TH, horizontal legs B x TB at the bottom. */
void SECTION_L2(int *ITASK, float *B, float *H, float *A, float *TB, float *TH, OUTS)
{
    Shape s = { 0 }; double g = *A / 2; (void)ITASK;
    add(&s, g, 0, *TH, *H); add(&s, g + *TH, 0, *B - *TH, *TB);
    add(&s, -g - *TH, 0, *TH, *H); add(&s, -g - *B, 0, *B - *TH, *TB);
    s.Az = 2 * *H * *TH; s.Ay = 2 * *B * *TB;
    put(&s, OUTARGS);
}

/* Two rolled angles back to back, gap A; catalogue area, centroid offsets YS1/ZS1 and inertias. */
void SECTION_L2R(float *B, float *H, float *A, float *T, float *FYD, float *A1, float *YS1, float *ZS1, float *IZ1,
    float *IY1, float *AX, float *AY, float *AZ, float *ZCG, float *YCG, float *ZI, float *YI, float *XI, float *WI,
    float *RIZ, float *RIY, int *NW, float *WELZ, float *WELY, float *WPLZ, float *WPLY, float *WELZP,
    float *WELZM, float *WELYP, float *WELYM)
{
    SECTION_L2(NW, B, H, A, T, T, OUTARGS);
    if (*A1 > 0) {
        double a = *A1, d = *A / 2 + *YS1, Iy = 2 * *IY1, Iz = 2 * (*IZ1 + a * d * d);
        *AX = (float)(2 * a); *ZCG = *ZS1; *YI = (float)Iy; *ZI = (float)Iz;
        *WELYP = (float)(Iy / (*H - *ZS1)); *WELYM = (float)(-Iy / *ZS1);
        *WELZP = (float)(Iz / (*A / 2 + *B)); *WELZM = -*WELZP;
        *RIY = (float)sqrt(Iy / (2 * a)); *RIZ = (float)sqrt(Iz / (2 * a));
    }
}

/* Circular hollow section, outer radius R1, inner radius R2 (0 gives the solid rod). */
void SECTION_CHS(float *R1, float *R2, OUTS)
{
    double ro = fmax(*R1, *R2), ri = fmin(*R1, *R2), A = M_PI * (ro * ro - ri * ri);
    double I = M_PI / 4 * (pow(ro, 4) - pow(ri, 4)), Wpl = 4.0 / 3 * (pow(ro, 3) - pow(ri, 3));
    (void)WELZ; (void)WELY;
    *NW = 0; *AX = (float)A; *AY = *AZ = (float)(ri > 0 ? 2 * A / M_PI : 0.9 * A);
    *ZCG = *YCG = (float)ro; *YI = *ZI = (float)I; *XI = (float)(2 * I); *WI = 0;
    *RIY = *RIZ = (float)sqrt(I / A);
    *WELYP = *WELZP = (float)(I / ro); *WELYM = *WELZM = (float)(-I / ro);
    *WPLY = *WPLZ = (float)(Wpl * *FYD);
}

void SECTION_ROD(float *R, OUTS)
{ float zero = 0; SECTION_CHS(R, &zero, OUTARGS); }
