/* Stand-in for the native toolkit (not rebuilt here; see the README): the keep/hand-back store that the
   functions of each stand-in library share. Each kept value is a zeroed, zero-terminated copy. */
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include "store.h"

struct entry { const void *obj; char *member; void *data; size_t size; struct entry *next; };

static struct entry *table[4096];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static struct entry **slot(const void *obj)
{
	return &table[((size_t)obj >> 4) % 4096];
}

static struct entry *find(const void *obj, const char *member, int add)
{
	struct entry *e;
	for (e = *slot(obj); e; e = e->next)
		if (e->obj == obj && strcmp(e->member, member) == 0)
			return e;
	if (!add)
		return NULL;
	e = calloc(1, sizeof *e);
	e->obj = obj;
	e->member = strdup(member);
	e->next = *slot(obj);
	*slot(obj) = e;
	return e;
}

static void *resize(struct entry *e, size_t size)
{
	e->data = realloc(e->data, size + 1);
	if (size > e->size)
		memset((char *)e->data + e->size, 0, size + 1 - e->size);
	((char *)e->data)[size] = 0;
	e->size = size;
	return e->data;
}

void *store_get(const void *obj, const char *member, size_t *size)
{
	pthread_mutex_lock(&lock);
	struct entry *e = find(obj, member, 0);
	if (size)
		*size = e ? e->size : 0;
	pthread_mutex_unlock(&lock);
	return e ? e->data : NULL;
}

void *store_set(const void *obj, const char *member, const void *data, size_t size)
{
	pthread_mutex_lock(&lock);
	void *p = resize(find(obj, member, 1), size);
	if (data)
		memcpy(p, data, size);
	pthread_mutex_unlock(&lock);
	return p;
}

void *store_resize(const void *obj, const char *member, size_t size)
{
	pthread_mutex_lock(&lock);
	void *p = resize(find(obj, member, 1), size);
	pthread_mutex_unlock(&lock);
	return p;
}

void *store_block(const void *obj, const char *member, size_t size)
{
	pthread_mutex_lock(&lock);
	struct entry *e = find(obj, member, 1);
	void *p = e->data && e->size >= size ? e->data : resize(e, size);
	pthread_mutex_unlock(&lock);
	return p;
}

void store_copy(const void *dst, const void *src)
{
	struct entry *e;
	if (dst == src)
		return;
	pthread_mutex_lock(&lock);
	for (e = *slot(src); e; e = e->next)
		if (e->obj == src)
			memcpy(resize(find(dst, e->member, 1), e->size), e->data, e->size);
	pthread_mutex_unlock(&lock);
}

long long store_get_int(const void *obj, const char *member)
{
	long long *p = store_get(obj, member, NULL);
	return p ? *p : 0;
}

void store_set_int(const void *obj, const char *member, long long value)
{
	store_set(obj, member, &value, sizeof value);
}

void *store_get_ptr(const void *obj, const char *member)
{
	void **p = store_get(obj, member, NULL);
	return p ? *p : NULL;
}

void store_set_ptr(const void *obj, const char *member, const void *value)
{
	store_set(obj, member, &value, sizeof value);
}
