/* Stand-in for the native toolkit (not rebuilt here; see the README): MeshViz, the [DllImport] functions
   of PoTimeAxis. It keeps what it is given and hands it back; CYNOVIA.Inventor.dll.config maps each
   EntryPoint to these names. */
#include "store.h"

void *PoTimeAxis_getDateFormatMapping(void *This) { return store_get_ptr(This, "dateFormatMapping"); }
void PoTimeAxis_setDateFormatMapping(void *This, void *formatMapping) { store_set_ptr(This, "dateFormatMapping", formatMapping); }
void *PoTimeAxis_getClassNodekitCatalog(void) { return 0; }
