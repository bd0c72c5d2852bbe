/* Stand-in for the native toolkit (not rebuilt here; see the README): the keep/hand-back store that the
   functions of each stand-in library share. A value is kept for an object under a member's name. */
#ifndef STORE_H
#define STORE_H
#include <stddef.h>

void *store_get(const void *obj, const char *member, size_t *size);             /* the kept bytes, or NULL */
void *store_set(const void *obj, const char *member, const void *data, size_t size); /* keeps a copy */
void *store_resize(const void *obj, const char *member, size_t size);           /* keeps the old bytes, zero-fills the rest */
void *store_block(const void *obj, const char *member, size_t size);            /* a kept block of at least size bytes */
void store_copy(const void *dst, const void *src);                              /* dst keeps what src keeps */

long long store_get_int(const void *obj, const char *member);
void store_set_int(const void *obj, const char *member, long long value);
void *store_get_ptr(const void *obj, const char *member);
void store_set_ptr(const void *obj, const char *member, const void *value);

#endif
