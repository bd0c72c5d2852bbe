/* Stand-in for the native toolkit (not rebuilt here; see the README): InventorUnmanaged, the [DllImport]
   functions of SoBoundingBoxCache, SoMFEngine, SoColorMapElement, SoSFVec3d and SoDirectionalLightManip.
   It keeps what it is given and hands it back; it computes no box and replaces no node.
   CYNOVIA.Inventor.dll.config maps each EntryPoint to these names. */
#include <string.h>
#include "store.h"

/* SoBoundingBoxCache: the boxes and the center are kept blocks (SbBox3f 6 floats, SbVec3f 3 floats,
   SbXfBox3f a box and two matrices). */
unsigned char SoBoundingBoxCache_isCenterSet(void *This) { return store_get_int(This, "centerSet") != 0; }
void *SoBoundingBoxCache_getProjectedBox(void *This) { return store_block(This, "projectedBox", 6 * sizeof(float)); }
void *SoBoundingBoxCache_getCenter(void *This) { return store_block(This, "center", 3 * sizeof(float)); }
void *SoBoundingBoxCache_getBox(void *This) { return store_block(This, "box", (6 + 32) * sizeof(float)); }
void SoBoundingBoxCache_setHasLinesOrPoints(void *state) { store_set_int(state, "hasLinesOrPoints", 1); }
unsigned char SoBoundingBoxCache_hasLinesOrPoints(void *This) { return store_get_int(This, "hasLinesOrPoints") != 0; }

/* SoMFEngine: the field keeps its array of engine pointers; their count goes to the managed store that
   SoMField.GetNum reads, through the function that it registers here. */
static void (*keep_num)(void *field, int num);
void SoMFEngine_keepNumWith(void (*keep)(void *, int)) { keep_num = keep; }

static void **engines_resize(void *field, int num)
{
	if (keep_num)
		keep_num(field, num);
	return store_resize(field, "values", num * sizeof(void *));
}

static void **engines(void *field, int *num)
{
	size_t size;
	void **values = store_get(field, "values", &size);
	*num = (int)(size / sizeof(void *));
	return values;
}

static int engines_equal(void *a, void *b)
{
	int na, nb;
	void **va = engines(a, &na), **vb = engines(b, &nb);
	return na == nb && (na == 0 || memcmp(va, vb, na * sizeof(void *)) == 0);
}

unsigned char SoMFEngine_equal(void *dst, void *otherField) { return engines_equal(dst, otherField); }
unsigned char SoMFEngine_notEqual(void *dst, void *otherField) { return !engines_equal(dst, otherField); }
void SoMFEngine_finishEditing(void *This) { }

void SoMFEngine_setValue(void *This, void *newValue)
{
	engines_resize(This, 1)[0] = newValue;
}

void SoMFEngine_assign(void *dst, void *newValue) { SoMFEngine_setValue(dst, newValue); }

void SoMFEngine_set1Value(void *This, int index, void *newValue)
{
	int num;
	void **values = engines(This, &num);
	if (index >= num)
		values = engines_resize(This, index + 1);
	values[index] = newValue;
}

void SoMFEngine_setValues(void *This, int start, int num, void **newValues)
{
	int have;
	void **values = engines(This, &have);
	if (start + num > have)
		values = engines_resize(This, start + num);
	memcpy(values + start, newValues, num * sizeof(void *));
}

int SoMFEngine_find(void *This, void *targetValue, int addIfNotFound)
{
	int num, i;
	void **values = engines(This, &num);
	for (i = 0; i < num; i++)
		if (values[i] == targetValue)
			return i;
	if (!addIfNotFound)
		return -1;
	SoMFEngine_set1Value(This, num, targetValue);
	return num;
}

/* SoColorMapElement: the state keeps the color map that was set on it. */
void SoColorMapElement_set(void *state, void *node, void *colorMapNode) { store_set_ptr(state, "colorMap", colorMapNode); }

/* SoSFVec3d: the field keeps its SbVec3d (3 doubles). */
void SoSFVec3d_setValue(void *This, double x, double y, double z)
{
	double v[3] = { x, y, z };
	store_set(This, "value", v, sizeof v);
}

void *SoSFVec3d_getValue(void *This) { return store_block(This, "value", 3 * sizeof(double)); }

static int vec3d_equal(void *a, void *b)
{
	return memcmp(SoSFVec3d_getValue(a), SoSFVec3d_getValue(b), 3 * sizeof(double)) == 0;
}

unsigned char SoSFVec3d_equal(void *dst, void *otherField) { return vec3d_equal(dst, otherField); }
unsigned char SoSFVec3d_notEqual(void *dst, void *otherField) { return !vec3d_equal(dst, otherField); }

/* SoDirectionalLightManip: replaces no node in the path. */
unsigned char SoDirectionalLightManip_replaceNode(void *This, void *p) { return 0; }
unsigned char SoDirectionalLightManip_replaceManip(void *This, void *p, void *newOne) { return 0; }
