/*
 * exg2antt.c - a plain stand-in, in C, for the Windows-only native control library
 * "exg2antt.net" that the wrapper in src/ forwards every member to. It is not that library.
 *
 * It keeps the control's state (settings, columns, items and cells, bars, links, bar types,
 * levels, inside zooms, conditional formats, skins, editors) in one handle table, starts every
 * property at the value src/ declares, hands back what the wrapper sets, does the plain
 * computations that need no drawing (dates, counts, finds, sorting, filtering, undo and redo),
 * and sends the control's events to its window through Mono's
 * Windows Forms. Managed objects (DateTime, IntPtr, arrays) cross through the running Mono
 * runtime; the file is built with `pkg-config --cflags mono-2` and not linked to Mono.
 *
 * What it does not do: draw (hit tests find nothing), host ActiveX controls, turn GDI handles
 * (fonts, bitmaps, image lists, device contexts) back into objects (their getters give 0), or
 * decide anything by the runtime key, which it only stores.
 */
#define _GNU_SOURCE /* timegm */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <math.h>
#include <ctype.h>
#include <time.h>
#include <mono/metadata/object.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>

#define EXPORT __attribute__((visibility("default")))

/* ---------------------------------------------------------------- VARIANT and values */

typedef struct { unsigned short vt, r1, r2, r3; union { int i; short s; long long l; double d; float f; void *p; } u; void *rec; } VARIANT;
enum { VT_EMPTY = 0, VT_NULL = 1, VT_I2 = 2, VT_I4 = 3, VT_R4 = 4, VT_R8 = 5, VT_DATE = 7, VT_BSTR = 8, VT_DISPATCH = 9,
	VT_BOOL = 11, VT_UNKNOWN = 13, VT_UI1 = 17, VT_UI2 = 18, VT_UI4 = 19, VT_I8 = 20, VT_INT = 22, VT_UINT = 23 };

/* A value the stand-in keeps: ints, bools and dates by value, strings as UTF-8, other objects as IDispatch. */
typedef struct { int vt; long long i; double d; char *s; void *p; } Val;

static Val VI(long long i) { Val v = { VT_I4, i, 0, NULL, NULL }; return v; }
static Val VB(int b) { Val v = { VT_BOOL, b != 0, 0, NULL, NULL }; return v; }
static Val VD(double d) { Val v = { VT_R8, 0, d, NULL, NULL }; return v; }
static Val VT(double d) { Val v = { VT_DATE, 0, d, NULL, NULL }; return v; }
static Val VS(const char *s) { Val v = { VT_BSTR, 0, 0, (char *)s, NULL }; return v; }
static const Val VE = { VT_EMPTY, 0, 0, NULL, NULL };

static void com_ref(void *p, int slot) { if (p) ((unsigned long (**)(void *))(*(void ***)p))[slot](p); }

static Val vdup(Val v)
{
	if (v.vt == VT_BSTR) v.s = strdup(v.s ? v.s : "");
	if (v.vt == VT_DISPATCH) com_ref(v.p, 1);
	return v;
}
static void vfree(Val *v)
{
	if (v->vt == VT_BSTR) free(v->s);
	if (v->vt == VT_DISPATCH) com_ref(v->p, 2);
	*v = VE;
}
static int vnum(Val v) { return v.vt == VT_I4 || v.vt == VT_I2 || v.vt == VT_BOOL || v.vt == VT_I8 || v.vt == VT_R8 || v.vt == VT_DATE; }
static double vdbl(Val v) { return (v.vt == VT_R8 || v.vt == VT_DATE) ? v.d : v.vt == VT_BSTR ? atof(v.s) : (double)v.i; }
static int vint(Val v) { return (v.vt == VT_R8 || v.vt == VT_DATE) ? (int)v.d : v.vt == VT_BSTR ? atoi(v.s) : (int)v.i; }

/* Dates are OLE automation dates: days since 1899-12-30. Civil dates come from the C library. */
static long days_from_civil(long y, int m, int d)
{
	struct tm t = { 0 };
	t.tm_year = (int)y - 1900; t.tm_mon = m - 1; t.tm_mday = d;
	return (long)(timegm(&t) / 86400);
}
static void civil_from_days(long z, int *y, int *m, int *d)
{
	time_t s = (time_t)z * 86400;
	struct tm t;
	gmtime_r(&s, &t);
	*y = t.tm_year + 1900; *m = t.tm_mon + 1; *d = t.tm_mday;
}
#define OA_EPOCH (-25569L) /* 1899-12-30 as days from 1970-01-01 */
static double oa_make(int y, int m, int d, double frac) { return days_from_civil(y, m, d) - OA_EPOCH + frac; }
static void oa_split(double oa, int *y, int *m, int *d, int *hh, int *mi, int *ss)
{
	long secs = (long)floor(oa * 86400.0 + 0.5);
	long days = (long)floor((double)secs / 86400.0);
	long rest = secs - days * 86400;
	civil_from_days(days + OA_EPOCH, y, m, d);
	*hh = (int)(rest / 3600); *mi = (int)(rest / 60 % 60); *ss = (int)(rest % 60);
}
static int month_days(int y, int m) { static const int n[] = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 }; return n[m - 1] + (m == 2 && ((y % 4 == 0 && y % 100) || y % 400 == 0)); }
static int oa_weekday(double oa) { long d = (long)floor(oa); return (int)(((d % 7) + 13) % 7); } /* 0 = Sunday; day 0 was a Saturday */

/* The text of a value, used for captions, keys and finds. */
static void vtext(Val v, char *o, int n)
{
	int y, m, d, hh, mi, ss;
	switch (v.vt) {
	case VT_BSTR: snprintf(o, n, "%s", v.s ? v.s : ""); break;
	case VT_R8: snprintf(o, n, "%.15g", v.d); break;
	case VT_DATE:
		oa_split(v.d, &y, &m, &d, &hh, &mi, &ss);
		if (hh || mi || ss) snprintf(o, n, "%d/%d/%d %d:%02d:%02d", m, d, y, hh, mi, ss);
		else snprintf(o, n, "%d/%d/%d", m, d, y);
		break;
	case VT_BOOL: snprintf(o, n, "%s", v.i ? "True" : "False"); break;
	case VT_EMPTY: case VT_DISPATCH: *o = 0; break;
	default: snprintf(o, n, "%lld", v.i);
	}
}
static int veq(Val a, Val b)
{
	char x[512], y[512];
	vtext(a, x, sizeof x); vtext(b, y, sizeof y);
	return strcmp(x, y) == 0;
}

