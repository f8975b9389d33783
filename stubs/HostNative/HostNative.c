/*
 * libHostNative.so: a plain stand-in for the native functions that Module1's helpers
 * (002_Revit2RaaS/src/Module1.NativeHelpers.cs and Module1.VectorCopy.cs) call. They belong to the
 * CAD host, the C/C++ runtime and Win32, none of which can be had here. Each does the plain thing
 * that its callers show. An opaque object is one pointer-sized word at its start; a string is a
 * word pointing to NUL-terminated chars, or null for the empty string. The host's 32-bit layouts
 * are kept as the helpers write them: pointer slots 4 bytes apart (node links at 0, 4, 8, the key
 * at 12, the colour byte at 24, the is-nil byte at 25). What the real runtime turns into a C++
 * exception or the end of the process is counted instead, and HostNativeCount gives the counts to
 * tests.
 * The two overloads of ejf can't share one C symbol: the one-argument one is ejf_construct.
 */
#include <stdbool.h>
#include <stdlib.h>
#include <string.h>

enum { REPORTS, COM_ERRORS, LAST_HRESULT, DELETES, DEALLOCATIONS, PUBLISHES, COUNTS };
static int counts[COUNTS];

int HostNativeCount(int which) { return counts[which]; }

static void *word(const void *p, int offset)
{
    void *w;
    memcpy(&w, (const char *)p + offset, sizeof w);
    return w;
}

static void set_word(void *p, void *w) { memcpy(p, &w, sizeof w); }

/* Handles */
static void release(void *p) { set_word(p, NULL); }
void eiu(void *p) { release(p); }
void eis(void *p) { release(p); }
void eiw(void *p) { release(p); }
void eje(void *p) { release(p); }
void ekx(void *p) { release(p); }
void epf(void *p) { release(p); }
void epx(void *p) { release(p); }
void elq(void *p) { release(p); }

static void *assign(void *a, void *b) { set_word(a, word(b, 0)); return a; }
void *ejb(void *a, void *b) { return assign(a, b); }
void *eir(void *a, void *b) { return assign(a, b); }
void *ejf(void *a, void *b) { return assign(a, b); }

void *eiv(void *p) { release(p); return p; }
void *ejf_construct(void *p) { release(p); return p; }

void ejy(int *count) { __atomic_sub_fetch(count, 1, __ATOMIC_SEQ_CST); }
int *ejz(int *id, int v) { *id = v; return id; }

/* Transforms: a Trf is a 3x3 basis and an origin (12 doubles), a Trf4 a 4x4 matrix (16). */
double *ejo(double *trf, int type)
{
    memset(trf, 0, 12 * sizeof(double));
    trf[0] = trf[4] = trf[8] = 1.0;
    return trf;
}

double *ejn(double *trf4, int type)
{
    memset(trf4, 0, 16 * sizeof(double));
    trf4[0] = trf4[5] = trf4[10] = trf4[15] = 1.0;
    return trf4;
}

void ejm(double *a, const double *b) { memcpy(a, b, 12 * sizeof(double)); }
void ejl(double *a, const double *b) { memcpy(a, b, 16 * sizeof(double)); }

/* Iterators: the container an iterator is attached to, kept by the iterator's address. */
static struct attachment { void *iterator, *container; } *attachments;
static size_t attached, capacity;

static struct attachment *find_attachment(void *iterator)
{
    for (size_t i = 0; i < attached; i++)
        if (attachments[i].iterator == iterator)
            return &attachments[i];
    return NULL;
}

void *ejg(void *iterator)
{
    struct attachment *a = find_attachment(iterator);
    if (a)
        *a = attachments[--attached];
    return iterator;
}

void eln(void *iterator, void *container)
{
    struct attachment *a = find_attachment(iterator);
    if (!a) {
        if (attached == capacity) {
            capacity = capacity ? 2 * capacity : 16;
            attachments = realloc(attachments, capacity * sizeof *attachments);
        }
        a = &attachments[attached++];
        a->iterator = iterator;
    }
    a->container = container;
}

void *els(void *iterator)
{
    struct attachment *a = find_attachment(iterator);
    return a ? a->container : NULL;
}

bool elu(void *iterator) { return els(iterator) != NULL; }
bool elt(void *a, void *b) { return els(a) != NULL && els(a) == els(b); }

void _invalid_parameter_noinfo(void) { counts[REPORTS]++; }

