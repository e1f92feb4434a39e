/*
 * Stand-in for the thermophysical property library that FentaViaValidator/src/refprop.cs
 * calls as "sierra.dll" (a native Windows library that can't be had here). Written for this
 * project from refprop.cs and GasComp's callers; it is NOT a reference equation of state.
 *
 * Only the seven functions the program calls: SETUPdll, SETAGAdll, XMOLEdll, WMOLdll, TPFLSHdll,
 * THERM2dll, TRNPRPdll. Their C ABI is what refprop.cs's [DllImport] declarations give under
 * Mono on Linux x86-64: C# int = int32_t, C# long = int64_t, `ref` = pointer, `string` = a
 * NUL-terminated char*, `char[]` = a char buffer, and the trailing lengths (the Fortran-style
 * hidden string lengths) are passed by value. Units as refprop.cs uses them: T in K, P in kPa,
 * density in mol/L, energies in J/mol, viscosity in uPa*s, thermal conductivity in W/(m*K).
 *
 * The properties are plain estimates from the table below (molar mass, atom count, hydrogen
 * count and normal boiling point of each fluid GasComp lists, fluids.h):
 *  - ideal-gas heat capacity: cp0/R = 2.5 (one atom), 3.5 (two atoms), 4 + (atoms - 3)/2
 *    (more), rising by 0.15*(atoms - 1)*(T/300 - 1) for molecules;
 *  - molecular size sigma = 3.2 A * (heavy atoms + hydrogens/4)^(1/3), hard-sphere covolume
 *    b = 2/3*pi*NA*sigma^3, second virial coefficient B(T) = b*(1 - 4*Tb/T), mixed linearly
 *    in mole fraction; Z = 1 + B*D (virial equation truncated after B);
 *  - gas phase only: a mixture whose dew point is passed (Raoult's law, sum of x*P/Psat > 1,
 *    with Psat from Trouton's rule: Psat = 101.325 kPa * exp(10.5*(1 - Tb/T))) is an error;
 *  - viscosity: Chapman-Enskog with the collision integral taken as 1,
 *    eta = 2.6693*sqrt(M*T)/sigma^2 uPa*s; thermal conductivity: Eucken,
 *    lambda = eta*(cp0 + 5/4*R)/M; both mixed with Herning-Zipperer weights x*sqrt(M) and
 *    raised by a plain first-order density term, eta*(1 + 0.5*b*D), lambda*(1 + b*D);
 *  - SETAGAdll (AGA-8) selects nothing different: the same estimates are used.
 *
 * Build: gcc -shared -fPIC -O2 -o librefprop.so refprop.c -lm   (or: make -C stubs/refprop)
 */
#include <ctype.h>
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

struct fluid { const char *file; double m; int atoms; int h; double tb; };
#include "fluids.h"

#define NCMAX 20
static const double R = 8.314462618;
static int nc;
static const struct fluid *comp[NCMAX];

static void seterr(char *herr, long len, const char *msg)
{
    if (herr == NULL || len <= 0) return;
    strncpy(herr, msg, (size_t)len - 1);
    herr[len - 1] = 0;
}

static double cp0(const struct fluid *f, double t)
{
    if (f->atoms == 1) return 2.5 * R;
    double base = f->atoms == 2 ? 3.5 : 4.0 + 0.5 * (f->atoms - 3);
    return (base + 0.15 * (f->atoms - 1) * (t / 300.0 - 1.0)) * R;
}

static double sigma(const struct fluid *f) { return 3.2 * cbrt((f->atoms - f->h) + f->h / 4.0); }
static double covolume(const struct fluid *f) { double s = sigma(f); return 2.0 / 3.0 * M_PI * 6.02214076e23 * s * s * s * 1e-27; }
static double virial(const struct fluid *f, double t) { return covolume(f) * (1.0 - 4.0 * f->tb / t); }

/* Mixture values at t: B (L/mol), dB/dT, covolume, cp0 (J/(mol K)), molar mass (g/mol). */
static void mix(const double *x, double t, double *b, double *dbdt, double *cov, double *cp, double *wm)
{
    *b = *dbdt = *cov = *cp = *wm = 0;
    for (int i = 0; i < nc; i++) {
        *b += x[i] * virial(comp[i], t);
        *dbdt += x[i] * covolume(comp[i]) * 4.0 * comp[i]->tb / (t * t);
        *cov += x[i] * covolume(comp[i]);
        *cp += x[i] * cp0(comp[i], t);
        *wm += x[i] * comp[i]->m;
    }
}

void SETUPdll(int32_t *n, const char *hfiles, const char *hfmix, const char *hrf, int32_t *ierr,
              char *herr, int32_t l1, int32_t l2, int32_t l3, int32_t l4)
{
    char name[256], msg[300];
    const char *p = hfiles;
    int count = 0;
    *ierr = 0;
    while (p != NULL && *p) {
        const char *end = strchr(p, '|');
        size_t len = end ? (size_t)(end - p) : strlen(p);
        const char *base = p;
        for (const char *q = p; q < p + len; q++)
            if (*q == '\\' || *q == '/') base = q + 1;
        size_t k = 0;
        for (const char *q = base; q < p + len && k < sizeof name - 1; q++)
            if (!isspace((unsigned char)*q)) name[k++] = (char)toupper((unsigned char)*q);
        name[k] = 0;
        if (k > 0) {
            const struct fluid *f = NULL;
            for (size_t i = 0; i < sizeof fluids / sizeof fluids[0]; i++)
                if (strcmp(fluids[i].file, name) == 0) f = &fluids[i];
            if (f == NULL) {
                *ierr = 101;
                snprintf(msg, sizeof msg, "[SETUP error 101] error in opening file %s: fluid unknown to the property stand-in", name);
                seterr(herr, l4, msg);
                return;
            }
            if (count < NCMAX) comp[count] = f;
            count++;
        }
        p = end ? end + 1 : NULL;
    }
    if (count != *n || count > NCMAX || count == 0) {
        *ierr = 103;
        snprintf(msg, sizeof msg, "[SETUP error 103] %d fluid files given for %d components", count, *n);
        seterr(herr, l4, msg);
        return;
    }
    nc = count;
    seterr(herr, l4, "");
}

