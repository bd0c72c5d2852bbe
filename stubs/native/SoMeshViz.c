/* Stand-in for the native toolkit (not rebuilt here; see the README): SoMeshViz.dll, the [DllImport]
   functions of SbCPUID, PbMiscTextAttr, PoLabelField and PoRibbon. It keeps what it is given and hands it
   back; CYNOVIA.Inventor.dll.config maps each EntryPoint to these names. */
#include "store.h"

unsigned char SbCPUID_Sse3Supported(void) { return 0; }
unsigned char SbCPUID_MmxSupported(void) { return 0; }
unsigned char SbCPUID_Sse2Supported(void) { return 0; }
unsigned char SbCPUID_SseSupported(void) { return 0; }

void PbMiscTextAttr_enableProfile(void *This, int flag) { store_set_int(This, "profile", flag != 0); }
unsigned char PbMiscTextAttr_isProfileEnabled(void *This) { return store_get_int(This, "profile") != 0; }
void PbMiscTextAttr_enablePredefinedProfile(void *This, int flag) { store_set_int(This, "predefinedProfile", flag != 0); }
unsigned char PbMiscTextAttr_isPredefinedProfileEnabled(void *This) { return store_get_int(This, "predefinedProfile") != 0; }
const char *PbMiscTextAttr_getFontName(void *This) { return store_get(This, "fontName", 0); }
void PbMiscTextAttr_op_Assign(void *This, void *miscTextAttr) { store_copy(This, miscTextAttr); }

void PbMiscTextAttr_setLineLength(void *This, char endLineChar, int lineLength)
{
	store_set_int(This, "endLineChar", endLineChar);
	store_set_int(This, "lineLength", lineLength);
}

void *PoLabelField_GetClassNodekitCatalog(void) { return 0; }
void *PoLabelField_getFormat(void *This) { return store_get_ptr(This, "format"); }
void PoLabelField_setFormat(void *This, void *format) { store_set_ptr(This, "format", format); }

void *PoRibbon_GetClassNodekitCatalog(void) { return 0; }