/* BSTR on Mono/Linux: malloc'd, a 4-byte byte length, UTF-16, a 2-byte NUL; the pointer after the length. */
static char *u8(const unsigned short *w)
{
	if (!w) return strdup("");
	int n = *((const int *)w - 1) / 2, i;
	char *o = malloc(n * 3 + 1), *q = o;
	for (i = 0; i < n; i++) {
		unsigned c = w[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
		if (c < 0x80) *q++ = (char)c;
		else if (c < 0x800) { *q++ = (char)(0xC0 | c >> 6); *q++ = (char)(0x80 | (c & 63)); }
		else if (c < 0x10000) { *q++ = (char)(0xE0 | c >> 12); *q++ = (char)(0x80 | (c >> 6 & 63)); *q++ = (char)(0x80 | (c & 63)); }
		else { *q++ = (char)(0xF0 | c >> 18); *q++ = (char)(0x80 | (c >> 12 & 63)); *q++ = (char)(0x80 | (c >> 6 & 63)); *q++ = (char)(0x80 | (c & 63)); }
	}
	*q = 0;
	return o;
}
static unsigned short *bstr(const char *s)
{
	const unsigned char *p = (const unsigned char *)(s ? s : "");
	int n = 0;
	unsigned short *w = malloc(strlen((const char *)p) * 2 + 8), *q = w + 2;
	while (*p) {
		unsigned c = *p++, k = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0, i;
		for (i = 0; i < k && (p[i] & 0xC0) == 0x80; i++) ;
		if (k && i == k) for (c &= 0x3F >> k; k--; ) c = c << 6 | (*p++ & 63); /* else not UTF-8: the byte as Latin-1 */
		if (c >= 0x10000) { c -= 0x10000; q[n++] = (unsigned short)(0xD800 + (c >> 10)); c = 0xDC00 + (c & 1023); }
		q[n++] = (unsigned short)c;
	}
	q[n] = 0;
	*(int *)w = n * 2;
	return q;
}

/* ---------------------------------------------------------------- the bridge to the Mono runtime */

static MonoMethod *meth(MonoImage *img, const char *ns, const char *cls, const char *name, int n)
{
	MonoClass *k = img ? mono_class_from_name(img, ns, cls) : NULL;
	return k ? mono_class_get_method_from_name(k, name, n) : NULL;
}
static MonoObject *call(MonoMethod *m, void *self, void **args)
{
	MonoObject *exc = NULL, *r;
	if (!m) return NULL;
	r = mono_runtime_invoke(m, self, args, &exc);
	return exc ? NULL : r;
}
static MonoMethod *corlib(const char *ns, const char *cls, const char *name, int n) { return meth(mono_get_corlib(), ns, cls, name, n); }
static MonoObject *from_disp(void *p)
{
	static MonoMethod *m;
	void *a[1] = { &p };
	if (!m) m = corlib("System.Runtime.InteropServices", "Marshal", "GetObjectForIUnknown", 1);
	return call(m, NULL, a);
}
static void *to_disp(MonoObject *o)
{
	static MonoMethod *m;
	void *a[1] = { o };
	MonoObject *r;
	if (!o) return NULL;
	if (!m) m = corlib("System.Runtime.InteropServices", "Marshal", "GetIDispatchForObject", 1);
	r = call(m, NULL, a);
	return r ? *(void **)mono_object_unbox(r) : NULL;
}
static MonoObject *date_obj(double oa)
{
	static MonoMethod *m;
	void *a[1] = { &oa };
	if (!m) m = corlib("System", "DateTime", "FromOADate", 1);
	return call(m, NULL, a);
}
static MonoObject *box(MonoClass *k, void *p) { return mono_value_box(mono_domain_get(), k, p); }

static Val obj_val(MonoObject *o, void *disp)
{
	Val v = VE;
	const char *n;
	if (!o) return v;
	n = mono_class_get_name(mono_object_get_class(o));
	void *u = mono_class_is_valuetype(mono_object_get_class(o)) ? mono_object_unbox(o) : NULL;
	if (!strcmp(n, "Int32")) v = VI(*(int32_t *)u);
	else if (!strcmp(n, "Int16")) { v = VI(*(int16_t *)u); v.vt = VT_I2; }
	else if (!strcmp(n, "Byte")) v = VI(*(uint8_t *)u);
	else if (!strcmp(n, "Int64")) { v = VI(*(int64_t *)u); v.vt = VT_I8; }
	else if (!strcmp(n, "UInt32")) v = VI(*(uint32_t *)u);
	else if (!strcmp(n, "IntPtr")) v = VI((int)*(intptr_t *)u);
	else if (!strcmp(n, "Boolean")) v = VB(*(uint8_t *)u);
	else if (!strcmp(n, "Double")) v = VD(*(double *)u);
	else if (!strcmp(n, "Single")) v = VD(*(float *)u);
	else if (!strcmp(n, "String")) { char *s = mono_string_to_utf8((MonoString *)o); v = VS(strdup(s ? s : "")); mono_free(s); }
	else if (!strcmp(n, "DateTime")) {
		static MonoMethod *m;
		if (!m) m = corlib("System", "DateTime", "ToOADate", 0);
		MonoObject *r = call(m, u, NULL);
		v = VT(r ? *(double *)mono_object_unbox(r) : 0);
	} else {
		v.vt = VT_DISPATCH;
		v.p = disp ? disp : to_disp(o);
		if (disp) com_ref(disp, 1);
	}
	return v;
}
static MonoObject *val_obj(Val v)
{
	int32_t i = (int32_t)v.i; int16_t s = (int16_t)v.i; int64_t l = v.i; uint8_t b = v.i != 0;
	switch (v.vt) {
	case VT_I4: return box(mono_get_int32_class(), &i);
	case VT_I2: return box(mono_get_int16_class(), &s);
	case VT_I8: return box(mono_get_int64_class(), &l);
	case VT_BOOL: return box(mono_get_boolean_class(), &b);
	case VT_R8: return box(mono_get_double_class(), &v.d);
	case VT_BSTR: return (MonoObject *)mono_string_new(mono_domain_get(), v.s ? v.s : "");
	case VT_DATE: return date_obj(v.d);
	case VT_DISPATCH: return from_disp(v.p);
	}
	return NULL;
}

/* In: a VARIANT from the wrapper becomes a kept value (a copy). */
static Val vin(const VARIANT *x)
{
	Val v = VE;
	if (!x) return v;
	switch (x->vt) {
	case VT_I2: v = VI(x->u.s); v.vt = VT_I2; break;
	case VT_I4: case VT_INT: v = VI(x->u.i); break;
	case VT_UI1: v = VI(x->u.i & 255); break;
	case VT_UI4: case VT_UINT: v = VI((unsigned)x->u.i); break;
	case VT_I8: v = VI(x->u.l); v.vt = VT_I8; break;
	case VT_BOOL: v = VB(x->u.s); break;
	case VT_R8: v = VD(x->u.d); break;
	case VT_R4: v = VD(x->u.f); break;
	case VT_DATE: v = VT(x->u.d); break;
	case VT_BSTR: v = VS(u8(x->u.p)); break;
	case VT_DISPATCH: case VT_UNKNOWN: if (x->u.p) v = obj_val(from_disp(x->u.p), x->u.p); break;
	}
	return v;
}
/* Out: a fresh VARIANT the runtime takes over, in place of the one it seeded ("" is freed here). */
static void vclear(VARIANT *r) { if (r->vt == VT_BSTR && r->u.p) free((int *)r->u.p - 1); memset(r, 0, sizeof *r); }
static void vout(VARIANT *r, Val v)
{
	if (!r) return;
	vclear(r);
	switch (v.vt) {
	case VT_EMPTY: return;
	case VT_BOOL: r->vt = VT_BOOL; r->u.s = v.i ? -1 : 0; return;
	case VT_I2: r->vt = VT_I2; r->u.s = (short)v.i; return;
	case VT_I8: r->vt = VT_I8; r->u.l = v.i; return;
	case VT_R8: r->vt = VT_R8; r->u.d = v.d; return;
	case VT_BSTR: r->vt = VT_BSTR; r->u.p = bstr(v.s); return;
	case VT_DATE: r->vt = VT_DISPATCH; r->u.p = to_disp(date_obj(v.d)); return;
	case VT_DISPATCH: r->vt = VT_DISPATCH; r->u.p = v.p; com_ref(v.p, 1); return;
	default: r->vt = VT_I4; r->u.i = (int)v.i;
	}
}
static void oout(VARIANT *r, MonoObject *o)
{
	vclear(r);
	if (o) { r->vt = VT_DISPATCH; r->u.p = to_disp(o); }
}
/* A value as the type the wrapper casts to: VT_I4, VT_BOOL, VT_R8 or VT_BSTR. */
static Val vas(Val v, int vt)
{
	static char t[512];
	if (vt == VT_EMPTY || v.vt == vt) return v;
	if (vt == VT_BSTR) { vtext(v, t, sizeof t); return VS(t); }
	if (vt == VT_R8) return VD(vdbl(v));
	if (vt == VT_BOOL) return VB(v.vt == VT_BSTR ? (v.s && *v.s && strcmp(v.s, "0")) : vdbl(v) != 0);
	return VI(vint(v));
}

/* ---------------------------------------------------------------- the handle table */

typedef struct { char *k; Val v; } Prop;
typedef struct { int n, cap; Prop *a; int kind; } Props; /* kind: the owner's type, for its starting values */
typedef struct { int n, cap; int *a; } List;

enum { T_CTL = 1, T_COLS, T_COL, T_ITEMS, T_ITEM, T_CELL, T_CHART, T_BARS, T_BAR, T_LEVEL, T_IZS, T_IZ, T_IZF, T_APP,
	T_CFS, T_CF, T_EDT, T_EVT, T_OLE, T_OLEP, T_EITEM, T_IBAR, T_LINK, T_GRP };

/* One entry of the table. `ctl` is the owning control; the other fields are used per type. */
typedef struct Obj {
	int type, ctl, parent, a, b, c;
	void *hwnd;
	double d1, d2;
	List kids, more;
	Props p;
	Val v;
	Val *slots;
	struct Ctl *cx;
} Obj;

static Obj **tab;
static int ntab = 1, captab;

static Obj *O(intptr_t h, int type)
{
	if (h <= 0 || h >= ntab || !tab[h] || (type && tab[h]->type != type)) return NULL;
	return tab[h];
}
static int onew(int type, int ctl, int parent)
{
	if (ntab >= captab) { captab = captab ? captab * 2 : 256; tab = realloc(tab, captab * sizeof *tab); }
	tab[ntab] = calloc(1, sizeof(Obj));
	tab[ntab]->type = tab[ntab]->p.kind = type; tab[ntab]->ctl = ctl; tab[ntab]->parent = parent;
	return ntab++;
}
static void lins(List *l, int at, int x)
{
	if (l->n >= l->cap) { l->cap = l->cap ? l->cap * 2 : 8; l->a = realloc(l->a, l->cap * sizeof(int)); }
	if (at < 0 || at > l->n) at = l->n;
	memmove(l->a + at + 1, l->a + at, (l->n - at) * sizeof(int));
	l->a[at] = x; l->n++;
}
static int lfind(List *l, int x) { int i; for (i = 0; i < l->n; i++) if (l->a[i] == x) return i; return -1; }
static void ldel(List *l, int x) { int i = lfind(l, x); if (i >= 0) { memmove(l->a + i, l->a + i + 1, (l->n - i - 1) * sizeof(int)); l->n--; } }

static Val *pfind(Props *p, const char *k) { int i; for (i = 0; i < p->n; i++) if (!strcmp(p->a[i].k, k)) return &p->a[i].v; return NULL; }
static void pset(Props *p, const char *k, Val v)
{
	Val *o = pfind(p, k);
	if (o) { vfree(o); *o = vdup(v); return; }
	if (p->n >= p->cap) { p->cap = p->cap ? p->cap * 2 : 8; p->a = realloc(p->a, p->cap * sizeof(Prop)); }
	p->a[p->n].k = strdup(k); p->a[p->n].v = vdup(v); p->n++;
}
static void pdel(Props *p, const char *k)
{
	int i;
	for (i = 0; i < p->n; i++) if (!strcmp(p->a[i].k, k)) { free(p->a[i].k); vfree(&p->a[i].v); p->a[i] = p->a[--p->n]; return; }
}
static void pclear(Props *p) { while (p->n) pdel(p, p->a[0].k); }
/* The starting values that src/ declares ([DefaultValue], or a comment) for what was never set, by
   object kind and the key its getter reads; colours as OLE values. 0, false and "" are not listed. */
static const struct { int kind; const char *k; int vt; double n; const char *s; } defaults[] = {
	{ T_CTL, "L1", VT_BOOL, 1 }, { T_CTL, "L2", VT_BOOL, 1 }, { T_CTL, "L6", VT_I4, -2147483643 },
	{ T_CTL, "L7", VT_I4, -2147483640 }, { T_CTL, "L4", VT_BOOL, 1 }, { T_CTL, "L8", VT_I4, 3 },
	{ T_CTL, "L15", VT_I4, -1 }, { T_CTL, "L17", VT_BOOL, 1 }, { T_CTL, "L18", VT_BOOL, 1 }, { T_CTL, "L22", VT_I4, -1 },
	{ T_CTL, "L23", VT_I4, -1 }, { T_CTL, "L25", VT_I4, -1 }, { T_CTL, "L24", VT_I4, 22 }, { T_CTL, "L31", VT_BOOL, 1 },
	{ T_CTL, "L34", VT_I4, -2147483634 }, { T_CTL, "L35", VT_I4, -2147483635 }, { T_CTL, "L41", VT_I4, 48 },
	{ T_CTL, "L45", VT_I4, -2147483633 }, { T_CTL, "L46", VT_I4, -2147483640 }, { T_CTL, "L48", VT_I4, -1 },
	{ T_CTL, "L49", VT_I4, -2147483640 }, { T_CTL, "L50", VT_I4, -2147483633 }, { T_CTL, "D73", VT_R8, 0.5 },
	{ T_CTL, "L58", VT_BOOL, 1 }, { T_CTL, "L59", VT_I4, 18 },
	{ T_CTL, "S60.0", VT_BSTR, 0, "abcdefghijklmnopqrstuvwxyzüéâäàåçêëèïîìôöòûùáíóúñ" },
	{ T_CTL, "S61.0", VT_BSTR, 0, "ABCDEFGHIJKLMNOPQRSTUVWXYZÜÉÂÄÀÅÇÊËÈÏÎÌÔÖÒÛÙÁÍÓÚÑ" }, { T_CTL, "L62", VT_BOOL, 1 },
	{ T_CTL, "L65", VT_I4, 500 }, { T_CTL, "L66", VT_I4, 5000 }, { T_CTL, "L67", VT_I4, 196 }, { T_CTL, "L68", VT_I4, 3 },
	{ T_CTL, "L69", VT_I4, -2147483632 }, { T_CTL, "L77", VT_BOOL, 1 }, { T_CTL, "L79", VT_I4, -2147483633 },
	{ T_CTL, "L81", VT_I4, 48 }, { T_CTL, "L82", VT_BOOL, 1 },
	{ T_CTL, "S85.0", VT_BSTR, 0, "Drag a <b>column</b> header here to sort by that column." },
	{ T_CTL, "L86", VT_I4, -2147483632 }, { T_CTL, "L87", VT_I4, -2147483632 }, { T_CTL, "L88", VT_I4, -2147483633 },
	{ T_CTL, "L89", VT_I4, 18 }, { T_CTL, "L90", VT_I4, -96 }, { T_CTL, "L91", VT_BOOL, 1 },
	{ T_CTL, "L100", VT_BOOL, 1 }, { T_CTL, "L106", VT_I4, 16737585 }, { T_CTL, "L109", VT_BOOL, 1 },
	{ T_CTL, "L125", VT_I4, -1 }, { T_CTL, "L126", VT_I4, -1 }, { T_CTL, "L127", VT_I4, -1 },
	{ T_CTL, "L128", VT_I4, -1 }, { T_CTL, "L139", VT_BOOL, 1 }, { T_CTL, "L140", VT_I4, 16777215 },
	{ T_CTL, "L143", VT_BOOL, 1 },
	{ T_COL, "I2", VT_I4, 64 }, { T_COL, "I3", VT_BOOL, 1 }, { T_COL, "I5", VT_BOOL, 1 }, { T_COL, "I11", VT_BOOL, 1 },
	{ T_COL, "I14", VT_BOOL, 1 }, { T_COL, "I15", VT_BOOL, 1 }, { T_COL, "I21", VT_I4, -1 }, { T_COL, "I30", VT_BOOL, 1 },
	{ T_COL, "V43.0", VT_R8, 1.0 }, { T_COL, "I44", VT_BOOL, 1 }, { T_COL, "I45", VT_I4, -1 },
	{ T_EDT, "I6", VT_I4, 95 }, { T_EDT, "I7", VT_I4, 6 }, { T_EDT, "I8", VT_I4, 7 }, { T_EDT, "I17", VT_I4, -1 },
	{ T_EDT, "I18", VT_I4, 164 }, { T_EDT, "I20", VT_BOOL, 1 }, { T_EDT, "I21", VT_I4, 13 },
	{ T_CHART, "I1", VT_I4, 1 }, { T_CHART, "I4", VT_I4, 48 }, { T_CHART, "I5", VT_I4, -2147483643 },
	{ T_CHART, "I6", VT_I4, -2147483640 }, { T_CHART, "I7", VT_I4, -2147483644 }, { T_CHART, "I8", VT_I4, -2147483640 },
	{ T_CHART, "I9", VT_I4, 18 }, { T_CHART, "I10", VT_I4, -1 },
	{ T_CHART, "S12.0", VT_BSTR, 0, "Sunday Monday Tuesday Wednesday Thursday Friday Saturday" },
	{ T_CHART, "S13.0", VT_BSTR, 0, "January February March April May June July August September October November December" },
	{ T_CHART, "S14.0", VT_BSTR, 0, "AM PM" }, { T_CHART, "I16", VT_BOOL, 1 },
	{ T_CHART, "S17.0", VT_BSTR, 0, "  <%ddd%> <%m%>/<%d%>/<%yyyy%>  " }, { T_CHART, "I20", VT_BOOL, 1 },
	{ T_CHART, "I23", VT_I4, -2147483635 }, { T_CHART, "I28", VT_I4, 4096 }, { T_CHART, "I31", VT_I4, 65 },
	{ T_CHART, "I32", VT_I4, 2 }, { T_CHART, "I33", VT_I4, 12632256 }, { T_CHART, "I35", VT_BOOL, 1 },
	{ T_CHART, "I37", VT_I4, 24 }, { T_CHART, "I38", VT_I4, -2147483643 }, { T_CHART, "I39", VT_I4, 16763904 },
	{ T_CHART, "S40.0", VT_BSTR, 0, "  <%ddd%> <%m%>/<%d%>/<%yyyy%>  " }, { T_CHART, "I41", VT_I4, -1 },
	{ T_CHART, "I42", VT_BOOL, 1 }, { T_CHART, "I44", VT_I4, 255 }, { T_CHART, "I45", VT_I4, 1 },
	{ T_CHART, "I46", VT_I4, -1 }, { T_CHART, "I47", VT_BOOL, 1 }, { T_CHART, "I53", VT_BOOL, 1 },
	{ T_CHART, "I56", VT_I4, 2 }, { T_CHART, "I57", VT_I4, 12632256 }, { T_CHART, "I59", VT_I4, -2147483635 },
	{ T_CHART, "I62", VT_I4, -1 }, { T_CHART, "I63", VT_I4, -1 },
	{ T_CHART, "S64.0", VT_BSTR, 0, "Year|½Year|¼Year|Month|Third|Week|Day|Hour|Min|Sec" }, { T_CHART, "I65", VT_I4, 42 },
	{ T_CHART, "I67", VT_I4, 4096 }, { T_CHART, "I68", VT_I4, 3 }, { T_CHART, "I73", VT_I4, -2147483643 },
	{ T_CHART, "I75", VT_I4, 4096 }, { T_CHART, "I76", VT_I4, 1 }, { T_CHART, "I78", VT_I4, 16777216 },
	{ T_CHART, "I79", VT_I4, 1 }, { T_CHART, "I80", VT_I4, 1 }, { T_CHART, "I82", VT_I4, -2147483640 },
	{ T_CHART, "I83", VT_I4, -2147483643 }, { T_CHART, "I84", VT_BOOL, 1 }, { T_CHART, "I88", VT_I4, 1 },
	{ T_CHART, "I90", VT_BOOL, 1 }, { T_CHART, "I92", VT_BOOL, 1 }, { T_CHART, "I96", VT_BOOL, 1 },
	{ T_CHART, "I104", VT_I4, -1 }, { T_CHART, "I106", VT_BOOL, 1 },
	{ T_LEVEL, "I1", VT_I4, -1 }, { T_LEVEL, "I3", VT_I4, 4096 }, { T_LEVEL, "I4", VT_I4, 1 },
	{ T_LEVEL, "I5", VT_I4, 1 }, { T_LEVEL, "I7", VT_I4, -2147483644 }, { T_LEVEL, "I11", VT_I4, -2147483632 },
	{ T_BAR, "V2", VT_I4, 1 }, { T_BAR, "V4", VT_I4, 1 }, { T_BAR, "V14", VT_I4, 255 }, { T_BAR, "V18", VT_I4, 3 },
	{ T_BAR, "V26", VT_BOOL, 1 },
	{ T_IZ, "V4", VT_BOOL, 1 }, { T_IZ, "V5", VT_BOOL, 1 },
	{ T_IZF, "I1", VT_BOOL, 1 }, { T_IZF, "I3", VT_I4, -2147483632 }, { T_IZF, "V7", VT_BSTR, 0, "<%hh%>" },
	{ T_IZF, "I8", VT_I4, 65536 }, { T_IZF, "I9", VT_I4, 1 }, { T_IZF, "I11", VT_BOOL, 1 },
	{ T_CF, "V9", VT_BOOL, 1 }, { T_CF, "V11", VT_I4, -1 },
	{ T_IZS, "width", VT_I4, 128 }, { T_ITEM, "I188", VT_I4, -1 },
};
static Val dflt(int kind, const char *k)
{
	int i;
	for (i = 0; i < (int)(sizeof defaults / sizeof *defaults); i++)
		if (defaults[i].kind == kind && !strcmp(defaults[i].k, k)) {
			Val d = { defaults[i].vt, (long long)defaults[i].n, defaults[i].n, (char *)defaults[i].s, NULL };
			return d;
		}
	return VE;
}
static Val pval(Props *p, const char *k) { Val *v = pfind(p, k); return v ? *v : dflt(p->kind, k); }
static Val pget(Props *p, const char *k, int vt) { Val v = pval(p, k); return vas(v, v.vt == VT_EMPTY ? VT_EMPTY : vt); }
static Val pgetd(Props *p, const char *k, int vt) { return vas(pval(p, k), vt); }
static int pint(Props *p, const char *k, int def)
{
	Val *v = pfind(p, k), d;
	if (v) return vint(*v);
	d = dflt(p->kind, k);
	return d.vt == VT_EMPTY ? def : vint(d);
}
static void pint_set(Props *p, const char *k, int x) { pset(p, k, VI(x)); }
static const char *kf(const char *fmt, int a, int b, int c)
{
	static char k[8][96]; static int r;
	r = (r + 1) & 7;
	snprintf(k[r], sizeof k[r], fmt, a, b, c);
	return k[r];
}

/* The control and its parts. */
typedef struct Ctl { int ctl, cols, items, chart, app, cfs, bars, izf, izs; List links, groups, sums, nwdates; struct Act **acts, *rec, *open; int nacts, nundo, grp; } Ctl;
static Ctl *C(intptr_t h)
{
	Obj *o = O(h, 0);
	Obj *c = o ? O(o->ctl, T_CTL) : NULL;
	return c ? c->cx : NULL;
}

/* ---------------------------------------------------------------- events */

static Val stage[16];
static int last_block;

static void *hwnd_of(int ctl) { Obj *c = O(ctl, T_CTL); return c ? c->hwnd : NULL; }

/* Builds a parameter block, sends 0x4F4 to the control's window through Mono's Windows Forms and
   returns the block, whose slots then hold what the handler wrote back. The caller frees it. */
static int fire(int ctl, int id, int n, const Val *slots)
{
	static MonoMethod *send;
	int h = onew(T_EVT, ctl, 0), i, msg = 0x4F4;
	intptr_t wp = id, lp = h;
	void *hw = hwnd_of(ctl);
	void *a[4] = { &hw, &msg, &wp, &lp };
	tab[h]->slots = calloc(16, sizeof(Val));
	for (i = 0; i < n && i < 16; i++) tab[h]->slots[i] = vdup(slots[i]);
	if (!send) send = meth(mono_image_loaded("System.Windows.Forms"), "System.Windows.Forms", "XplatUI", "SendMessage", 4);
	if (hw) call(send, NULL, a);
	return h;
}
static void evfree(int h)
{
	int i;
	Obj *o = O(h, T_EVT);
	if (!o) return;
	for (i = 0; i < 16; i++) vfree(&o->slots[i]);
	free(o->slots);
	free(o);
	tab[h] = NULL;
}
static void fire0(int ctl, int id) { evfree(fire(ctl, id, 0, NULL)); }
static void fire1(int ctl, int id, int x) { Val v = VI(x); evfree(fire(ctl, id, 1, &v)); }
/* Fires a cancellable event whose Cancel slot starts as 0; returns whether the handler cancelled. */
static int fire_cancel(int ctl, int id, int n, Val *slots, int cancel_slot)
{
	int h, r;
	slots[cancel_slot] = VI(0);
	h = fire(ctl, id, n, slots);
	r = vint(tab[h]->slots[cancel_slot]) != 0;
	evfree(h);
	return r;
}

EXPORT void WEGVar(intptr_t h, int index, VARIANT *r)
{
	Obj *o = O(h, T_EVT);
	if (o && index >= 0 && index < 16 && o->slots[index].vt != VT_EMPTY) vout(r, o->slots[index]);
}
EXPORT void WESVar(intptr_t h, int index, VARIANT v)
{
	Obj *o = O(h, T_EVT);
	if (o && index >= 0 && index < 16) { vfree(&o->slots[index]); o->slots[index] = vin(&v); }
}

/* Test and example export: does what a person's mouse or keys on the drawn control would. StubSlot
   stages a slot value, StubFire sends event `id` to the control of window `hwnd` with the staged
   slots, and StubSlotOut reads what the handler wrote back. */
EXPORT void StubSlot(int i, VARIANT v) { if (i >= 0 && i < 16) { vfree(&stage[i]); stage[i] = vin(&v); } }
EXPORT void StubFire(void *hwnd, int id)
{
	int i, ctl = 0;
	for (i = 1; i < ntab; i++) if (tab[i] && tab[i]->type == T_CTL && tab[i]->hwnd == hwnd) ctl = i;
	evfree(last_block);
	last_block = fire(ctl, id, 16, stage);
	for (i = 0; i < 16; i++) vfree(&stage[i]);
}
EXPORT void StubSlotOut(int i, VARIANT *r) { WEGVar(last_block, i, r); }
/* Makes an OleEvent (events 18 and 108) and adds named parameters to it. */
EXPORT int StubOleEvent(VARIANT name, int id)
{
	int h = onew(T_OLE, 0, 0);
	tab[h]->v = vin(&name); tab[h]->a = id;
	return h;
}
EXPORT void StubOleParam(int ole, VARIANT name, VARIANT value)
{
	Obj *o = O(ole, T_OLE);
	int h;
	if (!o) return;
	Val n = vin(&name);
	h = onew(T_OLEP, 0, ole);
	pset(&tab[h]->p, "name", n);
	vfree(&n);
	tab[h]->v = vin(&value);
	lins(&o->kids, -1, h);
}
EXPORT void WOLEGVar(intptr_t h, int id, VARIANT p, VARIANT *r)
{
	Obj *o = O(h, T_OLE);
	Val k = vin(&p);
	char t[1024], x[256];
	int i;
	if (!o) return;
	if (id == 1) vout(r, vas(o->v, VT_BSTR));
	else if (id == 2) vout(r, VI(o->kids.n));
	else if (id == 4) vout(r, VI(o->a));
	else if (id == 3) {
		vtext(o->v, t, sizeof t);
		for (i = 0; i < o->kids.n; i++) {
			Obj *q = tab[o->kids.a[i]];
			vtext(pget(&q->p, "name", VT_BSTR), x, sizeof x);
			snprintf(t + strlen(t), sizeof t - strlen(t), "%s%s=", i ? "," : "(", x);
			vtext(q->v, x, sizeof x);
			snprintf(t + strlen(t), sizeof t - strlen(t), "%s", x);
		}
		if (i) strcat(t, ")");
		vout(r, VS(t));
	} else if (id == 5) {
		for (i = 0; i < o->kids.n; i++)
			if ((k.vt == VT_BSTR && veq(pget(&tab[o->kids.a[i]]->p, "name", VT_BSTR), k)) || (k.vt != VT_BSTR && vint(k) == i)) {
				vout(r, VI(o->kids.a[i])); break;
			}
	}
	vfree(&k);
}
EXPORT void WOLEPGVar(intptr_t h, int id, VARIANT *r)
{
	Obj *o = O(h, T_OLEP);
	if (o) vout(r, id == 1 ? pget(&o->p, "name", VT_BSTR) : o->v);
}
EXPORT void WOLEPSVar(intptr_t h, int id, VARIANT v)
{
	Obj *o = O(h, T_OLEP);
	if (o && id == 2) { vfree(&o->v); o->v = vin(&v); }
}

/* ---------------------------------------------------------------- the control */

static Val runtime_key;

static void state_save(Ctl *c, FILE *f);
static int state_load(Ctl *c, const char *path);
static void apply_filter(Ctl *c);
static void clear_filter(Ctl *c);
static void put_items(Ctl *c, int parent, Val arr);
static void get_items(Ctl *c, VARIANT *r);
static void copy_to(Ctl *c, Val file, VARIANT *r);

EXPORT intptr_t CallC(int option, intptr_t h, int reserved)
{
	int ctl;
	Ctl *c;
	if (option == 0) {
		ctl = onew(T_CTL, 0, 0);
		tab[ctl]->ctl = ctl;
		tab[ctl]->hwnd = (void *)h;
		c = tab[ctl]->cx = calloc(1, sizeof(Ctl));
		c->ctl = ctl;
		c->cols = onew(T_COLS, ctl, 0);
		c->items = onew(T_ITEMS, ctl, 0);
		c->chart = onew(T_CHART, ctl, 0);
		c->app = onew(T_APP, ctl, 0);
		c->cfs = onew(T_CFS, ctl, 0);
		c->bars = onew(T_BARS, ctl, 0);
		c->izf = onew(T_IZF, ctl, 0);
		c->izs = onew(T_IZS, ctl, 0);
		return ctl;
	}
	if (option == 2 && O(h, T_CTL)) tab[h]->hwnd = NULL; /* released: no more events to that window */
	return 0;
}
EXPORT void WRSVar(int id, VARIANT v) { if (id == 0) { vfree(&runtime_key); runtime_key = vin(&v); } }
EXPORT void WRGVar(int id, VARIANT *r) { if (id == 0) vout(r, runtime_key); }

static Props *LP(intptr_t h) { Obj *o = O(h, T_CTL); return o ? &o->p : NULL; }

EXPORT int WLGInt(intptr_t h, int id)
{
	Ctl *c = C(h);
	Props *p = LP(h);
	if (!p) return 0;
	switch (id) {
	case 11: return c->cols;
	case 12: return c->items;
	case 93: return c->chart;
	case 94: return c->app;
	case 113: return c->cfs;
	case -515: return (int)(intptr_t)tab[h]->hwnd;
	case 101: case 51: case 134: case -512: return 0; /* editor window, HFONTs: nothing to hand back */
	}
	return pint(p, kf("L%d", id, 0, 0), 0);
}
EXPORT void WLSInt(intptr_t h, int id, int v) { Props *p = LP(h); if (p) pint_set(p, kf("L%d", id, 0, 0), v); }
EXPORT double WLGDbl(intptr_t h, int id) { Props *p = LP(h); return p ? vdbl(pgetd(p, kf("D%d", id, 0, 0), VT_R8)) : 0; }
EXPORT void WLSDbl(intptr_t h, int id, double v) { Props *p = LP(h); if (p) pset(p, kf("D%d", id, 0, 0), VD(v)); }
EXPORT int WLGInt2(intptr_t h, int id, int prop) { Props *p = LP(h); return p ? pint(p, kf("L%d.%d", id, prop, 0), 0) : 0; }
EXPORT void WLSInt2(intptr_t h, int id, int prop, int v) { Props *p = LP(h); if (p) pint_set(p, kf("L%d.%d", id, prop, 0), v); }
EXPORT void WLGStr(intptr_t h, int id, int prop, VARIANT *r)
{
	Props *p = LP(h);
	if (!p) return;
	vout(r, id == 44 ? VS("1.0 stand-in") : pgetd(p, kf("S%d.%d", id, prop, 0), VT_BSTR));
}
EXPORT void WLSStr(intptr_t h, int id, int prop, VARIANT v)
{
	Props *p = LP(h);
	Val x = vin(&v);
	if (p) pset(p, kf("S%d.%d", id, prop, 0), x);
	vfree(&x);
}
EXPORT void WLGVar(intptr_t h, int id, int prop, VARIANT *r) { Props *p = LP(h); if (p) vout(r, pget(p, kf("V%d.%d", id, prop, 0), 0)); }
EXPORT void WLSVar(intptr_t h, int id, int prop, VARIANT v) { Props *p = LP(h); Val x = vin(&v); if (p) pset(p, kf("V%d.%d", id, prop, 0), x); vfree(&x); }
EXPORT void WLGVar2(intptr_t h, int id, VARIANT prop, VARIANT *r)
{
	Props *p = LP(h);
	Val k = vin(&prop);
	char t[300], key[400];
	if (p) {
		if (id == 141) copy_to(C(h), k, r);
		else if (id == 72) get_items(C(h), r);
		else { vtext(k, t, sizeof t); snprintf(key, sizeof key, "V2.%d.%s", id, t); vout(r, pget(p, key, 0)); }
	}
	vfree(&k);
}
EXPORT void WLSVar2(intptr_t h, int id, VARIANT prop, VARIANT v)
{
	Props *p = LP(h);
	Val k = vin(&prop), x = vin(&v);
	char t[300], key[400];
	if (p) {
		if (id == 0) put_items(C(h), vint(k), x);
		else { vtext(k, t, sizeof t); snprintf(key, sizeof key, "V2.%d.%s", id, t); pset(p, key, x); }
	}
	vfree(&k); vfree(&x);
}
EXPORT void WLGVar3(intptr_t h, int id, int p1, int p2, VARIANT *r)
{
	Props *p = LP(h);
	int vt = (id == 120 || id == 121) ? VT_BOOL : (id == 122 || id == 123 || id == 132) ? VT_BSTR : (id == 136) ? VT_EMPTY : VT_I4;
	if (!p) return;
	if (id == 124) vout(r, VI(0)); /* HFONT: nothing to hand back */
	else vout(r, pgetd(p, kf("V3.%d.%d.%d", id, p1, p2), vt));
}
EXPORT void WLSVar3(intptr_t h, int id, int p1, int p2, VARIANT v) { Props *p = LP(h); Val x = vin(&v); if (p) pset(p, kf("V3.%d.%d.%d", id, p1, p2), x); vfree(&x); }
EXPORT void WLC(intptr_t h, int id)
{
	Ctl *c = C(h);
	if (!LP(h)) return;
	if (id == 52) apply_filter(c);
	else if (id == 47) clear_filter(c);
}
EXPORT void WLC6(intptr_t h, int id, VARIANT a, VARIANT b, VARIANT c, VARIANT d, VARIANT e, VARIANT f)
{
	Props *p = LP(h);
	Val x = vin(&a);
	if (p && id == 137) pset(p, "tooltip", x); /* ShowToolTip: nothing is drawn, the text is kept */
	vfree(&x);
}
EXPORT int WLCVar(intptr_t h, int id, VARIANT param)
{
	Ctl *c = C(h);
	Val x = vin(&param);
	int r = 0;
	FILE *f;
	if (c && x.vt == VT_BSTR) {
		if (id == 131 && (f = fopen(x.s, "w"))) { state_save(c, f); r = fclose(f) == 0; }
		else if (id == 130) r = state_load(c, x.s);
	}
	vfree(&x);
	return r;
}
/* Hit tests: nothing is drawn, so nothing is found. */
EXPORT int WLIFP(intptr_t h, int x, int y, int *col, int *info) { if (col) *col = -1; if (info) *info = 0; return 0; }
EXPORT int WLCFP(intptr_t h, int x, int y) { return -1; }

/* ---------------------------------------------------------------- columns */

static Props *colp(Ctl *c, int i)
{
	Obj *l = O(c->cols, T_COLS);
	return (l && i >= 0 && i < l->kids.n) ? &tab[l->kids.a[i]]->p : NULL;
}
/* A column given as an index, or as a caption (found first) or key. -1 if none. */
static int colidx(Ctl *c, Val v)
{
	Obj *l = O(c ? c->cols : 0, T_COLS);
	int i, pass;
	if (v.vt == VT_EMPTY) return 0;
	if (v.vt != VT_BSTR) return vint(v);
	if (!l) return -1;
	for (pass = 0; pass < 2; pass++)
		for (i = 0; i < l->kids.n; i++)
			if (veq(pgetd(&tab[l->kids.a[i]]->p, pass ? "S33" : "S1", VT_BSTR), v)) return i;
	return -1;
}
static int ncols(Ctl *c) { Obj *l = O(c->cols, T_COLS); return l ? l->kids.n : 0; }

static void sort_items(Ctl *c, int parent, int col, int asc, int deep);
/* A removed column takes its cells with it; the cells of the columns after it move up one place. */
static void cells_drop(int ctl, int col)
{
	int h, i, j, n;
	char k[96];
	for (h = 1; h < ntab; h++) {
		Obj *o = tab[h];
		if (!o || o->ctl != ctl || (o->type != T_ITEM && o->type != T_CELL)) continue;
		if (o->type == T_CELL) { if (!o->parent && o->b > col) o->b--; continue; }
		for (i = 0; i < o->p.n; i++) {
			Prop *p = &o->p.a[i];
			if (sscanf(p->k, "c%d.%n", &j, &n) == 1 && n > 0 && j == col) { pdel(&o->p, p->k); i--; }
			else if (sscanf(p->k, "cell%d%n", &j, &n) == 1 && !p->k[n] && j == col) { pdel(&o->p, p->k); i--; }
		}
		for (i = 0; i < o->p.n; i++) {
			Prop *p = &o->p.a[i];
			if (sscanf(p->k, "c%d.%n", &j, &n) == 1 && n > 0 && j > col) snprintf(k, sizeof k, "c%d.%s", j - 1, p->k + n);
			else if (sscanf(p->k, "cell%d%n", &j, &n) == 1 && !p->k[n] && j > col) snprintf(k, sizeof k, "cell%d", j - 1);
			else continue;
			free(p->k);
			p->k = strdup(k);
		}
	}
}

static int col_pos(Obj *l, int i, int all) { return pint(&tab[l->kids.a[i]]->p, all ? "I12" : "I45", all ? i : -1); }
/* Moves column h to position np among all columns (Position) or among the sorted ones (SortPosition;
   -1 takes it out of the sort); the columns between move one place, so positions stay 0..n-1. */
static void col_move(Obj *l, int h, int np, int all)
{
	int i, p, n = 0, old = -1;
	for (i = 0; i < l->kids.n; i++)
		if (l->kids.a[i] == h) old = col_pos(l, i, all);
		else n += col_pos(l, i, all) >= 0;
	if (old < 0) old = n;
	if (np > n) np = n;
	if (all && np < 0) np = 0;
	for (i = 0; i < l->kids.n; i++) {
		if (l->kids.a[i] == h || (p = col_pos(l, i, all)) < 0) continue;
		if (np < 0 ? p > old : old < np && p > old && p <= np) p--;
		else if (np >= 0 && np < old && p >= np && p < old) p++;
		pint_set(&tab[l->kids.a[i]]->p, all ? "I12" : "I45", p);
	}
	pint_set(&tab[h]->p, all ? "I12" : "I45", np);
}
static void col_remove(Obj *l, int x)
{
	int i;
	fire1(l->ctl, 8, x);
	if ((i = lfind(&l->kids, x)) < 0) return;
	col_move(l, x, l->kids.n, 1);
	col_move(l, x, -1, 0);
	cells_drop(l->ctl, i);
	ldel(&l->kids, x);
}

EXPORT int WLCols(intptr_t h, int id, intptr_t p1)
{
	Obj *l = O(h, T_COLS);
	int i, x;
	if (!l) return 0;
	switch (id) {
	case 0: return (p1 >= 0 && p1 < l->kids.n) ? l->kids.a[p1] : 0;
	case 1: return l->kids.n;
	case 2:
		x = onew(T_COL, l->ctl, h);
		lins(&l->kids, -1, x);
		fire1(l->ctl, 7, x);
		return x;
	case 3:
		if (lfind(&l->kids, (int)p1) < 0) return 0;
		col_remove(l, (int)p1);
		return 1;
	case 4:
		while (l->kids.n) col_remove(l, l->kids.a[l->kids.n - 1]);
		return 0;
	case 5:
		for (i = 0; i < l->kids.n; i++) if (pint(&tab[l->kids.a[i]]->p, "I45", 0) == p1) return l->kids.a[i];
		return 0;
	}
	return 0;
}
static int col_of(intptr_t h) { Obj *o = O(h, T_COL); Obj *l = o ? O(o->parent, T_COLS) : NULL; return l ? lfind(&l->kids, (int)h) : -1; }
static int text_width(Ctl *c, int col);

EXPORT int WLColGInt(intptr_t h, int id)
{
	Obj *o = O(h, T_COL);
	int i = col_of(h);
	if (!o) return 0;
	switch (id) {
	case 13: return i;
	case 12: return pint(&o->p, "I12", i);
	case 22: return text_width(C(h), i);
	case 23: if (!o->a) o->a = onew(T_EDT, o->ctl, (int)h); return o->a;
	}
	return pint(&o->p, kf("I%d", id, 0, 0), 0);
}
EXPORT void WLColSInt(intptr_t h, int id, int v)
{
	Obj *o = O(h, T_COL);
	int ctl, i;
	if (!o) return;
	ctl = o->ctl;
	if ((id == 12 || id == 45) && col_of(h) >= 0) col_move(O(o->parent, T_COLS), (int)h, v, id == 12);
	else pint_set(&o->p, kf("I%d", id, 0, 0), v);
	if (id == 2 || id == 12) fire0(ctl, 19);
	if (id == 25 && v && (i = col_of(h)) >= 0) sort_items(C(ctl), 0, i, v == 1, 1);
}
EXPORT void WLColGStr(intptr_t h, int id, VARIANT *r) { Obj *o = O(h, T_COL); if (o) vout(r, pgetd(&o->p, kf("S%d", id, 0, 0), VT_BSTR)); }
EXPORT void WLColSStr(intptr_t h, int id, VARIANT v) { Obj *o = O(h, T_COL); Val x = vin(&v); if (o) pset(&o->p, kf("S%d", id, 0, 0), x); vfree(&x); }
EXPORT void WLColGVar(intptr_t h, int id, int prop, VARIANT *r) { Obj *o = O(h, T_COL); if (o) vout(r, id == 43 ? pgetd(&o->p, "V43.0", VT_R8) : pget(&o->p, kf("V%d.%d", id, prop, 0), 0)); }
EXPORT void WLColSVar(intptr_t h, int id, int prop, VARIANT v) { Obj *o = O(h, T_COL); Val x = vin(&v); if (o) pset(&o->p, kf("V%d.%d", id, prop, 0), x); vfree(&x); }

/* ---------------------------------------------------------------- editors */

static int eitem(Obj *e, Val v, int by_caption)
{
	int i;
	for (i = 0; i < e->kids.n; i++) {
		Obj *x = tab[e->kids.a[i]];
		if (by_caption ? veq(pgetd(&x->p, "cap", VT_BSTR), v) : veq(x->v, v)) return e->kids.a[i];
	}
	return 0;
}
static int eitem_cmp_asc;
static int eitem_cmp(const void *a, const void *b)
{
	char x[256], y[256];
	vtext(pgetd(&tab[*(const int *)a]->p, "cap", VT_BSTR), x, sizeof x);
	vtext(pgetd(&tab[*(const int *)b]->p, "cap", VT_BSTR), y, sizeof y);
	return eitem_cmp_asc ? strcmp(x, y) : strcmp(y, x);
}
/* An item goes with the items under it. */
static void eitem_remove(Obj *e, Val v)
{
	int i, x = eitem(e, v, 0);
	if (!x) return;
	ldel(&e->kids, x);
	for (i = 0; i < e->kids.n; i++) {
		Val *p = pfind(&tab[e->kids.a[i]]->p, "par");
		if (p && veq(*p, v)) { eitem_remove(e, tab[e->kids.a[i]]->v); i = -1; }
	}
}
EXPORT int WEdtGInt(intptr_t h, int id) { Obj *e = O(h, T_EDT); return e ? pint(&e->p, kf("I%d", id, 0, 0), 0) : 0; }
EXPORT void WEdtSInt(intptr_t h, int id, int v) { Obj *e = O(h, T_EDT); if (e) pint_set(&e->p, kf("I%d", id, 0, 0), v); }
EXPORT void WEdtGVar(intptr_t h, int id, VARIANT p1, VARIANT *r)
{
	Obj *e = O(h, T_EDT);
	Val k = vin(&p1);
	char t[300];
	int x;
	if (e) {
		vtext(k, t, sizeof t);
		if (id == 28) { /* FindItem: by value gives the caption, by caption the value */
			if ((x = eitem(e, k, 0))) vout(r, pgetd(&tab[x]->p, "cap", VT_BSTR));
			else if ((x = eitem(e, k, 1))) vout(r, tab[x]->v);
		} else if (id == 29 || id == 32) {
			x = eitem(e, k, 0);
			vout(r, x ? pgetd(&tab[x]->p, id == 29 ? "exp" : "tip", id == 29 ? VT_BOOL : VT_BSTR) : vas(VE, id == 29 ? VT_BOOL : VT_BSTR));
		} else if (id == 5) vout(r, pgetd(&e->p, "V5", VT_BSTR));
		else if (id == 27) vout(r, pget(&e->p, kf("O%d", vint(k), 0, 0), 0));
	}
	vfree(&k);
}
EXPORT void WEdtSVar(intptr_t h, int id, VARIANT p1, VARIANT v)
{
	Obj *e = O(h, T_EDT);
	Val k = vin(&p1), x = vin(&v);
	int i;
	if (e) {
		if (id == 5) pset(&e->p, "V5", x);
		else if (id == 27) pset(&e->p, kf("O%d", vint(k), 0, 0), x);
		else if ((id == 29 || id == 32) && (i = eitem(e, k, 0))) pset(&tab[i]->p, id == 29 ? "exp" : "tip", id == 29 ? vas(x, VT_BOOL) : x);
	}
	vfree(&k); vfree(&x);
}
EXPORT void WEdtVar(intptr_t h, int id, VARIANT a, VARIANT b, VARIANT c, VARIANT d, VARIANT e_, VARIANT f)
{
	Obj *e = O(h, T_EDT);
	Val v1 = vin(&a), v2 = vin(&b), v3 = vin(&c), v4 = vin(&d);
	char t[300], k[320];
	int i, x;
	if (e) switch (id) {
	case 10: vtext(v1, t, sizeof t); snprintf(k, sizeof k, "B:%s", t); pset(&e->p, k, v2); break;
	case 11: vtext(v1, t, sizeof t); snprintf(k, sizeof k, "B:%s", t); pdel(&e->p, k); break;
	case 12: for (i = e->p.n - 1; i >= 0; i--) if (!strncmp(e->p.a[i].k, "B:", 2)) pdel(&e->p, e->p.a[i].k); break;
	case 13: case 31:
		if ((x = eitem(e, v1, 0))) ldel(&e->kids, x);
		x = onew(T_EITEM, e->ctl, (int)h);
		tab[x]->v = vdup(v1);
		pset(&tab[x]->p, "cap", v2);
		pset(&tab[x]->p, "img", v3);
		if (id == 31) pset(&tab[x]->p, "par", v4);
		lins(&e->kids, -1, x);
		break;
	case 14: eitem_remove(e, v1); break;
	case 15: e->kids.n = 0; break;
	case 26: eitem_cmp_asc = v1.vt == VT_EMPTY || vint(v1); qsort(e->kids.a, e->kids.n, sizeof(int), eitem_cmp); break;
	case 30: for (i = 0; i < e->kids.n; i++) pset(&tab[e->kids.a[i]]->p, "exp", VB(1)); break;
	case 23: pset(&e->p, "usereditor", v1); break;
	}
	vfree(&v1); vfree(&v2); vfree(&v3); vfree(&v4);
}

/* ---------------------------------------------------------------- items and cells */

static Obj *IT(int h) { return O(h, T_ITEM); }
static List *kidsof(Ctl *c, int item) { Obj *o = item ? IT(item) : O(c->items, T_ITEMS); return o ? &o->kids : NULL; }
static void preorder(Ctl *c, int item, List *out)
{
	List *k = kidsof(c, item);
	int i;
	if (item) lins(out, -1, item);
	for (i = 0; k && i < k->n; i++) preorder(c, k->a[i], out);
}
static int at_index(Ctl *c, int index)
{
	List l = { 0 };
	int r;
	preorder(c, 0, &l);
	r = (index >= 0 && index < l.n) ? l.a[index] : 0;
	free(l.a);
	return r;
}
static int index_of(Ctl *c, int item)
{
	List l = { 0 };
	int r;
	preorder(c, 0, &l);
	r = lfind(&l, item);
	free(l.a);
	return r;
}
static Props *CP; /* where a cell keeps its settings, with the key prefix in CK */
static char CK[32];
static int cell_handle(Ctl *c, int item, int col);
/* Finds where the cell given as (item, column) or as a cell handle (item 0) keeps its settings. */
static int cell_at(Ctl *c, int item, Val col, int *itemo, int *colo)
{
	Obj *o, *cell;
	int ci;
	if (!item && vnum(col) && (cell = O(vint(col), T_CELL))) {
		if (itemo) *itemo = cell->a;
		if (colo) *colo = cell->b;
		if (cell->parent) { CP = &cell->p; strcpy(CK, "c."); return 1; }
		item = cell->a; ci = cell->b;
	} else ci = colidx(c, col);
	if (!(o = IT(item)) || ci < 0) return 0;
	if (itemo) *itemo = item;
	if (colo) *colo = ci;
	CP = &o->p;
	snprintf(CK, sizeof CK, "c%d.", ci);
	return 1;
}
static const char *ck(const char *fmt, int id) { static char k[64]; snprintf(k, sizeof k, "%s", CK); snprintf(k + strlen(k), sizeof k - strlen(k), fmt, id); return k; }
static Val item_bar_get(Ctl *c, int item, Val key, int prop);
/* The bar property a cell shows where AllowCellValueToItemBar is on (CellValueToItemBar, else its
   column's Def exCellValueToItemBarProperty and Key), with the bar's key; -1 none, -2 no cell. */
static int cell_bar(Ctl *c, int item, Val col, int *it, Val *key)
{
	int ci;
	Val *p;
	if (!cell_at(c, item, col, it, &ci)) return -2;
	p = pfind(CP, ck("P%d", 232));
	*key = pget(CP, ck("V%d", 232), 0);
	if (!p && colp(c, ci) && (p = pfind(colp(c, ci), "V40.18"))) *key = pget(colp(c, ci), "V40.19", 0);
	return p && pint(&O(c->items, T_ITEMS)->p, "I232", 0) ? vint(*p) : -1;
}
static Val cell_val(Ctl *c, int item, Val col)
{
	int it, prop;
	Val key;
	prop = cell_bar(c, item, col, &it, &key);
	return prop >= 0 ? item_bar_get(c, it, key, prop) : prop == -1 ? pget(CP, ck("V%d", 210), 0) : VE;
}
static Val cell_value(Ctl *c, int item, int col) { return cell_val(c, item, VI(col)); }
static void cell_text(Ctl *c, int item, int col, char *t, int n) { vtext(cell_value(c, item, col), t, n); }
static int text_width(Ctl *c, int col)
{
	List l = { 0 };
	char t[512];
	int i, w;
	Props *p = colp(c, col);
	if (!p) return 0;
	vtext(pgetd(p, "S1", VT_BSTR), t, sizeof t);
	w = (int)strlen(t);
	preorder(c, 0, &l);
	for (i = 0; i < l.n; i++) { cell_text(c, l.a[i], col, t, sizeof t); if ((int)strlen(t) > w) w = (int)strlen(t); }
	free(l.a);
	return w * 7 + 8;
}
static int item_new(Ctl *c, int parent, Val value, int fire_it)
{
	List *k = kidsof(c, parent);
	int h;
	if (!k) return 0;
	h = onew(T_ITEM, c->ctl, parent);
	lins(kidsof(c, parent), -1, h);
	if (value.vt != VT_EMPTY) pset(&tab[h]->p, "c0.V210", value);
	if (fire_it) fire1(c->ctl, 1, h);
	return h;
}
static void links_of_item(Ctl *c, int item, Val *key);
static void summaries_update(Ctl *c);
static void item_remove(Ctl *c, int item)
{
	Obj *o = IT(item);
	if (!o) return;
	fire1(c->ctl, 2, item);
	if (!(o = IT(item))) return;
	while (o->kids.n) item_remove(c, o->kids.a[o->kids.n - 1]);
	links_of_item(c, item, NULL);
	while (o->more.n) { tab[o->more.a[0]]->type = 0; ldel(&o->more, o->more.a[0]); }
	ldel(kidsof(c, o->parent), item);
	o->type = 0;
	summaries_update(c);
}
static int visible(Ctl *c, int item)
{
	Obj *o = IT(item);
	if (!o || pint(&o->p, "I215", 0)) return 0;
	for (o = IT(o->parent); o; o = IT(o->parent)) if (!pint(&o->p, "I110", 0)) return 0;
	return 1;
}
/* The visible item after (step 1) or before (-1) `item`, or the first (item 0, step 1) or last (item 0, step -1). */
static int walk_visible(Ctl *c, int item, int step, int *count)
{
	List l = { 0 };
	int i, r = 0, n = 0;
	preorder(c, 0, &l);
	i = item ? lfind(&l, item) + step : (step > 0 ? 0 : l.n - 1);
	if (!item || i - step >= 0)
		for (; i >= 0 && i < l.n; i += step) if (visible(c, l.a[i])) { r = l.a[i]; break; }
	for (i = 0; i < l.n; i++) n += visible(c, l.a[i]);
	if (count) *count = n;
	free(l.a);
	return r;
}
static int selected_at(Ctl *c, int index, int *count)
{
	List l = { 0 };
	int i, n = 0, r = 0;
	preorder(c, 0, &l);
	for (i = 0; i < l.n; i++) if (pint(&tab[l.a[i]]->p, "I150", 0)) { if (n == index) r = l.a[i]; n++; }
	free(l.a);
	if (count) *count = n;
	return r;
}
static int select_all(Ctl *c, int on, int skip)
{
	List l = { 0 };
	int i, changed = 0;
	preorder(c, 0, &l);
	for (i = 0; i < l.n; i++) {
		Props *p = &tab[l.a[i]]->p;
		if (l.a[i] != skip && (pint(p, "I150", 0) != 0) != on && (!on || pint(p, "I200", 1))) { pint_set(p, "I150", on); changed = 1; }
	}
	free(l.a);
	return changed;
}
static void select_item(Ctl *c, int item, int on)
{
	Obj *o = IT(item);
	int changed = 0;
	if (!o || (on && !pint(&o->p, "I200", 1))) return;
	if (on && pint(LP(c->ctl), "L17", 0)) changed = select_all(c, 0, item);
	if ((pint(&o->p, "I150", 0) != 0) != on) { pint_set(&o->p, "I150", on); changed = 1; }
	if (on) O(c->items, T_ITEMS)->a = item;
	if (changed) fire0(c->ctl, 6);
}
static void expand_item(Ctl *c, int item, int on)
{
	Obj *o = IT(item);
	Val s[2];
	if (!o || (pint(&o->p, "I110", 0) != 0) == on) return;
	s[0] = VI(item);
	if (fire_cancel(c->ctl, 16, 2, s, 1)) return;
	if ((o = IT(item))) { pint_set(&o->p, "I110", on); fire1(c->ctl, 17, item); }
}

/* A number, or a date as a date value or "m/d/yyyy" with an optional " h:mm:ss"; 1 if the value holds one. */
static int num_of(Val v, double *d)
{
	char *e;
	if (vnum(v)) { *d = vdbl(v); return 1; }
	if (v.vt != VT_BSTR) return 0;
	*d = strtod(v.s, &e);
	return e != v.s;
}
static int date_of(Val v, double *d)
{
	int m, dd, y, hh = 0, mi = 0, ss = 0;
	if (v.vt == VT_DATE || v.vt == VT_R8) { *d = v.d; return 1; }
	if (v.vt != VT_BSTR || sscanf(v.s, "%d/%d/%d %d:%d:%d", &m, &dd, &y, &hh, &mi, &ss) < 3) return 0;
	*d = oa_make(y, m, dd, (hh * 3600 + mi * 60 + ss) / 86400.0);
	return 1;
}
/* Sorting: cells compare as the column's SortType says: 0 text, 1 numbers, 2 dates, 3 dates and
   times, 4 times, 5 and 6 the cells' data as numbers or as text. */
static Ctl *sort_c;
static int sort_col, sort_asc, sort_type;
static void sort_key(int item, double *d, char *t, int n)
{
	Val v = cell_value(sort_c, item, sort_col);
	if (sort_type == 5 || sort_type == 6) v = cell_at(sort_c, item, VI(sort_col), NULL, NULL) ? pget(CP, ck("V%d", 140), 0) : VE;
	vtext(v, t, n);
	*d = -1e300;
	if (sort_type == 1 || sort_type == 5) num_of(v, d);
	else if (sort_type >= 2 && sort_type <= 4 && date_of(v, d)) *d = sort_type == 2 ? floor(*d) : sort_type == 4 ? *d - floor(*d) : *d;
}
static int sort_cmp(const void *a, const void *b)
{
	char tx[512], ty[512];
	double x, y;
	int r;
	sort_key(*(const int *)a, &x, tx, sizeof tx);
	sort_key(*(const int *)b, &y, ty, sizeof ty);
	r = (sort_type == 0 || sort_type == 6) ? strcmp(tx, ty) : x < y ? -1 : x > y;
	if (!r) r = *(const int *)a - *(const int *)b;
	return sort_asc ? r : -r;
}
static void sort_level(Ctl *c, int parent, int deep)
{
	List *k = kidsof(c, parent);
	int i;
	if (!k) return;
	qsort(k->a, k->n, sizeof(int), sort_cmp);
	for (i = 0; deep && i < k->n; i++) sort_level(c, k->a[i], deep);
}
static void sort_items(Ctl *c, int parent, int col, int asc, int deep)
{
	if (!c || col < 0 || col >= ncols(c)) return; /* no such column: the items stay as they are */
	sort_c = c; sort_col = col; sort_asc = asc; sort_type = pint(colp(c, col), "I16", 0);
	sort_level(c, parent, deep);
	fire0(c->ctl, 100);
}

static int find_item(Ctl *c, Val value, Val col, int start, int by_data)
{
	List l = { 0 };
	int i, r = 0, ci = colidx(c, col);
	preorder(c, 0, &l);
	for (i = start < 0 ? 0 : start; i < l.n && !r; i++) {
		Val *d = pfind(&tab[l.a[i]]->p, "V109");
		if (by_data ? (d && veq(*d, value)) : (ci >= 0 && pfind(&tab[l.a[i]]->p, kf("c%d.V210", ci, 0, 0)) && veq(cell_value(c, l.a[i], ci), value))) r = l.a[i];
	}
	free(l.a);
	return r;
}
static const char *path_sep(Ctl *c) { Val *v = pfind(&O(c->items, T_ITEMS)->p, "V167"); return v && v->vt == VT_BSTR ? v->s : "\\"; }
static void full_path(Ctl *c, int item, char *o, int n)
{
	char t[512];
	Obj *it = IT(item);
	*o = 0;
	if (!it) return;
	if (it->parent) { full_path(c, it->parent, o, n); snprintf(o + strlen(o), n - strlen(o), "%s", path_sep(c)); }
	cell_text(c, item, pint(LP(c->ctl), "L27", 0), t, sizeof t);
	snprintf(o + strlen(o), n - strlen(o), "%s", t);
}
static int find_path(Ctl *c, const char *path)
{
	List l = { 0 };
	char t[2048];
	int i, r = 0;
	preorder(c, 0, &l);
	for (i = 0; i < l.n && !r; i++) { full_path(c, l.a[i], t, sizeof t); if (!strcmp(t, path)) r = l.a[i]; }
	free(l.a);
	return r;
}
static int cell_handle(Ctl *c, int item, int col)
{
	Obj *o = IT(item);
	const char *k = kf("cell%d", col, 0, 0);
	int h;
	if (!o) return 0;
	if ((h = pint(&o->p, k, 0))) return h;
	h = onew(T_CELL, c->ctl, 0);
	tab[h]->a = item; tab[h]->b = col;
	pint_set(&o->p, k, h);
	return h;
}
static void locked_count(Ctl *c, int align, int n)
{
	Props *p = &O(c->items, T_ITEMS)->p;
	int have = pint(p, kf("lkn%d", align, 0, 0), 0), h;
	for (; have < n; have++) {
		h = onew(T_ITEM, c->ctl, 0);
		tab[h]->a = 1;
		pint_set(p, kf("lk%d.%d", align, have, 0), h);
	}
	for (; have > n; have--) pdel(p, kf("lk%d.%d", align, have - 1, 0));
	pint_set(p, kf("lkn%d", align, 0, 0), n);
}
static int radio_checked(Ctl *c, int group)
{
	List l = { 0 };
	int i, j, r = 0;
	preorder(c, 0, &l);
	for (i = 0; i < l.n && !r; i++)
		for (j = 0; j < ncols(c) && !r; j++) {
			Props *p = &tab[l.a[i]]->p;
			if (pint(p, kf("c%d.I144", j, 0, 0), 0) && pint(p, kf("c%d.I146", j, 0, 0), 0) == group && pint(p, kf("c%d.I147", j, 0, 0), 0)) r = cell_handle(c, l.a[i], j);
		}
	free(l.a);
	return r;
}

/* ---------------------------------------------------------------- undo and redo */

/* An action of the undo queue: the bars on items, links and groups of bars it changed, each as it
   was before [0] and after [1] (the list it was in, none when removed, and where; its parent, key
   and properties), and its line of UndoListAction: the operation, then the item and key. */
typedef struct { List *l; int at, parent; Val v; Props p; } OState;
typedef struct { int h, type; OState s[2]; } Step;
typedef struct Act { int ops, n; Step *st; char text[512]; } Act;
static const char *undo_ops[] = { "MoveBar", "ParentChangeBar", "AddBar", "RemoveBar", "DefineSummaryBars", "UndefineSummaryBars",
	"PercentChange", "AddLink", "RemoveLink", "GroupBars", "UngroupBars" };

static List *home(Ctl *c, int h)
{
	Obj *o = tab[h];
	if (o->type == T_IBAR) return IT(o->parent) && lfind(&IT(o->parent)->more, h) >= 0 ? &IT(o->parent)->more : NULL;
	return lfind(&c->links, h) >= 0 ? &c->links : lfind(&c->groups, h) >= 0 ? &c->groups : lfind(&c->sums, h) >= 0 ? &c->sums : NULL;
}
static void capture(Ctl *c, Step *st, int side)
{
	Obj *o = tab[st->h];
	OState *s = &st->s[side];
	int i;
	s->l = home(c, st->h);
	s->at = s->l ? lfind(s->l, st->h) : -1;
	s->parent = o->parent;
	s->v = vdup(o->v);
	for (i = 0; i < o->p.n; i++) pset(&s->p, o->p.a[i].k, o->p.a[i].v);
}
/* Keeps how an object was before the action being recorded first changes it. */
static void touch(Ctl *c, int h)
{
	Act *a = c ? c->rec : NULL;
	int i;
	if (!a) return;
	for (i = 0; i < a->n; i++) if (a->st[i].h == h) return;
	a->st = realloc(a->st, (a->n + 1) * sizeof(Step));
	memset(&a->st[a->n], 0, sizeof(Step));
	a->st[a->n].h = h; a->st[a->n].type = tab[h]->type;
	capture(c, &a->st[a->n++], 0);
}
static void act_free(Act *a)
{
	int i, k;
	for (i = 0; a && i < a->n; i++) for (k = 0; k < 2; k++) { vfree(&a->st[i].s[k].v); pclear(&a->st[i].s[k].p); free(a->st[i].s[k].p.a); }
	if (a) free(a->st);
	free(a);
}
/* Puts an object back as it was on one side of a step, changing only what the step changed. */
static int same(Val *a, Val *b) { return a && b && a->vt == b->vt && veq(*a, *b); }
static void restore(Ctl *c, Step *st, int t)
{
	Obj *o = tab[st->h];
	OState *s = &st->s[t], *u = &st->s[!t];
	List *l = home(c, st->h);
	int i;
	if (l) ldel(l, st->h);
	if (!same(&s->v, &u->v)) { vfree(&o->v); o->v = vdup(s->v); }
	o->parent = s->parent;
	for (i = 0; i < s->p.n; i++) if (!same(&s->p.a[i].v, pfind(&u->p, s->p.a[i].k))) pset(&o->p, s->p.a[i].k, s->p.a[i].v);
	for (i = 0; i < u->p.n; i++) if (!pfind(&s->p, u->p.a[i].k)) pdel(&o->p, u->p.a[i].k);
	o->type = s->l && (st->type != T_IBAR || IT(s->parent)) ? st->type : 0;
	if (o->type) lins(s->l, s->at, st->h);
}
/* Starts recording an action of ChartUndoRedoOperationsEnum `op` where AllowUndoRedo is on; its
   line names the arguments a[args[0]], a[args[1]], ... */
static void rec_begin(Ctl *c, int op, Val *a, const char *args)
{
	char t[256];
	if (c->rec || op < 0 || !pint(&O(c->chart, T_CHART)->p, "I97", 0)) return;
	c->rec = calloc(1, sizeof(Act));
	c->rec->ops = 1 << op;
	snprintf(c->rec->text, sizeof c->rec->text, "%s", undo_ops[op]);
	for (; *args; args++) {
		vtext(a[*args - '0'], t, sizeof t);
		snprintf(c->rec->text + strlen(c->rec->text), sizeof c->rec->text - strlen(c->rec->text), ";%s", t);
	}
}
/* Ends it: a change goes on the undo queue (of at most UndoRedoQueueLength actions, -1 no limit)
   and empties the redo queue; after GroupUndoRedoActions(n) the next n actions make one. */
static void rec_end(Ctl *c)
{
	Act *a = c->rec, *o = c->open;
	int i, j, len = pint(&O(c->chart, T_CHART)->p, "I104", 0);
	if (!a) return;
	c->rec = NULL;
	for (i = 0; i < a->n; i++) capture(c, &a->st[i], 1);
	if (!a->n) { act_free(a); return; }
	while (c->nacts > c->nundo) act_free(c->acts[--c->nacts]);
	if (o && c->nundo && c->acts[c->nundo - 1] == o) {
		for (i = 0; i < a->n; i++) {
			for (j = 0; j < o->n && o->st[j].h != a->st[i].h; j++) ;
			if (j == o->n) { o->st = realloc(o->st, (o->n + 1) * sizeof(Step)); memset(&o->st[o->n++], 0, sizeof(Step)); o->st[j] = a->st[i]; memset(&a->st[i], 0, sizeof(Step)); }
			else { OState x = o->st[j].s[1]; o->st[j].s[1] = a->st[i].s[1]; a->st[i].s[1] = x; }
		}
		o->ops |= a->ops;
		snprintf(o->text + strlen(o->text), sizeof o->text - strlen(o->text), ",%s", a->text);
		act_free(a);
	} else {
		c->acts = realloc(c->acts, (c->nacts + 1) * sizeof(Act *));
		c->acts[c->nacts++] = a;
		c->nundo = c->nacts;
		c->open = c->grp > 0 ? a : NULL;
		for (; len >= 0 && c->nundo > len; c->nundo = --c->nacts) {
			if (c->acts[0] == c->open) c->open = NULL;
			act_free(c->acts[0]);
			memmove(c->acts, c->acts + 1, (c->nacts - 1) * sizeof(Act *));
		}
	}
	if (c->grp > 0 && !--c->grp) c->open = NULL;
}
static void undo_redo(Ctl *c, int redo)
{
	Act *a;
	int i;
	if (redo ? c->nundo >= c->nacts : !c->nundo) return;
	a = c->acts[redo ? c->nundo++ : --c->nundo];
	for (i = 0; i < a->n; i++) restore(c, &a->st[redo ? i : a->n - 1 - i], redo);
	c->open = NULL;
}
/* UndoListAction / RedoListAction: the actions next to undo (redo), one a line, only those of
   operation `op` (-1 all), at most `count` (-1 no limit). */
static void undo_list(Ctl *c, int redo, int op, int count, char *o, int n)
{
	int i, k = 0;
	*o = 0;
	for (i = redo ? c->nundo : c->nundo - 1; i >= 0 && i < c->nacts && (count < 0 || k < count); i += redo ? 1 : -1)
		if (op < 0 || (c->acts[i]->ops >> op & 1)) snprintf(o + strlen(o), n - strlen(o), "%s%s", k++ ? "\r\n" : "", c->acts[i]->text);
}
static void undo_clear(Ctl *c) { while (c->nacts) act_free(c->acts[--c->nacts]); c->nundo = 0; c->open = NULL; }

/* ---------------------------------------------------------------- bars on items, links */

static int ibar(int item, Val key)
{
	Obj *o = IT(item);
	int i;
	for (i = 0; o && i < o->more.n; i++) if (veq(tab[o->more.a[i]]->v, key)) return o->more.a[i];
	return 0;
}
static double next_date(double d, int unit, int count);
static int nonworking(Ctl *c, double d);
static void ibar_remove(Ctl *c, int b)
{
	Obj *x = O(b, T_IBAR);
	if (!x) return;
	touch(c, b);
	ldel(&IT(x->parent)->more, b);
	x->type = 0;
}
static double bdate(int b, int id) { return vdbl(pval(&tab[b]->p, id == 1 ? "b1" : "b2")); }
static void bar_dates(int b, double s, double e)
{
	Props *p = &tab[b]->p;
	int hs = pfind(p, "b1") != NULL, he = pfind(p, "b2") != NULL;
	double os = bdate(b, 1), oe = bdate(b, 2);
	touch(C(b), b);
	if (hs) pset(p, "b515", VT(os));
	if (he) pset(p, "b516", VT(oe));
	if (hs && he) pset(p, "b517", VD(oe - os));
	pset(p, "b1", VT(s));
	pset(p, "b2", VT(e));
}
/* A summary bar spans the bars defined into it. */
static void summaries_update(Ctl *c)
{
	int i, j;
	for (i = 0; i < c->sums.n; i++) {
		Obj *g = O(c->sums.a[i], T_GRP);
		int s = g ? ibar(g->a, g->v) : 0, n = 0;
		double lo = 0, hi = 0;
		if (!s || !pfind(&tab[s]->p, "b1")) continue;
		for (j = 0; j < c->sums.n; j++) {
			Obj *m = O(c->sums.a[j], T_GRP);
			int b = (m && m->a == g->a && veq(m->v, g->v)) ? ibar(m->b, *pfind(&m->p, "kb")) : 0;
			if (!b || !pfind(&tab[b]->p, "b1") || !pfind(&tab[b]->p, "b2")) continue;
			if (!n++ || bdate(b, 1) < lo) lo = bdate(b, 1);
			if (n == 1 || bdate(b, 2) > hi) hi = bdate(b, 2);
		}
		if (n && (lo != bdate(s, 1) || hi != bdate(s, 2))) bar_dates(s, lo, hi);
	}
}
/* Moves bar b's start by ds and its end by de days. A bar grouped to it (GroupBars, or a link with
   LinkGroupBars, which joins the first bar's end to the second's start) has its joined end moved
   as much, and its other end too where exPreserveBarLength(A/B) keeps its length. */
static void bar_shift(Ctl *c, int b, double ds, double de, List *seen)
{
	int i, k;
	if (lfind(seen, b) >= 0) return;
	lins(seen, -1, b);
	bar_dates(b, bdate(b, 1) + ds, bdate(b, 2) + de);
	for (i = 0; i < c->groups.n + c->links.n; i++) {
		Obj *o = tab[i < c->groups.n ? c->groups.a[i] : c->links.a[i - c->groups.n]];
		Val *lg = pfind(&o->p, "l258");
		int x, y, sx = o->d1 != 0, sy = o->d2 != 0, opts = o->c;
		if (o->type == T_GRP) { x = ibar(o->a, o->v); y = ibar(o->b, *pfind(&o->p, "kb")); }
		else if (lg && vint(*lg) != -1) { x = ibar(pint(&o->p, "l0", 0), pget(&o->p, "l1", 0)); y = ibar(pint(&o->p, "l2", 0), pget(&o->p, "l3", 0)); sx = 0; sy = 1; opts = vint(*lg); }
		else continue;
		for (k = 0; k < 2; k++) {
			int other = k ? x : y, os = k ? sx : sy, keep = opts & (k ? 1 : 2);
			double d = (k ? sy : sx) ? ds : de;
			if ((k ? y : x) == b && other && d) bar_shift(c, other, keep || os ? d : 0, keep || !os ? d : 0, seen);
		}
	}
}
static void bar_change(Ctl *c, int b, double s, double e)
{
	List seen = { 0 };
	bar_shift(c, b, s - bdate(b, 1), e - bdate(b, 2), &seen);
	free(seen.a);
}
/* The working (or non-working) units of the chart's base unit over a bar's span: a unit is
   non-working when its day is (NonworkingDays, non-working dates) or, for hours and smaller units,
   when its hour is a non-working hour (NonworkingHours, a bit an hour). */
static int bar_units(Ctl *c, int b, int working)
{
	Obj *ch = O(c->chart, T_CHART);
	int unit = pint(&ch->p, "I28", 0), n = 0, k = 0;
	double t;
	for (t = bdate(b, 1); t < bdate(b, 2) && k++ < 100000; t = next_date(t, unit, 1))
		n += working != (nonworking(c, t) || (unit >= 65536 && (pint(&ch->p, "I55", 0) >> (int)floor((t - floor(t)) * 24 + 1e-6) & 1)));
	return n;
}
static void bar_name(Ctl *c, Val name, char *t, int n);
static void add_bar(Ctl *c, int item, Val name, Val start, Val end, Val key, Val text)
{
	int b;
	char t[256];
	if (!IT(item)) return;
	if ((b = ibar(item, key))) ibar_remove(c, b);
	b = onew(T_IBAR, c->ctl, item);
	touch(c, b);
	tab[b]->v = vdup(key);
	bar_name(c, name, t, sizeof t);
	pset(&tab[b]->p, "b0", VS(t));
	pset(&tab[b]->p, "b1", start);
	pset(&tab[b]->p, "b2", end);
	if (text.vt != VT_EMPTY) pset(&tab[b]->p, "b3", text);
	lins(&IT(item)->more, -1, b);
	summaries_update(c);
}
static int link_of(Ctl *c, Val key)
{
	int i;
	for (i = 0; i < c->links.n; i++) if (veq(tab[c->links.a[i]]->v, key)) return c->links.a[i];
	return 0;
}
static void link_remove(Ctl *c, int l) { touch(c, l); ldel(&c->links, l); if (O(l, T_LINK)) tab[l]->type = 0; }
/* Removes the links that start or end on an item, or on one bar of it when `key` is given. */
static void links_of_item(Ctl *c, int item, Val *key)
{
	int i;
	for (i = c->links.n - 1; i >= 0; i--) {
		Props *p = &tab[c->links.a[i]]->p;
		if ((pint(p, "l0", 0) == item && (!key || veq(pget(p, "l1", 0), *key))) || (pint(p, "l2", 0) == item && (!key || veq(pget(p, "l3", 0), *key))))
			link_remove(c, c->links.a[i]);
	}
}
static Val item_bar_get(Ctl *c, int item, Val key, int prop)
{
	int b = ibar(item, key);
	Props *p;
	if (prop == 256) return VI(IT(item) ? IT(item)->more.n : 0);
	if (!b) return VE;
	p = &tab[b]->p;
	switch (prop) {
	case 9: return tab[b]->v;
	case 512: return VI(item);
	case 513: return pfind(p, "b1") && pfind(p, "b2") ? VD(bdate(b, 2) - bdate(b, 1)) : VE;
	case 0: case 3: case 6: case 13: return pgetd(p, kf("b%d", prop, 0, 0), VT_BSTR);
	case 258: case 259: return VI(bar_units(c, b, prop == 258));
	}
	return pget(p, kf("b%d", prop, 0, 0), 0);
}
static void item_bar_set(Ctl *c, int item, Val key, int prop, Val v)
{
	int b = ibar(item, key), o;
	Props *p;
	Val t[2] = { VI(item), key };
	if (!b) return;
	p = &tab[b]->p;
	rec_begin(c, (prop == 1 || prop == 2 || prop == 513 || prop == 514) ? 0 : prop == 512 ? 1 : prop == 12 ? 6 : -1, t, "01");
	touch(c, b);
	switch (prop) {
	case 1: case 2:
		if (!vnum(v)) { pset(p, kf("b%d", prop, 0, 0), v); break; }
		bar_change(c, b, prop == 1 ? vdbl(v) : bdate(b, 1), prop == 2 ? vdbl(v) : bdate(b, 2));
		break;
	case 513: if (pfind(p, "b1")) bar_change(c, b, bdate(b, 1), bdate(b, 1) + vdbl(v)); break;
	case 514: bar_change(c, b, bdate(b, 1) + vdbl(v), bdate(b, 2) + vdbl(v)); break;
	case 9:
		if ((o = ibar(item, v)) && o != b) ibar_remove(c, o);
		vfree(&tab[b]->v); tab[b]->v = vdup(v);
		break;
	case 512:
		o = vint(v);
		if (!IT(o) || o == item) break;
		if ((o = ibar(o, key))) ibar_remove(c, o);
		o = vint(v);
		ldel(&IT(item)->more, b);
		lins(&IT(o)->more, -1, b);
		tab[b]->parent = o;
		{
			int i;
			for (i = 0; i < c->links.n; i++) {
				Props *lp = &tab[c->links.a[i]]->p;
				touch(c, c->links.a[i]);
				if (pint(lp, "l0", 0) == item && veq(pget(lp, "l1", 0), key)) pint_set(lp, "l0", o);
				if (pint(lp, "l2", 0) == item && veq(pget(lp, "l3", 0), key)) pint_set(lp, "l2", o);
			}
		}
		break;
	default: pset(p, kf("b%d", prop, 0, 0), v);
	}
	summaries_update(c);
	rec_end(c);
}
static void selected_objects(Ctl *c, int kind, VARIANT *r)
{
	List l = { 0 }, sel = { 0 };
	char t[600], k[512];
	int i, j;
	MonoArray *a;
	preorder(c, 0, &l);
	if (kind & 1) for (i = 0; i < l.n; i++) for (j = 0; j < tab[l.a[i]]->more.n; j++) if (pint(&tab[tab[l.a[i]]->more.a[j]]->p, "b257", 0)) lins(&sel, -1, tab[l.a[i]]->more.a[j]);
	if (kind & 2) for (i = 0; i < c->links.n; i++) if (pint(&tab[c->links.a[i]]->p, "l257", 0)) lins(&sel, -1, c->links.a[i]);
	if (sel.n) {
		a = mono_array_new(mono_domain_get(), mono_get_string_class(), sel.n);
		for (i = 0; i < sel.n; i++) {
			Obj *o = tab[sel.a[i]];
			vtext(o->v, k, sizeof k);
			if (o->type == T_IBAR) snprintf(t, sizeof t, "%d,\"%s\"", o->parent, k);
			else snprintf(t, sizeof t, "\"%s\"", k);
			mono_gc_wbarrier_set_arrayref(a, mono_array_addr_with_size(a, sizeof(void *), i), (MonoObject *)mono_string_new(mono_domain_get(), t));
		}
		oout(r, (MonoObject *)a);
	}
	free(l.a); free(sel.a);
}
static void remove_selection(Ctl *c)
{
	List l = { 0 };
	int i, j;
	rec_begin(c, 3, NULL, "");
	preorder(c, 0, &l);
	for (i = 0; i < l.n; i++) for (j = tab[l.a[i]]->more.n - 1; j >= 0; j--) if (pint(&tab[tab[l.a[i]]->more.a[j]]->p, "b257", 0)) {
		int b = tab[l.a[i]]->more.a[j];
		links_of_item(c, l.a[i], &tab[b]->v);
		ibar_remove(c, b);
	}
	for (i = c->links.n - 1; i >= 0; i--) if (pint(&tab[c->links.a[i]]->p, "l257", 0)) link_remove(c, c->links.a[i]);
	free(l.a);
	summaries_update(c);
	rec_end(c);
}

/* ---------------------------------------------------------------- the Items entry points */

static Obj *ITS(intptr_t h) { return O(h, T_ITEMS); }

EXPORT int WIGInt(intptr_t h, int id, int item, VARIANT colv)
{
	Obj *its = ITS(h), *o;
	Ctl *c = C(h);
	Val col = vin(&colv);
	int r = 0, n, ci, it;
	if (!its) goto done;
	o = IT(item);
	switch (id) {
	case 0: r = at_index(c, item); break;
	case 1: r = item_new(c, 0, col, 1); break;
	case 3: item_remove(c, item); break;
	case 4: while (its->kids.n) item_remove(c, its->kids.a[its->kids.n - 1]); break;
	case 108: { List l = { 0 }; preorder(c, 0, &l); r = l.n; free(l.a); } break;
	case 119: r = its->kids.n; break;
	case 120: r = (item >= 0 && item < its->kids.n) ? its->kids.a[item] : 0; break;
	case 121: r = (o && o->kids.n) ? o->kids.a[0] : 0; break;
	case 122: r = o ? o->parent : 0; break;
	case 123: case 124:
		if (o) { List *k = kidsof(c, o->parent); n = lfind(k, item) + (id == 123 ? 1 : -1); r = (n >= 0 && n < k->n) ? k->a[n] : 0; }
		break;
	case 125: r = o ? o->kids.n : 0; break;
	case 126: r = walk_visible(c, 0, 1, NULL); break;
	case 127: r = walk_visible(c, item, 1, NULL); break;
	case 128: r = walk_visible(c, item, -1, NULL); break;
	case 129: r = visible(c, item); break;
	case 130: r = IT(its->a) ? its->a : 0; break;
	case 131: r = cell_at(c, item, col, &it, &ci) ? cell_handle(c, it, ci) : 0; break;
	case 148: r = O(item, T_CELL) ? tab[item]->a : 0; break;
	case 151: selected_at(c, -1, &r); break;
	case 152: r = selected_at(c, item, NULL); break;
	case 153: r = o ? (o->kids.n > 0 || pint(&o->p, "I153", 0)) : 0; break;
	case 154: case 229: walk_visible(c, 0, 1, &r); break;
	case 155: r = radio_checked(c, item); break;
	case 157: r = walk_visible(c, 0, -1, NULL); break;
	case 159: /* AcceptSetParent: not under itself */
		n = vint(col);
		if (!o || n == item) break;
		for (it = n; IT(it); it = IT(it)->parent) if (it == item) break;
		r = !IT(it);
		break;
	case 169: r = index_of(c, item); break;
	case 172: r = o ? lfind(kidsof(c, o->parent), item) : 0; break;
	case 185: r = pint(&its->p, kf("lkn%d", item, 0, 0), 0); break;
	case 186: r = pint(&its->p, kf("lk%d.%d", item, vint(col), 0), 0); break;
	case 187: r = o ? o->a : 0; break;
	case 198: r = (!item && O(vint(col), T_CELL)) ? tab[vint(col)]->parent : 0; break;
	case 207: /* the cell's editor, made on first use */
		if (cell_at(c, item, col, NULL, NULL)) {
			Props *p = CP;
			char key[64];
			snprintf(key, sizeof key, "%sed", CK);
			if (!(r = pint(p, key, 0))) { r = onew(T_EDT, c->ctl, 0); pint_set(p, key, r); }
		}
		break;
	case 209:
		if (cell_at(c, item, col, NULL, NULL)) { char key[64]; snprintf(key, sizeof key, "%sed", CK); r = pint(CP, key, 0) != 0; }
		break;
	case 232: r = pint(&its->p, "I232", 0); break;
	case 178: case 179: r = 0; break; /* HFONTs: nothing to hand back */
	default:
		if (col.vt != VT_EMPTY || (id >= 133 && id <= 149) || id == 173 || id == 176 || id == 177 || id == 180 || id == 182 || id == 197 || id == 206 || id == 222 || id == 223) {
			if (cell_at(c, item, col, NULL, NULL)) r = pint(CP, ck("I%d", id), id == 139);
		} else if (o) r = pint(&o->p, kf("I%d", id, 0, 0), id == 117 || id == 200);
	}
done:
	vfree(&col);
	return r;
}
EXPORT void WISInt(intptr_t h, int id, int item, VARIANT colv, int v)
{
	Obj *its = ITS(h), *o;
	Ctl *c = C(h);
	Val col = vin(&colv);
	int ci, it;
	if (!its) goto done;
	o = IT(item);
	switch (id) {
	case 5: for (it = o ? o->parent : 0; IT(it); it = IT(it)->parent) expand_item(c, it, 1); break; /* EnsureVisibleItem */
	case 6: sort_items(c, item, colidx(c, col), v, 0); break;
	case 7:
		for (it = v; IT(it); it = IT(it)->parent) if (it == item) break;
		if (!o || IT(it) || (v && !IT(v))) break;
		ldel(kidsof(c, o->parent), item);
		o->parent = v;
		lins(kidsof(c, v), -1, item);
		break;
	case 10: case 11: if (cell_at(c, item, col, NULL, NULL)) pdel(CP, ck("I%d", id + 123)); break;
	case 12: case 13: if (o) pdel(&o->p, kf("I%d", id + 99, 0, 0)); break;
	case 183: if (cell_at(c, item, col, NULL, NULL)) pdel(CP, ck("I%d", 182)); break;
	case 110: expand_item(c, item, v != 0); break;
	case 150: select_item(c, item, v != 0); break;
	case 172:
		if (o) { List *k = kidsof(c, o->parent); ldel(k, item); lins(k, v, item); }
		break;
	case 185: locked_count(c, item, v); break;
	case 196: if (cell_at(c, item, col, &it, &ci)) { Obj *x = O(cell_handle(c, it, ci), T_CELL); if (x) x->kids.n = 0; } break;
	case 208: if (cell_at(c, item, col, NULL, NULL)) { char key[64]; snprintf(key, sizeof key, "%sed", CK); pdel(CP, key); } break;
	case 220: case 221: if (select_all(c, id == 220, 0)) fire0(c->ctl, 6); break;
	case 232: pint_set(&its->p, "I232", v); break;
	case 147:
		if (cell_at(c, item, col, &it, &ci)) {
			Props *p = CP;
			char key[64];
			snprintf(key, sizeof key, "%sI147", CK);
			if (v && pint(p, ck("I%d", 144), 0)) { /* a radio button unchecks the others of its group */
				int other = radio_checked(c, pint(p, ck("I%d", 146), 0));
				if (other && O(other, T_CELL)) pint_set(&IT(tab[other]->a)->p, kf("c%d.I147", tab[other]->b, 0, 0), 0);
			}
			pint_set(p, key, v);
		}
		break;
	default:
		if (col.vt != VT_EMPTY || (id >= 133 && id <= 149) || id == 173 || id == 176 || id == 177 || id == 180 || id == 182 || id == 197 || id == 206 || id == 222 || id == 223) {
			if (cell_at(c, item, col, NULL, NULL)) pint_set(CP, ck("I%d", id), v);
		} else if (o) pint_set(&o->p, kf("I%d", id, 0, 0), v);
	}
done:
	vfree(&col);
}
static int is_cell_var(int id) { return id == 132 || id == 140 || id == 141 || id == 170 || id == 181 || id == 193 || id == 195 || id == 210; }
EXPORT void WIGVar(intptr_t h, int id, int item, VARIANT colv, VARIANT *r)
{
	Obj *its = ITS(h), *o;
	Ctl *c = C(h);
	Val col = vin(&colv);
	char t[2048];
	int i, n, it, ci;
	if (!its) goto done;
	o = IT(item);
	switch (id) {
	case 132: vtext(cell_val(c, item, col), t, sizeof t); vout(r, VS(t)); break;
	case 210: vout(r, cell_val(c, item, col)); break;
	case 141: case 181: vout(r, cell_at(c, item, col, NULL, NULL) ? pgetd(CP, ck("V%d", id), VT_BSTR) : VS("")); break;
	case 165: case 230: vout(r, o ? pgetd(&o->p, kf(id == 230 ? "V230.%d" : "V165", vint(col) != 0, 0, 0), VT_BSTR) : VS("")); break;
	case 166: full_path(c, item, t, sizeof t); vout(r, VS(t)); break;
	case 167: vout(r, VS(path_sep(c))); break;
	case 194: vout(r, pget(&its->p, "V194", 0)); break;
	case 195: /* SplitCell: a new inner cell of the cell */
		if (cell_at(c, item, col, &it, &ci)) {
			int parent = (!item && O(vint(col), T_CELL)) ? vint(col) : cell_handle(c, it, ci);
			n = onew(T_CELL, c->ctl, parent);
			tab[n]->a = it; tab[n]->b = ci;
			lins(&tab[parent]->kids, -1, n);
			vout(r, VI(n));
		}
		break;
	case 216: if (o && o->more.n) vout(r, tab[o->more.a[0]]->v); break;
	case 217:
		n = ibar(item, col);
		if (o && n && (i = lfind(&o->more, n)) + 1 < o->more.n) vout(r, tab[o->more.a[i + 1]]->v);
		break;
	case 218: if (c->links.n) vout(r, tab[c->links.a[0]]->v); break;
	case 219:
		n = link_of(c, col);
		if (n && (i = lfind(&c->links, n)) + 1 < c->links.n) vout(r, tab[c->links.a[i + 1]]->v);
		break;
	case 226: selected_objects(c, item, r); break;
	case 161: break;
	default:
		if (is_cell_var(id)) { if (cell_at(c, item, col, NULL, NULL)) vout(r, pget(CP, ck("V%d", id), 0)); }
		else if (o) vout(r, pget(&o->p, kf("V%d", id, 0, 0), 0));
	}
done:
	vfree(&col);
}
EXPORT void WISVar(intptr_t h, int id, int item, VARIANT colv, VARIANT v)
{
	Obj *its = ITS(h), *o;
	Ctl *c = C(h);
	Val col = vin(&colv), x = vin(&v), key;
	int it, n;
	if (!its) goto done;
	o = IT(item);
	if (id == 167 || id == 194) pset(&its->p, kf("V%d", id, 0, 0), x);
	else if (id == 210 && (n = cell_bar(c, item, col, &it, &key)) >= 0) item_bar_set(c, it, key, n, x);
	else if (id == 230) { if (o) pset(&o->p, kf("V230.%d", vint(col) != 0, 0, 0), x); }
	else if (is_cell_var(id)) { if (cell_at(c, item, col, NULL, NULL)) pset(CP, ck("V%d", id), x); }
	else if (o) pset(&o->p, kf("V%d", id, 0, 0), x);
done:
	vfree(&col); vfree(&x);
}
static int cell_of(Ctl *c, Val v, int *item, int *col) { return vnum(v) && O(vint(v), T_CELL) && cell_at(c, 0, v, item, col); }
/* A group of two bars (GroupBars: StartA and StartB name the ends joined) or a bar in a summary. */
static void group_add(Ctl *c, List *l, Val *a, int opts, int sa, int sb)
{
	int g = onew(T_GRP, c->ctl, 0);
	touch(c, g);
	tab[g]->a = vint(a[0]); tab[g]->v = vdup(a[1]);
	tab[g]->b = vint(a[2]); pset(&tab[g]->p, "kb", a[3]);
	tab[g]->c = opts; tab[g]->d1 = sa; tab[g]->d2 = sb;
	lins(l, -1, g);
}
static void group_del(Ctl *c, List *l, Val *a)
{
	int i;
	for (i = l->n - 1; i >= 0; i--) {
		Obj *g = tab[l->a[i]];
		if (g->a == vint(a[0]) && veq(g->v, a[1]) && g->b == vint(a[2]) && veq(*pfind(&g->p, "kb"), a[3])) { touch(c, l->a[i]); ldel(l, l->a[i]); }
	}
}
/* The Items calls that go on the undo queue: their operation and the arguments their line names. */
static const struct { int id, op; const char *args; } undoable[] = { { 201, 2, "04" }, { 202, 3, "01" }, { 203, 3, "0" }, { 211, 7, "0" },
	{ 212, 8, "0" }, { 213, 8, "" }, { 231, 8, "01" }, { 224, 9, "0134" }, { 225, 10, "0123" }, { 227, 4, "0123" }, { 228, 5, "0123" } };
static int items_call(intptr_t h, int id, Val *a)
{
	Ctl *c = C(h);
	int r = 0, i1, c1, i2, c2, i;
	char t[2048];
	if (!ITS(h)) return 0;
	for (i = 0; i < (int)(sizeof undoable / sizeof *undoable); i++)
		if (undoable[i].id == id) rec_begin(c, id == 224 && vint(a[6]) == -1 ? 10 : undoable[i].op, a, undoable[i].args);
	switch (id) {
	case 2: case 9:
		if (vint(a[0]) && !IT(vint(a[0]))) break;
		r = item_new(c, vint(a[0]), id == 2 ? a[2] : VE, 0);
		if (id == 2 && a[1].vt != VT_EMPTY) pset(&tab[r]->p, "V109", a[1]);
		if (id == 9) pset(&tab[r]->p, "V165", a[1]);
		fire1(c->ctl, 1, r);
		break;
	case 160: r = find_item(c, a[0], a[1], vint(a[2]), 0); break;
	case 175: r = find_item(c, a[0], VE, vint(a[1]), 1); break;
	case 168: vtext(a[0], t, sizeof t); r = find_path(c, t); break;
	case 191:
		if (cell_of(c, a[0], &i1, &c1) && cell_of(c, a[1], &i2, &c2) && i1 == i2) {
			pset(&IT(i1)->p, kf("c%d.V193", c1, 0, 0), VI(c2));
			pset(&IT(i1)->p, kf("c%d.V193", c2, 0, 0), VI(c1));
		}
		break;
	case 192:
		if (cell_of(c, a[0], &i1, &c1)) {
			Props *p = &IT(i1)->p;
			for (i = 0; i < ncols(c) || i <= c1; i++) if (i == c1 || pint(p, kf("c%d.V193", i, 0, 0), -1) == c1) pdel(p, kf("c%d.V193", i, 0, 0));
		}
		break;
	case 199:
		if (cell_at(c, vint(a[0]), a[1], &i1, &c1)) {
			int cell = (!vint(a[0]) && O(vint(a[1]), T_CELL)) ? vint(a[1]) : cell_handle(c, i1, c1), k = vint(a[2]);
			r = k == 0 ? cell : (k > 0 && k <= tab[cell]->kids.n) ? tab[cell]->kids.a[k - 1] : 0;
		}
		break;
	case 201: add_bar(c, vint(a[0]), a[1], a[2], a[3], a[4], a[5]); break;
	case 202: if ((i = ibar(vint(a[0]), a[1]))) { links_of_item(c, vint(a[0]), &a[1]); ibar_remove(c, i); summaries_update(c); } break;
	case 203: while (IT(vint(a[0])) && IT(vint(a[0]))->more.n) { i = IT(vint(a[0]))->more.a[0]; links_of_item(c, vint(a[0]), &tab[i]->v); ibar_remove(c, i); } summaries_update(c); break;
	case 211:
		if ((i = link_of(c, a[0]))) link_remove(c, i);
		i = onew(T_LINK, c->ctl, 0);
		touch(c, i);
		tab[i]->v = vdup(a[0]);
		pset(&tab[i]->p, "l0", VI(vint(a[1]))); pset(&tab[i]->p, "l1", a[2]);
		pset(&tab[i]->p, "l2", VI(vint(a[3]))); pset(&tab[i]->p, "l3", a[4]);
		lins(&c->links, -1, i);
		break;
	case 212: if ((i = link_of(c, a[0]))) link_remove(c, i); break;
	case 213: while (c->links.n) link_remove(c, c->links.a[0]); break;
	case 231: links_of_item(c, vint(a[0]), a[1].vt == VT_EMPTY ? NULL : &a[1]); break;
	case 224: { Val g[4] = { a[0], a[1], a[3], a[4] }; group_del(c, &c->groups, g); if (vint(a[6]) != -1) group_add(c, &c->groups, g, vint(a[6]), vint(a[2]), vint(a[5])); } break;
	case 225: group_del(c, &c->groups, a); break;
	case 227: group_add(c, &c->sums, a, 0, 0, 0); summaries_update(c); break;
	case 228: group_del(c, &c->sums, a); summaries_update(c); break;
	}
	rec_end(c);
	return r;
}
EXPORT int WIGInt2(intptr_t h, int id, VARIANT p1, VARIANT p2, VARIANT p3, VARIANT p4, VARIANT p5, VARIANT p6)
{
	Val a[8] = { vin(&p1), vin(&p2), vin(&p3), vin(&p4), vin(&p5), vin(&p6), VE, VE };
	int r = items_call(h, id, a), i;
	for (i = 0; i < 8; i++) vfree(&a[i]);
	return r;
}
EXPORT int WIGInt3(intptr_t h, int id, VARIANT p1, VARIANT p2, VARIANT p3, VARIANT p4, VARIANT p5, VARIANT p6, VARIANT p7, VARIANT p8)
{
	Val a[8] = { vin(&p1), vin(&p2), vin(&p3), vin(&p4), vin(&p5), vin(&p6), vin(&p7), vin(&p8) };
	int r = items_call(h, id, a), i;
	for (i = 0; i < 8; i++) vfree(&a[i]);
	return r;
}
EXPORT void WIGVar2(intptr_t h, int id, int item, VARIANT p1, VARIANT p2, VARIANT *r)
{
	Ctl *c = C(h);
	Val k = vin(&p1), p = vin(&p2);
	int l;
	if (ITS(h)) {
		if (id == 204) vout(r, item_bar_get(c, item, k, vint(p)));
		else if (id == 214) {
			if (vint(p) == 512) vout(r, VI(c->links.n));
			else if ((l = link_of(c, k))) {
				Val *x = pfind(&tab[l]->p, kf("l%d", vint(p), 0, 0));
				if (vint(p) == 258 && x) vout(r, VI(vint(*x))); /* the flags of "flags;fixed;..." */
				else if (vint(p) == 12 || vint(p) == 13) vout(r, x ? vas(*x, VT_BSTR) : VS(""));
				else if (x) vout(r, *x);
			}
		}
	}
	vfree(&k); vfree(&p);
}
EXPORT void WISVar2(intptr_t h, int id, int item, VARIANT p1, VARIANT p2, VARIANT v)
{
	Ctl *c = C(h);
	Val k = vin(&p1), p = vin(&p2), x = vin(&v);
	int l;
	if (ITS(h)) {
		if (id == 204) item_bar_set(c, item, k, vint(p), x);
		else if (id == 214 && (l = link_of(c, k))) pset(&tab[l]->p, kf("l%d", vint(p), 0, 0), (vint(p) == 0 || vint(p) == 2) ? VI(vint(x)) : x);
		else if (id == 232 && cell_at(c, item, k, NULL, NULL)) { pset(CP, ck("V%d", 232), x); pset(CP, ck("P%d", 232), p); }
	}
	vfree(&k); vfree(&p); vfree(&x);
}

/* ---------------------------------------------------------------- the chart, levels */

static double today(void) { return floor((double)time(NULL) / 86400.0) - OA_EPOCH; }
/* Moves a date by `count` units of UnitEnum. */
static double next_date(double d, int unit, int count)
{
	int y, m, day, hh, mi, ss, months = 0, t, off;
	double frac;
	switch (unit) {
	case 0: months = 12; break;
	case 1: months = 6; break;
	case 2: months = 3; break;
	case 16: months = 1; break;
	case 256: return d + 7.0 * count;
	case 4096: return d + count;
	case 65536: return floor((d + count / 24.0) * 86400 + 0.5) / 86400;
	case 1048576: return floor((d + count / 1440.0) * 86400 + 0.5) / 86400;
	case 16777216: return floor((d + count / 86400.0) * 86400 + 0.5) / 86400;
	}
	oa_split(d, &y, &m, &day, &hh, &mi, &ss);
	frac = (hh * 3600 + mi * 60 + ss) / 86400.0;
	if (unit == 17) { /* a third of a month: days 1-10, 11-20, 21 to the end */
		t = day > 20 ? 2 : (day - 1) / 10;
		off = day - 1 - 10 * t;
		t += count;
		months = (int)floor(t / 3.0);
		t -= months * 3;
		m += months - 1;
		y += (int)floor(m / 12.0); m = m - 12 * (int)floor(m / 12.0) + 1;
		day = 1 + 10 * t + off;
		if (t < 2 && off > 9) day = 10 + 10 * t;
		if (day > month_days(y, m)) day = month_days(y, m);
		return oa_make(y, m, day, frac);
	}
	m += months * count - 1;
	y += (int)floor(m / 12.0); m = m - 12 * (int)floor(m / 12.0) + 1;
	if (day > month_days(y, m)) day = month_days(y, m);
	return oa_make(y, m, day, frac);
}
static const char *word(const char *list, int i, char *o, int n)
{
	const char *p = list ? list : "", *e;
	while (i-- > 0 && (p = strchr(p, ' '))) p++;
	if (!p) p = "";
	e = strchr(p, ' ');
	snprintf(o, n, "%.*s", e ? (int)(e - p) : (int)strlen(p), p);
	return o;
}
/* FormatDate: <%yyyy%> <%yy%> <%mmmm%> <%mmm%> <%mm%> <%m%> <%dddd%> <%ddd%> <%dd%> <%d%> <%hh%> <%h%> <%nn%> <%n%> <%ss%> <%s%>. */
static void format_date(Props *cp, double d, const char *f, char *o, int n)
{
	int y, m, day, hh, mi, ss;
	char w[64], *q = o;
	Val mn = pgetd(cp, "S13.0", VT_BSTR), wd = pgetd(cp, "S12.0", VT_BSTR);
	oa_split(d, &y, &m, &day, &hh, &mi, &ss);
	while (*f && q - o < n - 64) {
		const char *e = !strncmp(f, "<%", 2) ? strstr(f + 2, "%>") : NULL;
		char tk[16];
		if (!e || e - f - 2 >= (int)sizeof tk) { *q++ = *f++; continue; }
		snprintf(tk, sizeof tk, "%.*s", (int)(e - f - 2), f + 2);
		if (!strcmp(tk, "yyyy")) q += sprintf(q, "%d", y);
		else if (!strcmp(tk, "yy")) q += sprintf(q, "%02d", y % 100);
		else if (!strcmp(tk, "mmmm")) q += sprintf(q, "%s", word(mn.s, m - 1, w, sizeof w));
		else if (!strcmp(tk, "mmm")) q += sprintf(q, "%.3s", word(mn.s, m - 1, w, sizeof w));
		else if (!strcmp(tk, "mm")) q += sprintf(q, "%02d", m);
		else if (!strcmp(tk, "m")) q += sprintf(q, "%d", m);
		else if (!strcmp(tk, "dddd")) q += sprintf(q, "%s", word(wd.s, oa_weekday(d), w, sizeof w));
		else if (!strcmp(tk, "ddd")) q += sprintf(q, "%.3s", word(wd.s, oa_weekday(d), w, sizeof w));
		else if (!strcmp(tk, "dd")) q += sprintf(q, "%02d", day);
		else if (!strcmp(tk, "d")) q += sprintf(q, "%d", day);
		else if (!strcmp(tk, "hh")) q += sprintf(q, "%02d", hh);
		else if (!strcmp(tk, "h")) q += sprintf(q, "%d", hh);
		else if (!strcmp(tk, "nn")) q += sprintf(q, "%02d", mi);
		else if (!strcmp(tk, "n")) q += sprintf(q, "%d", mi);
		else if (!strcmp(tk, "ss")) q += sprintf(q, "%02d", ss);
		else if (!strcmp(tk, "s")) q += sprintf(q, "%d", ss);
		else { *q++ = *f++; continue; }
		f = e + 2;
	}
	*q = 0;
}
static int nonworking(Ctl *c, double d)
{
	Obj *ch = O(c->chart, T_CHART);
	int i;
	for (i = 0; i < c->nwdates.n; i++) if (tab[c->nwdates.a[i]]->d1 == floor(d)) return 1;
	return (pint(&ch->p, "I31", 0) >> oa_weekday(d)) & 1;
}
static int nwdate_find(Ctl *c, double d) { int i; for (i = 0; i < c->nwdates.n; i++) if (tab[c->nwdates.a[i]]->d1 == floor(d)) return c->nwdates.a[i]; return 0; }
static double first_date(Obj *ch) { Val *v = pfind(&ch->p, "V19"); return v ? vdbl(*v) : today(); }
static void set_first_date(Obj *ch, double d)
{
	int ctl = ch->ctl;
	if (pfind(&ch->p, "V19") && first_date(ch) == d) return;
	pset(&ch->p, "V19", VT(d));
	fire0(ctl, 50);
}

static int ctl_size(Ctl *c, const char *prop);
static int units_between(double d, double e, int unit, int count) { int n; for (n = 0; d < e && n < 100000; n++) d = next_date(d, unit, count); return n; }
/* The chart area: its width in pixels (the client width less the list pane) holds that many
   UnitWidth units, each of UnitScale times the base (last) level's Count, from FirstVisibleDate. */
static int chart_width(Ctl *c) { return ctl_size(c, "get_ClientSize") - pint(&O(c->chart, T_CHART)->p, kf("V2.%d", pint(LP(c->ctl), "L144", 0) != 0, 0, 0), 0); }
static int vis_units(Ctl *c, int *unit, int *count)
{
	Obj *ch = O(c->chart, T_CHART);
	int uw = pint(&ch->p, "I9", 0), lvl = pint(&ch->p, kf("lvl%d", pint(&ch->p, "I1", 0) - 1, 0, 0), 0), w = chart_width(c);
	*unit = pint(&ch->p, "I28", 0);
	*count = O(lvl, T_LEVEL) ? pint(&tab[lvl]->p, "I4", 0) : 1;
	return w > 0 ? w / (uw > 0 ? uw : 1) : 0;
}
static double vis_end(Ctl *c) { int u, k, n = vis_units(c, &u, &k); return next_date(first_date(O(c->chart, T_CHART)), u, n * k); }

EXPORT int WCGInt(intptr_t h, int id)
{
	Obj *ch = O(h, T_CHART);
	Ctl *c = C(h);
	if (!ch) return 0;
	switch (id) {
	case 30: return c->bars;
	case 94: return c->izf;
	case 95: return c->izs;
	case 98: return c->nundo > 0;
	case 99: return c->nundo < c->nacts;
	}
	return pint(&ch->p, kf("I%d", id, 0, 0), 0);
}
EXPORT void WCSInt(intptr_t h, int id, int v)
{
	Obj *ch = O(h, T_CHART);
	if (ch && (id == 100 || id == 101)) undo_redo(C(h), id == 101);
	else if (ch) pint_set(&ch->p, kf("I%d", id, 0, 0), v);
}
EXPORT void WCGStr(intptr_t h, int id, int prop, VARIANT *r)
{
	Obj *ch = O(h, T_CHART);
	char t[4096];
	if (ch && (id == 102 || id == 103)) { undo_list(C(h), id == 103, -1, -1, t, sizeof t); vout(r, VS(t)); }
	else if (ch) vout(r, pgetd(&ch->p, kf("S%d.%d", id, prop, 0), VT_BSTR));
}
EXPORT void WCSStr(intptr_t h, int id, int prop, VARIANT v) { Obj *ch = O(h, T_CHART); Val x = vin(&v); if (ch) pset(&ch->p, kf("S%d.%d", id, prop, 0), x); vfree(&x); }
EXPORT void WCGVar(intptr_t h, int id, VARIANT p1, VARIANT p2, VARIANT p3, VARIANT *r)
{
	Obj *ch = O(h, T_CHART);
	Ctl *c = C(h);
	Val a = vin(&p1), b = vin(&p2), x = vin(&p3);
	char t[4096];
	int n, u;
	if (!ch) goto done;
	switch (id) {
	case 2: vout(r, pgetd(&ch->p, kf("V2.%d", vint(a), 0, 0), VT_I4)); break;
	case 11:
		n = vint(a);
		if (n >= 0 && n < pint(&ch->p, "I1", 0)) {
			const char *k = kf("lvl%d", n, 0, 0);
			if (!pint(&ch->p, k, 0)) pint_set(&ch->p, k, onew(T_LEVEL, ch->ctl, (int)h));
			vout(r, VI(pint(&ch->p, k, 0)));
		} else vout(r, VI(0));
		break;
	case 19: vout(r, VT(first_date(ch))); break;
	case 21: case 34: case 54: break; /* hit tests: nothing is drawn */
	case 58: vout(r, VI(-1)); break;
	case 22: vtext(b, t, sizeof t); { char o[2048]; format_date(&ch->p, vdbl(a), t, o, sizeof o); vout(r, VS(o)); } break;
	case 26: vout(r, VT(next_date(vdbl(a), vint(b), x.vt == VT_EMPTY ? 1 : vint(x)))); break;
	case 51: vout(r, VB(vdbl(a) >= first_date(ch) && vdbl(a) < vis_end(c))); break;
	case 52: vout(r, VB(nonworking(c, vdbl(a)))); break;
	case 60: vout(r, pgetd(&ch->p, kf("sel%d", (int)floor(vdbl(a)), 0, 0), VT_BOOL)); break;
	case 85: case 86: vout(r, pfind(&ch->p, kf("V%d", id, 0, 0)) ? pget(&ch->p, kf("V%d", id, 0, 0), 0) : VT(first_date(ch))); break;
	case 87: vout(r, VI(vnum(a) && vnum(b) ? units_between(vdbl(a), vdbl(b), pint(&ch->p, "I28", 0), 1) : vis_units(c, &u, &n))); break;
	case 102: case 103: undo_list(c, id == 103, a.vt == VT_EMPTY ? -1 : vint(a), b.vt == VT_EMPTY ? -1 : vint(b), t, sizeof t); vout(r, VS(t)); break;
	case 74: vout(r, pget(&ch->p, kf("V74.%d", vint(a), 0, 0), 0)); break;
	default: vout(r, pget(&ch->p, kf("V%d", id, 0, 0), 0));
	}
done:
	vfree(&a); vfree(&b); vfree(&x);
}
EXPORT void WCSVar(intptr_t h, int id, VARIANT p1, VARIANT p2, VARIANT p3, VARIANT v)
{
	Obj *ch = O(h, T_CHART);
	Ctl *c = C(h);
	Val a = vin(&p1), x = vin(&v), b = vin(&p2), z = vin(&p3);
	int n, u, k;
	if (!ch) goto done;
	switch (id) {
	case 2: pset(&ch->p, kf("V2.%d", vint(a), 0, 0), x); break;
	case 18: /* ScrollTo: the date at the left (also when no alignment is given), centre or right */
		n = vis_units(c, &u, &k);
		set_first_date(ch, next_date(vdbl(a), u, vint(b) == 1 ? -(n / 2) * k : vint(b) == 2 && n ? -(n - 1) * k : 0));
		break;
	case 19: set_first_date(ch, vdbl(x)); break;
	case 27: /* Zoom: with ChangeUnitWidth, UnitWidth such that start to end fills the chart area */
		pset(&ch->p, "zoom0", a); pset(&ch->p, "zoom1", b);
		vis_units(c, &u, &k);
		if (vas(z, VT_BOOL).i && chart_width(c) > 0 && (k = units_between(vdbl(a), vdbl(b), u, k))) pint_set(&ch->p, "I9", chart_width(c) / k);
		set_first_date(ch, vdbl(a));
		break;
	case 48: if (!nwdate_find(c, vdbl(a))) { n = onew(T_GRP, ch->ctl, 0); tab[n]->d1 = floor(vdbl(a)); lins(&c->nwdates, -1, n); } break;
	case 49: ldel(&c->nwdates, nwdate_find(c, vdbl(a))); break;
	case 50: c->nwdates.n = 0; break;
	case 60: pset(&ch->p, kf("sel%d", (int)floor(vdbl(a)), 0, 0), vas(x, VT_BOOL)); break;
	case 61: for (n = ch->p.n - 1; n >= 0; n--) if (!strncmp(ch->p.a[n].k, "sel", 3)) pdel(&ch->p, ch->p.a[n].k); break;
	case 69: remove_selection(c); break;
	case 74: pset(&ch->p, kf("V74.%d", vint(a), 0, 0), x); break;
	case 105: c->grp = vint(a); c->open = NULL; break;
	default: pset(&ch->p, kf("V%d", id, 0, 0), x);
	}
done:
	vfree(&a); vfree(&x); vfree(&b); vfree(&z);
}
EXPORT int WLvlGInt(intptr_t h, int id) { Obj *o = O(h, T_LEVEL); return o ? pint(&o->p, kf("I%d", id, 0, 0), 0) : 0; }
EXPORT void WLvlSInt(intptr_t h, int id, int v) { Obj *o = O(h, T_LEVEL); if (o) pint_set(&o->p, kf("I%d", id, 0, 0), v); }
EXPORT void WLvlGVar(intptr_t h, int id, VARIANT p, VARIANT *r)
{
	Obj *o = O(h, T_LEVEL);
	Val k = vin(&p);
	char t[300], key[320];
	vtext(k, t, sizeof t);
	snprintf(key, sizeof key, "V%d.%s", id, t);
	if (o) vout(r, id == 12 ? pgetd(&o->p, key, VT_BSTR) : pget(&o->p, key, 0));
	vfree(&k);
}
EXPORT void WLvlSVar(intptr_t h, int id, VARIANT p, VARIANT v)
{
	Obj *o = O(h, T_LEVEL);
	Val k = vin(&p), x = vin(&v);
	char t[300], key[320];
	vtext(k, t, sizeof t);
	snprintf(key, sizeof key, "V%d.%s", id, t);
	if (o) pset(&o->p, key, x);
	vfree(&k); vfree(&x);
}

/* ---------------------------------------------------------------- bar types */

static int bartype(Ctl *c, Val k)
{
	Obj *l = O(c->bars, T_BARS);
	int i;
	if (vnum(k)) return (vint(k) >= 0 && vint(k) < l->kids.n) ? l->kids.a[vint(k)] : 0;
	for (i = 0; i < l->kids.n; i++) if (veq(tab[l->kids.a[i]]->v, k)) return l->kids.a[i];
	return 0;
}
static void bar_name(Ctl *c, Val name, char *t, int n)
{
	int b = vnum(name) ? bartype(c, name) : 0;
	vtext(b ? tab[b]->v : name, t, n);
}
EXPORT int WBars(intptr_t h, int id, VARIANT p1, VARIANT p2)
{
	Obj *l = O(h, T_BARS);
	Ctl *c = C(h);
	Val a = vin(&p1), b = vin(&p2);
	int r = 0, i;
	char t[300];
	if (!l) goto done;
	switch (id) {
	case 0: r = bartype(c, a); break;
	case 1: r = l->kids.n; break;
	case 2: case 9:
		if ((r = bartype(c, id == 2 ? a : b)) || (id == 9 && !(i = bartype(c, a)))) break;
		r = onew(T_BAR, l->ctl, (int)h);
		tab[r]->v = vdup(vas(id == 2 ? a : b, VT_BSTR));
		if (id == 9) for (i = 0; i < tab[bartype(c, a)]->p.n; i++) pset(&tab[r]->p, tab[bartype(c, a)]->p.a[i].k, tab[bartype(c, a)]->p.a[i].v);
		lins(&l->kids, -1, r);
		break;
	case 3: if ((r = bartype(c, a))) ldel(&l->kids, r); break;
	case 4: l->kids.n = 0; break;
	case 7: vtext(a, t, sizeof t); { char k[320]; snprintf(k, sizeof k, "corner%s", t); pset(&l->p, k, b.vt == VT_EMPTY ? VB(1) : b); } break;
	case 8: vtext(a, t, sizeof t); { char k[320]; snprintf(k, sizeof k, "corner%s", t); pdel(&l->p, k); } break;
	}
done:
	vfree(&a); vfree(&b);
	return r;
}
EXPORT void WBarGVar(intptr_t h, int id, VARIANT *r)
{
	Obj *o = O(h, T_BAR);
	if (!o) return;
	if (id == 1) vout(r, vas(o->v, VT_BSTR));
	else vout(r, id == 20 ? pget(&o->p, "V20", 0) : pgetd(&o->p, kf("V%d", id, 0, 0), (id == 10 || id == 17) ? VT_BSTR : VT_I4));
}
EXPORT void WBarSVar(intptr_t h, int id, VARIANT v) { Obj *o = O(h, T_BAR); Val x = vin(&v); if (o) pset(&o->p, kf("V%d", id, 0, 0), x); vfree(&x); }
EXPORT void WBarGVar2(intptr_t h, int id, int prop, VARIANT *r) { Obj *o = O(h, T_BAR); if (o) vout(r, id == 25 ? pgetd(&o->p, kf("V%d.%d", id, prop, 0), VT_I4) : pget(&o->p, kf("V%d.%d", id, prop, 0), 0)); }
EXPORT void WBarSVar2(intptr_t h, int id, int prop, VARIANT v) { Obj *o = O(h, T_BAR); Val x = vin(&v); if (o) pset(&o->p, kf("V%d.%d", id, prop, 0), x); vfree(&x); }

/* ---------------------------------------------------------------- inside zooms */

static int izoom(Obj *l, Val k, int exact)
{
	int i;
	if (!vnum(k)) return 0;
	if (k.vt != VT_DATE && k.vt != VT_R8) return (vint(k) >= 0 && vint(k) < l->kids.n) ? l->kids.a[vint(k)] : 0;
	for (i = 0; i < l->kids.n; i++) {
		Obj *z = tab[l->kids.a[i]];
		if (exact ? z->d1 == k.d : (k.d >= z->d1 && k.d < z->d2)) return l->kids.a[i];
	}
	return 0;
}
EXPORT int WIZooms(intptr_t h, int id, VARIANT p, VARIANT *r)
{
	Obj *l = O(h, T_IZS);
	Ctl *c = C(h);
	Val k = vin(&p);
	int x = 0, i;
	if (!l) goto done;
	switch (id) {
	case 0: x = izoom(l, k, 0); break;
	case 2:
		if (!vnum(k) || izoom(l, k, 0)) break; /* a date inside a zoom makes no unit: 0 */
		x = onew(T_IZ, l->ctl, (int)h);
		tab[x]->d1 = vdbl(k);
		tab[x]->d2 = next_date(vdbl(k), WCGInt(c->chart, 28), 1);
		lins(&l->kids, -1, x);
		break;
	case 3: if ((x = izoom(l, k, 1))) ldel(&l->kids, x); x = x != 0; break;
	case 4: l->kids.n = 0; break;
	case 6: x = pint(&l->p, "split", 0); break;
	case 7: pint_set(&l->p, "split", vint(k) != 0); break;
	case 8: x = pint(&l->p, "width", 0); break;
	case 9: pint_set(&l->p, "width", vint(k)); break;
	case 255:
		if (l->kids.n && r) {
			MonoArray *a = mono_array_new(mono_domain_get(), mono_get_int32_class(), l->kids.n);
			for (i = 0; i < l->kids.n; i++) *(int32_t *)mono_array_addr_with_size(a, 4, i) = l->kids.a[i];
			oout(r, (MonoObject *)a);
		}
		break;
	}
done:
	vfree(&k);
	return x;
}
EXPORT void WIZoomGVar(intptr_t h, int id, VARIANT *r)
{
	Obj *z = O(h, T_IZ);
	if (!z) return;
	switch (id) {
	case 1: vout(r, VT(z->d1)); break;
	case 2: vout(r, VT(z->d2)); break;
	case 3: vout(r, pfind(&z->p, "V3") ? pgetd(&z->p, "V3", VT_I4) : VI(pint(&tab[z->parent]->p, "width", 0))); break; /* else the zooms' DefaultWidth */
	case 4: case 5: case 6: vout(r, pgetd(&z->p, kf("V%d", id, 0, 0), VT_BOOL)); break;
	case 7: if (!z->a) z->a = onew(T_IZF, z->ctl, (int)h); vout(r, VI(z->a)); break;
	}
}
EXPORT void WIZoomSVar(intptr_t h, int id, VARIANT v) { Obj *z = O(h, T_IZ); Val x = vin(&v); if (z) pset(&z->p, kf("V%d", id, 0, 0), x); vfree(&x); }
EXPORT int WLFmtGInt(intptr_t h, int id) { Obj *o = O(h, T_IZF); return o ? pint(&o->p, kf("I%d", id, 0, 0), 0) : 0; }
EXPORT void WLFmtSInt(intptr_t h, int id, int v) { Obj *o = O(h, T_IZF); if (o) pint_set(&o->p, kf("I%d", id, 0, 0), v); }
EXPORT void WLFmtGVar(intptr_t h, int id, VARIANT p, VARIANT *r) { Obj *o = O(h, T_IZF); if (o) vout(r, pgetd(&o->p, kf("V%d", id, 0, 0), VT_BSTR)); }
EXPORT void WLFmtSVar(intptr_t h, int id, VARIANT p, VARIANT v) { Obj *o = O(h, T_IZF); Val x = vin(&v); if (o) pset(&o->p, kf("V%d", id, 0, 0), x); vfree(&x); }

/* ---------------------------------------------------------------- skins, conditional formats */

EXPORT int WAppInt(intptr_t h, int id, int prop, VARIANT v)
{
	Obj *o = O(h, T_APP);
	Val x = vin(&v);
	int i, r = 0;
	if (o) {
		int file = x.vt == VT_BSTR && strchr(x.s, '.'); /* a string with a dot names a skin file */
		FILE *f = file ? fopen(x.s, "rb") : NULL;
		if (f) fclose(f);
		if (id == 1 && (r = x.vt != VT_EMPTY && !(x.vt == VT_BSTR && (!*x.s || (file && !f))))) pset(&o->p, kf("skin%d", prop, 0, 0), x);
		else if (id == 2) pdel(&o->p, kf("skin%d", prop, 0, 0));
		else if (id == 3) for (i = o->p.n - 1; i >= 0; i--) pdel(&o->p, o->p.a[i].k);
	}
	vfree(&x);
	return r;
}
/* An expression the stand-in can read: not empty, parentheses and quotes balanced, no dangling
   operator (a sign, or a word: and, or, xor, not, mod). */
static int expr_valid(const char *s)
{
	static const char *words[] = { "and", "or", "xor", "not", "mod" };
	int depth = 0, q = 0, i;
	const char *e, *w;
	while (*s == ' ') s++;
	if (!*s) return 0;
	for (e = s; *e; e++) {
		if (*e == '\'' || *e == '"') q ^= 1;
		else if (!q && *e == '(') depth++;
		else if (!q && *e == ')' && --depth < 0) return 0;
	}
	while (e > s && e[-1] == ' ') e--;
	for (w = e; w > s && isalpha((unsigned char)w[-1]); w--) ;
	for (i = 0; i < 5; i++) if (e - w == (int)strlen(words[i]) && !strncasecmp(w, words[i], e - w) && (w == s || w[-1] == ' ' || w[-1] == ')')) return 0;
	return !q && !depth && !strchr("=<>+-*/(", e[-1]);
}
EXPORT int WCFmts(intptr_t h, int id, VARIANT p1, VARIANT p2)
{
	Obj *l = O(h, T_CFS);
	Val a = vin(&p1), b = vin(&p2);
	int r = 0, i;
	if (!l) goto done;
	switch (id) {
	case 0:
		for (i = 0; i < l->kids.n && !r; i++) { Val *k = pfind(&tab[l->kids.a[i]]->p, "V13"); if (k && veq(*k, a)) r = l->kids.a[i]; }
		if (!r && vnum(a) && vint(a) >= 0 && vint(a) < l->kids.n) r = l->kids.a[vint(a)];
		break;
	case 1: r = l->kids.n; break;
	case 2:
		r = onew(T_CF, l->ctl, (int)h);
		pset(&tab[r]->p, "V0", vas(a, VT_BSTR));
		if (b.vt != VT_EMPTY) pset(&tab[r]->p, "V13", b);
		lins(&l->kids, -1, r);
		break;
	case 3: r = lfind(&l->kids, vint(a)) >= 0; ldel(&l->kids, vint(a)); break;
	case 4: l->kids.n = 0; break;
	}
done:
	vfree(&a); vfree(&b);
	return r;
}
EXPORT void WCFmtGVar(intptr_t h, int id, VARIANT *r)
{
	Obj *o = O(h, T_CF);
	if (!o) return;
	if (id == 12) { Val e = pgetd(&o->p, "V0", VT_BSTR); vout(r, VB(expr_valid(e.s))); }
	else if (id == 13) vout(r, pget(&o->p, "V13", 0));
	else if (id == 10) vout(r, VI(0)); /* HFONT: nothing to hand back */
	else vout(r, pgetd(&o->p, kf("V%d", id, 0, 0), id == 0 ? VT_BSTR : ((id >= 1 && id <= 4) || id == 9) ? VT_BOOL : VT_I4));
}
EXPORT void WCFmtSVar(intptr_t h, int id, VARIANT v)
{
	Obj *o = O(h, T_CF);
	Val x = vin(&v);
	if (o) {
		if (id == 7 || id == 8) pdel(&o->p, kf("V%d", id - 2, 0, 0));
		else pset(&o->p, kf("V%d", id, 0, 0), x);
	}
	vfree(&x);
}

/* ---------------------------------------------------------------- filter */

static int wild(const char *p, const char *s)
{
	for (; *p; p++, s++) {
		if (*p == '*') { while (*p == '*') p++; if (!*p) return 1; for (; *s; s++) if (wild(p, s)) return 1; return 0; }
		if (!*s || (*p != '?' && tolower((unsigned char)*p) != tolower((unsigned char)*s))) return 0;
	}
	return !*s;
}
/* exNumeric and exDate filters: conditions such as ">= 10" or "< 4/30/2025" (= when no operator is
   given), joined by spaces, all of which must hold. */
static int conditions(const char *f, Val cell, int dates)
{
	char op[3], t[64];
	double x, y;
	int n;
	if (!(dates ? date_of(cell, &x) : num_of(cell, &x))) return 0;
	for (;;) {
		while (*f == ' ') f++;
		if (!*f) return 1;
		n = (int)strspn(f, "<>=");
		snprintf(op, sizeof op, "%.*s", n, f);
		f += n;
		while (*f == ' ') f++;
		n = (int)strcspn(f, " ");
		snprintf(t, sizeof t, "%.*s", n, f);
		f += n;
		if (!(dates ? date_of(VS(t), &y) : num_of(VS(t), &y))) return 0;
		if (!strcmp(op, "<") ? x >= y : !strcmp(op, "<=") ? x > y : !strcmp(op, ">") ? x <= y : !strcmp(op, ">=") ? x < y : !strcmp(op, "<>") ? x == y : x != y) return 0;
	}
}
/* Whether the cell passes its column's filter; exCheck and exImage filters hold the states or image
   indexes that pass, joined by "|". */
static int passes(Ctl *c, int item, int col, int type, const char *filter)
{
	char f[1024], t[1024], *tok, *save;
	int ok = 0;
	cell_text(c, item, col, t, sizeof t);
	switch (type) {
	case 1: return !*t;
	case 2: return *t != 0;
	case 4: case 5: return conditions(filter, cell_value(c, item, col), type == 4);
	case 3: case 6: case 10: case 240:
		snprintf(f, sizeof f, "%s", filter);
		for (tok = strtok_r(f, "|", &save); tok && !ok; tok = strtok_r(NULL, "|", &save))
			ok = type == 3 ? wild(tok, t) : type == 240 ? !strcmp(tok, t) : atoi(tok) == pint(&IT(item)->p, kf(type == 6 ? "c%d.I147" : "c%d.I149", col, 0, 0), 0);
		return ok;
	}
	return 1;
}
/* FilterCriteria: the column filters by index (%0, %1, ...) with and, or, not and parentheses. */
static const char *crit_p;
static int *crit_pass, crit_n;
static int crit_or(void);
static int crit_word(const char *w)
{
	while (*crit_p == ' ') crit_p++;
	if (strncasecmp(crit_p, w, strlen(w))) return 0;
	crit_p += strlen(w);
	return 1;
}
static int crit_not(void)
{
	int r;
	if (crit_word("not")) return !crit_not();
	if (crit_word("(")) { r = crit_or(); crit_word(")"); return r; }
	if (crit_word("%")) { r = (int)strtol(crit_p, (char **)&crit_p, 10); return r < 0 || r >= crit_n || crit_pass[r]; }
	return 1;
}
static int crit_and(void) { int r = crit_not(); while (crit_word("and")) r = crit_not() && r; return r; }
static int crit_or(void) { int r = crit_and(); while (crit_word("or")) r = crit_and() || r; return r; }
static void filter_run(Ctl *c, int clear)
{
	List l = { 0 };
	char f[1024], crit[1024];
	int i, j, n = ncols(c), any = 0, mode = pint(LP(c->ctl), "L111", 0), *pass = calloc(n + 1, sizeof(int)), *ok;
	fire0(c->ctl, 24);
	preorder(c, 0, &l);
	ok = calloc(l.n + 1, sizeof(int));
	for (j = 0; clear && j < n; j++) pint_set(colp(c, j), "I27", 0);
	vtext(pgetd(LP(c->ctl), "S112.0", VT_BSTR), crit, sizeof crit);
	for (i = 0; i < l.n; i++) {
		for (j = 0; j < n; j++) {
			Props *p = colp(c, j);
			vtext(pgetd(p, "S28", VT_BSTR), f, sizeof f);
			pass[j] = !pint(p, "I27", 0) || passes(c, l.a[i], j, pint(p, "I27", 0), f);
			any |= pint(p, "I27", 0) != 0;
		}
		if (*crit) { crit_p = crit; crit_pass = pass; crit_n = n; ok[i] = crit_or(); }
		else for (ok[i] = 1, j = 0; j < n; j++) ok[i] &= pass[j];
	}
	/* FilterInclude: with childs, the items under one that passes are shown; roots, only the root
	   items are filtered */
	for (i = 0; i < l.n; i++) {
		int up = IT(l.a[i])->parent, root = l.a[i], out = !ok[i];
		while (IT(root)->parent) root = IT(root)->parent;
		if (mode & 2) out = root == l.a[i] ? out : mode == 2 || !ok[lfind(&l, root)];
		else if (mode == 1) for (; up && out; up = IT(up)->parent) out = !ok[lfind(&l, up)];
		pint_set(&IT(l.a[i])->p, "I215", any && out);
	}
	free(l.a); free(pass); free(ok);
	fire0(c->ctl, 21);
}
static void apply_filter(Ctl *c) { filter_run(c, 0); }
static void clear_filter(Ctl *c) { filter_run(c, 1); }

/* ---------------------------------------------------------------- PutItems, GetItems, CopyTo */

static int arr_len(MonoObject *a, int dim)
{
	static MonoMethod *m;
	void *args[1] = { &dim };
	MonoObject *r;
	if (!m) m = corlib("System", "Array", "GetLength", 1);
	r = call(m, a, args);
	return r ? *(int32_t *)mono_object_unbox(r) : 0;
}
static Val arr_at(MonoArray *a, int i)
{
	MonoClass *e = mono_class_get_element_class(mono_object_get_class((MonoObject *)a));
	if (mono_class_is_valuetype(e)) return obj_val(box(e, mono_array_addr_with_size(a, mono_class_array_element_size(e), i)), NULL);
	return obj_val(*(MonoObject **)mono_array_addr_with_size(a, sizeof(void *), i), NULL);
}
static void put_row(Ctl *c, int parent, Val *cells, int n)
{
	int h = item_new(c, parent, VE, 0), j;
	for (j = 0; j < n; j++) if (cells[j].vt != VT_EMPTY) pset(&tab[h]->p, kf("c%d.V210", j, 0, 0), cells[j]);
	fire1(c->ctl, 1, h);
}
static void put_items(Ctl *c, int parent, Val arr)
{
	MonoObject *o = arr.vt == VT_DISPATCH ? from_disp(arr.p) : NULL;
	MonoClass *k = o ? mono_object_get_class(o) : NULL;
	int rank = k ? mono_class_get_rank(k) : 0, rows, cols, i, j;
	Val cell[256];
	if (parent && !IT(parent)) return; /* no such parent: nothing is added */
	if (!rank) { if (arr.vt != VT_EMPTY) put_row(c, parent, &arr, 1); return; }
	rows = arr_len(o, 0);
	cols = rank == 2 ? arr_len(o, 1) : 1;
	if (cols > 256) cols = 256;
	for (i = 0; i < rows; i++) {
		if (rank == 2) {
			for (j = 0; j < cols; j++) cell[j] = arr_at((MonoArray *)o, i * arr_len(o, 1) + j);
			put_row(c, parent, cell, cols);
			for (j = 0; j < cols; j++) vfree(&cell[j]);
		} else {
			Val v = arr_at((MonoArray *)o, i);
			MonoObject *row = v.vt == VT_DISPATCH ? from_disp(v.p) : NULL;
			if (row && mono_class_get_rank(mono_object_get_class(row)) == 1) {
				int n = arr_len(row, 0) > 256 ? 256 : arr_len(row, 0);
				for (j = 0; j < n; j++) cell[j] = arr_at((MonoArray *)row, j);
				put_row(c, parent, cell, n);
				for (j = 0; j < n; j++) vfree(&cell[j]);
			} else put_row(c, parent, &v, 1);
			vfree(&v);
		}
	}
}
/* The items' cell values as an object[items, columns]. */
static void get_items(Ctl *c, VARIANT *r)
{
	List l = { 0 };
	uintptr_t len[2];
	int i, j;
	MonoArray *a;
	preorder(c, 0, &l);
	len[0] = l.n; len[1] = ncols(c) ? ncols(c) : 1;
	a = mono_array_new_full(mono_domain_get(), mono_array_class_get(mono_get_object_class(), 2), len, NULL);
	for (i = 0; i < l.n; i++)
		for (j = 0; j < (int)len[1]; j++)
			mono_gc_wbarrier_set_arrayref(a, mono_array_addr_with_size(a, sizeof(void *), i * len[1] + j), val_obj(cell_value(c, l.a[i], j)));
	free(l.a);
	oout(r, (MonoObject *)a);
}
static int ctl_size(Ctl *c, const char *prop)
{
	static MonoMethod *from;
	void *hw = hwnd_of(c->ctl), *a[1] = { &hw };
	MonoObject *ctl, *r;
	MonoImage *wf = mono_image_loaded("System.Windows.Forms");
	if (!from) from = meth(wf, "System.Windows.Forms", "Control", "FromHandle", 1);
	ctl = hw ? call(from, NULL, a) : NULL;
	r = ctl ? call(meth(wf, "System.Windows.Forms", "Control", prop, 0), ctl, NULL) : NULL;
	return r ? *(int32_t *)mono_object_unbox(r) : 0;
}
/* CopyTo: a blank (white) 24-bit BMP the size of the control, to a file or as bytes. */
static void copy_to(Ctl *c, Val file, VARIANT *r)
{
	int w = ctl_size(c, "get_Width"), hgt = ctl_size(c, "get_Height"), row, size, ok;
	unsigned char *b;
	FILE *f;
	if (w < 1) w = 1;
	if (hgt < 1) hgt = 1;
	row = (w * 3 + 3) & ~3;
	size = 54 + row * hgt;
	b = calloc(1, size);
	memcpy(b, "BM", 2);
	*(int32_t *)(b + 2) = size; *(int32_t *)(b + 10) = 54; *(int32_t *)(b + 14) = 40;
	*(int32_t *)(b + 18) = w; *(int32_t *)(b + 22) = hgt; *(int16_t *)(b + 26) = 1; *(int16_t *)(b + 28) = 24;
	*(int32_t *)(b + 34) = row * hgt;
	memset(b + 54, 255, row * hgt);
	if (file.vt == VT_BSTR && *file.s) {
		ok = (f = fopen(file.s, "wb")) && fwrite(b, 1, size, f) == (size_t)size;
		if (f) ok = (fclose(f) == 0) && ok;
		vout(r, VB(ok));
	} else {
		MonoArray *a = mono_array_new(mono_domain_get(), mono_get_byte_class(), size);
		memcpy(mono_array_addr_with_size(a, 1, 0), b, size);
		oout(r, (MonoObject *)a);
	}
	free(b);
}

/* ---------------------------------------------------------------- SaveXML, LoadXML */

static int alive_in(Ctl *c, int h) { return tab[h] && tab[h]->type && tab[h]->type != T_EVT && tab[h]->ctl == c->ctl; }
static void xml_text(FILE *f, const char *s)
{
	for (; *s; s++)
		if (*s == '<') fputs("&lt;", f); else if (*s == '>') fputs("&gt;", f); else if (*s == '&') fputs("&amp;", f);
		else if (*s == '"') fputs("&quot;", f); else fputc(*s, f);
}
static void xml_val(FILE *f, const char *tag, const char *key, Val v)
{
	if (v.vt == VT_DISPATCH) return; /* objects (pictures, ...) are not saved */
	fprintf(f, "<%s", tag);
	if (key) { fputs(" k=\"", f); xml_text(f, key); fputc('"', f); }
	fprintf(f, " t=\"%d\">", v.vt);
	if (v.vt == VT_R8 || v.vt == VT_DATE) fprintf(f, "%.17g", v.d);
	else if (v.vt == VT_BSTR) xml_text(f, v.s ? v.s : "");
	else if (v.vt != VT_EMPTY) fprintf(f, "%lld", v.i);
	fprintf(f, "</%s>", tag);
}
static void xml_list(FILE *f, const char *name, List *l)
{
	int i;
	fprintf(f, " %s=\"", name);
	for (i = 0; i < l->n; i++) fprintf(f, "%s%d", i ? " " : "", l->a[i]);
	fputc('"', f);
}
static void state_save(Ctl *c, FILE *f)
{
	int h, i;
	fprintf(f, "<?xml version=\"1.0\"?>\n<exg2antt>\n<ctl");
	xml_list(f, "links", &c->links); xml_list(f, "groups", &c->groups); xml_list(f, "sums", &c->sums); xml_list(f, "nw", &c->nwdates);
	fprintf(f, "/>\n");
	for (h = 1; h < ntab; h++) {
		Obj *o = tab[h];
		if (!alive_in(c, h)) continue;
		fprintf(f, "<o h=\"%d\" t=\"%d\" parent=\"%d\" a=\"%d\" b=\"%d\" c=\"%d\" d1=\"%.17g\" d2=\"%.17g\"", h, o->type, o->parent, o->a, o->b, o->c, o->d1, o->d2);
		xml_list(f, "kids", &o->kids); xml_list(f, "more", &o->more);
		fputs(">", f);
		xml_val(f, "v", NULL, o->v);
		for (i = 0; i < o->p.n; i++) { fputs("\n ", f); xml_val(f, "p", o->p.a[i].k, o->p.a[i].v); }
		fputs("</o>\n", f);
	}
	fputs("</exg2antt>\n", f);
}
static const char *xml_attr(const char *tag, const char *name, char *o, int n)
{
	char pat[32];
	const char *p, *end = strchr(tag, '>');
	snprintf(pat, sizeof pat, " %s=\"", name);
	p = strstr(tag, pat);
	*o = 0;
	if (!p || (end && p > end)) return o;
	p += strlen(pat);
	snprintf(o, n, "%.*s", (int)(strchr(p, '"') ? strchr(p, '"') - p : 0), p);
	return o;
}
static char *xml_unescape(const char *s, const char *e)
{
	char *o = malloc(e - s + 1), *q = o;
	while (s < e) {
		if (!strncmp(s, "&lt;", 4)) { *q++ = '<'; s += 4; }
		else if (!strncmp(s, "&gt;", 4)) { *q++ = '>'; s += 4; }
		else if (!strncmp(s, "&amp;", 5)) { *q++ = '&'; s += 5; }
		else if (!strncmp(s, "&quot;", 6)) { *q++ = '"'; s += 6; }
		else *q++ = *s++;
	}
	*q = 0;
	return o;
}
/* Reads one <v> or <p> element at s; returns the end of it, or NULL where it is broken. */
static const char *xml_read_val(const char *s, Val *v)
{
	char t[16], *text;
	const char *body = strchr(s, '>'), *end = body ? strstr(body, "</") : NULL;
	*v = VE;
	if (!end || !strchr(end, '>')) return NULL;
	text = xml_unescape(body + 1, end);
	v->vt = atoi(xml_attr(s, "t", t, sizeof t));
	if (v->vt == VT_R8 || v->vt == VT_DATE) v->d = atof(text);
	else if (v->vt == VT_BSTR) { v->s = text; text = NULL; }
	else if (v->vt != VT_EMPTY) v->i = atoll(text);
	free(text);
	return strchr(end, '>') + 1;
}
static int *lmap_old, *lmap_new, lmap_n;
static int remap(int old)
{
	int i;
	for (i = 0; i < lmap_n; i++) if (lmap_old[i] == old) return lmap_new[i];
	return 0;
}
static void xml_read_list(const char *tag, const char *name, List *l)
{
	char buf[65536], *p, *e;
	l->n = 0;
	xml_attr(tag, name, buf, sizeof buf);
	for (p = buf; *p; p = e) { long x = strtol(p, &e, 10); if (e == p) break; if (remap((int)x)) lins(l, -1, remap((int)x)); }
}
static int is_handle_key(const char *k)
{
	size_t n = strlen(k);
	return !strncmp(k, "cell", 4) || !strncmp(k, "lvl", 3) || (!strncmp(k, "lk", 2) && isdigit((unsigned char)k[2])) ||
		(n > 3 && !strcmp(k + n - 3, ".ed")) || !strcmp(k, "l0") || !strcmp(k, "l2");
}
static int fixed_of(Ctl *c, int type, int parent)
{
	switch (type) {
	case T_CTL: return c->ctl;
	case T_COLS: return c->cols;
	case T_ITEMS: return c->items;
	case T_CHART: return c->chart;
	case T_APP: return c->app;
	case T_CFS: return c->cfs;
	case T_BARS: return c->bars;
	case T_IZS: return c->izs;
	case T_IZF: return parent ? 0 : c->izf;
	}
	return 0;
}
static int state_load(Ctl *c, const char *path)
{
	FILE *f = fopen(path, "rb");
	char *buf, t[64];
	const char *s, *ctl;
	long n;
	int h, i, nobj = 0;
	List items = { 0 };
	if (!f) return 0;
	fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET);
	buf = calloc(1, n + 1);
	n = (long)fread(buf, 1, n, f);
	fclose(f);
	if (!strstr(buf, "<exg2antt>") || !(ctl = strstr(buf, "<ctl")) || !strstr(ctl, "</exg2antt>")) { free(buf); return 0; } /* not XML, or cut off */
	/* the current state goes */
	for (h = 1; h < ntab; h++) {
		if (!alive_in(c, h)) continue;
		if (fixed_of(c, tab[h]->type, tab[h]->parent) == h) { pclear(&tab[h]->p); tab[h]->kids.n = tab[h]->more.n = 0; tab[h]->a = 0; }
		else tab[h]->type = 0;
	}
	c->links.n = c->groups.n = c->sums.n = c->nwdates.n = 0;
	undo_clear(c);
	/* new handles for the saved objects */
	for (s = buf; (s = strstr(s, "<o ")); s++) nobj++;
	lmap_old = realloc(lmap_old, (nobj + 1) * sizeof(int)); lmap_new = realloc(lmap_new, (nobj + 1) * sizeof(int)); lmap_n = 0;
	for (s = buf; (s = strstr(s, "<o ")); s++) {
		int type = atoi(xml_attr(s, "t", t, sizeof t)), parent = atoi(xml_attr(s, "parent", t, sizeof t));
		lmap_old[lmap_n] = atoi(xml_attr(s, "h", t, sizeof t));
		lmap_new[lmap_n] = fixed_of(c, type, parent);
		if (!lmap_new[lmap_n]) lmap_new[lmap_n] = onew(type, c->ctl, 0);
		lmap_n++;
	}
	for (s = buf; (s = strstr(s, "<o ")); ) {
		Obj *o = tab[remap(atoi(xml_attr(s, "h", t, sizeof t)))];
		const char *end = strstr(s, "</o>");
		Val v;
		if (!end) break;
		o->parent = remap(atoi(xml_attr(s, "parent", t, sizeof t)));
		o->a = atoi(xml_attr(s, "a", t, sizeof t));
		o->b = atoi(xml_attr(s, "b", t, sizeof t));
		o->c = atoi(xml_attr(s, "c", t, sizeof t));
		o->d1 = atof(xml_attr(s, "d1", t, sizeof t));
		o->d2 = atof(xml_attr(s, "d2", t, sizeof t));
		if (o->type == T_COL || o->type == T_IZ || o->type == T_ITEMS || o->type == T_CELL || o->type == T_GRP) o->a = remap(o->a);
		if (o->type == T_GRP) o->b = remap(o->b);
		xml_read_list(s, "kids", &o->kids);
		xml_read_list(s, "more", &o->more);
		s = strchr(s, '>') + 1;
		if (!strncmp(s, "<v ", 3) && (s = xml_read_val(s, &v))) { vfree(&o->v); o->v = v; }
		while (s && (s = strstr(s, "<p ")) && s < end) {
			char *k = xml_unescape(xml_attr(s, "k", t, sizeof t), t + strlen(t));
			if (!(s = xml_read_val(s, &v))) { free(k); break; }
			if (is_handle_key(k)) v.i = remap((int)v.i);
			pset(&o->p, k, v);
			vfree(&v); free(k);
		}
		s = end;
	}
	xml_read_list(ctl, "links", &c->links); xml_read_list(ctl, "groups", &c->groups);
	xml_read_list(ctl, "sums", &c->sums); xml_read_list(ctl, "nw", &c->nwdates);
	free(buf);
	preorder(c, 0, &items);
	for (i = 0; i < items.n; i++) fire1(c->ctl, 1, items.a[i]);
	free(items.a);
	return 1;
}