/* The native map: a red-black tree whose head node sits at offset 24 of the map. */
#define LEFT(n) word(n, 0)
#define PARENT(n) word(n, 4)
#define RIGHT(n) word(n, 8)
#define KEY(n) (*(int *)((char *)(n) + 12))
#define IS_NIL(n) (*((char *)(n) + 25) != 0)

void *dny(void *map, int *key)
{
    void *head = word(map, 24), *where = head;
    for (void *node = PARENT(head); !IS_NIL(node);) {
        if (KEY(node) < *key) {
            node = RIGHT(node);
        } else {
            where = node;
            node = LEFT(node);
        }
    }
    return where == head || *key < KEY(where) ? head : where;
}

void dou(void *iterator)
{
    void *node = word(iterator, 4), *parent;
    if (IS_NIL(node))
        return;
    if (!IS_NIL(RIGHT(node))) {
        node = RIGHT(node);
        while (!IS_NIL(LEFT(node)))
            node = LEFT(node);
    } else {
        while (!IS_NIL(parent = PARENT(node)) && node == RIGHT(parent))
            node = parent;
        node = parent;
    }
    set_word((char *)iterator + 4, node);
}

void dot(void *iterator)
{
    void *node = word(iterator, 4), *parent;
    if (IS_NIL(node)) {
        node = RIGHT(node);
    } else if (!IS_NIL(LEFT(node))) {
        node = LEFT(node);
        while (!IS_NIL(RIGHT(node)))
            node = RIGHT(node);
    } else {
        while (!IS_NIL(parent = PARENT(node)) && node == LEFT(parent))
            node = parent;
        node = parent;
    }
    set_word((char *)iterator + 4, node);
}

unsigned eld(unsigned *count) { return *count; }
void elf(void *allocator, void *node) { }
void ela(void *allocator, void *node, unsigned n) { free(node); counts[DEALLOCATIONS]++; }

/* Export events and the view publish helper */
void *enf(void *p) { return word(p, 0); }
void *eng(void *p) { return word(p, 0); }
bool ens(void *p) { return word(p, 0) != NULL; }
void eod(void *helper) { counts[PUBLISHES]++; }
void eoc(void *helper) { release(helper); }

/* COM and Win32 */
void _com_issue_error(int hr)
{
    counts[COM_ERRORS]++;
    counts[LAST_HRESULT] = hr;
}

int InterlockedIncrement(int *p) { return __atomic_add_fetch(p, 1, __ATOMIC_SEQ_CST); }
void VariantInit(unsigned short *vt) { *vt = 0; }

int VariantCopy(unsigned short *dst, const unsigned short *src)
{
    switch (*src) {
    case 0: case 1:                   /* VT_EMPTY, VT_NULL */
    case 2: case 3: case 4: case 5:   /* VT_I2, VT_I4, VT_R4, VT_R8 */
    case 11:                          /* VT_BOOL */
    case 16: case 17: case 18: case 19: case 20: case 21: case 22: case 23: /* VT_I1 .. VT_UINT */
        memcpy(dst, src, 16);
        return 0;
    }
    *dst = 0;
    return (int)0x80020008;           /* DISP_E_BADVARTYPE */
}

/* The active document: the application's word is the active MFC document. */
static void *application;
void *revitGetApp(void) { return &application; }
void *ero(void *app) { return word(app, 0); }
void *emc(void *mfcDoc) { return word(mfcDoc, 0); }

/* Properties: pairs {name; value} ended by a pair whose name is null. */
static bool same_string(const char *a, const char *b) { return strcmp(a ? a : "", b ? b : "") == 0; }

void *ejd(void **props, void **name)
{
    for (; props[0] != NULL; props += 2)
        if (same_string(props[0], *name))
            return props[1];
    return NULL;
}

/* Hash tables and strings */
static void fill(char *first, char *last, const void *value, size_t size)
{
    for (; first != last; first += size)
        memcpy(first, value, size);
}

void eqi(char *first, char *last, const void *value) { fill(first, last, value, 112); }
void eqj(char *first, char *last, const void *value) { fill(first, last, value, 32); }

bool eqg(void *equal, void *a, void *b) { return same_string(word(a, 0), word(b, 0)); }

void elr(void *s)
{
    free(word(s, 0));
    release(s);
}

void delete(void *p)
{
    free(p);
    counts[DELETES]++;
}

void eja(void *vector) { elr(vector); }
void ejc(void *vector) { elr(vector); }