void SETAGAdll(int64_t *ierr, char *herr, int64_t len)
{
    *ierr = 0;
    seterr(herr, (long)len, "");
}

double WMOLdll(const double *x, double *wm)
{
    *wm = 0;
    for (int i = 0; i < nc; i++) *wm += x[i] * comp[i]->m;
    return *wm;
}

void XMOLEdll(const double *xkg, double *x, double *wmol)
{
    double sum = 0;
    for (int i = 0; i < nc; i++) sum += xkg[i] / comp[i]->m;
    for (int i = 0; i < nc; i++) x[i] = sum > 0 ? xkg[i] / comp[i]->m / sum : 0;
    *wmol = sum > 0 ? 1.0 / sum : 0;
}

void THERM2dll(double *t, double *d, const double *x, double *p, double *e, double *h, double *s,
               double *cv, double *cp, double *w, double *z, double *hjt, double *a, double *g,
               double *xkappa, double *beta, double *dpdd, double *d2pdd2, double *dpdt,
               double *dddt, double *dddp, double *spare1, double *spare2, double *spare3, double *spare4)
{
    double b, dbdt, cov, c, wm, mixing = 0;
    mix(x, *t, &b, &dbdt, &cov, &c, &wm);
    for (int i = 0; i < nc; i++)
        if (x[i] > 0) mixing += x[i] * log(x[i]);
    *z = 1.0 + b * *d;
    *p = *d * R * *t * *z;
    *cp = c;
    *cv = c - R;
    *h = c * (*t - 298.15) + R * *t * (*z - 1.0);
    *e = *h - *p / *d;
    *s = c * log(*t / 298.15) - R * log(*p / 101.325) - R * mixing;
    *a = *e - *t * *s;
    *g = *h - *t * *s;
    *w = sqrt(*cp / *cv * R * *t * *z / (wm / 1000.0));
    *hjt = (*t * dbdt - b) / c;
    *dpdd = R * *t * (1.0 + 2.0 * b * *d);
    *d2pdd2 = 2.0 * b * R * *t;
    *dpdt = *d * R * (1.0 + b * *d) + *d * *d * R * *t * dbdt;
    *dddt = -*dpdt / *dpdd;
    *dddp = 1.0 / *dpdd;
    *xkappa = 1.0 / (*d * *dpdd);
    *beta = -*dddt / *d;
    *spare1 = *spare2 = *spare3 = *spare4 = 0;
}

void TPFLSHdll(double *t, double *p, const double *x, double *d, double *dl, double *dv,
               double *xliq, double *xvap, double *q, double *e, double *h, double *s,
               double *cv, double *cp, double *w, int64_t *ierr, char *herr, int64_t len)
{
    char msg[300];
    double b, dbdt, cov, c, wm, dew = 0, sum = 0, pp, zz, hjt, a, g, k, be, d1, d2, dt, ddt, ddp, s1, s2, s3, s4;
    *ierr = 0;
    for (int i = 0; i < nc; i++) {
        sum += x[i];
        dew += x[i] * *p / (101.325 * exp(10.5 * (1.0 - comp[i]->tb / *t)));
    }
    if (*t <= 0 || *p <= 0 || sum <= 0) {
        *ierr = 1;
        snprintf(msg, sizeof msg, "[TPFLSH error 1] temperature, pressure or composition out of range (%g K, %g kPa)", *t, *p);
        seterr(herr, (long)len, msg);
        return;
    }
    mix(x, *t, &b, &dbdt, &cov, &c, &wm);
    double root = 1.0 + 4.0 * b * *p / (R * *t);
    if (dew > 1.0 || root < 0) {
        *ierr = 2;
        snprintf(msg, sizeof msg, "[TPFLSH error 2] the mixture is not all gas at %g K, %g kPa: a component condenses.", *t, *p);
        seterr(herr, (long)len, msg);
        return;
    }
    *d = *dv = 2.0 * *p / (R * *t) / (1.0 + sqrt(root));
    *dl = 0;
    for (int i = 0; i < nc; i++) { xliq[i] = 0; xvap[i] = x[i]; }
    *q = 998;
    THERM2dll(t, d, x, &pp, e, h, s, cv, cp, w, &zz, &hjt, &a, &g, &k, &be, &d1, &d2, &dt, &ddt, &ddp, &s1, &s2, &s3, &s4);
    seterr(herr, (long)len, "");
}

void TRNPRPdll(double *t, double *d, const double *x, double *eta, double *tcx, int64_t *ierr,
               char *herr, int64_t len)
{
    double b, dbdt, cov, c, wm, weight = 0, e = 0, l = 0;
    mix(x, *t, &b, &dbdt, &cov, &c, &wm);
    for (int i = 0; i < nc; i++) {
        double sg = sigma(comp[i]);
        double ei = 2.6693 * sqrt(comp[i]->m * *t) / (sg * sg);
        double li = ei * 1e-6 * (cp0(comp[i], *t) + 1.25 * R) / (comp[i]->m / 1000.0);
        double wi = x[i] * sqrt(comp[i]->m);
        e += wi * ei;
        l += wi * li;
        weight += wi;
    }
    *eta = e / weight * (1.0 + 0.5 * cov * *d);
    *tcx = l / weight * (1.0 + cov * *d);
    *ierr = 0;
    seterr(herr, (long)len, "");
}
