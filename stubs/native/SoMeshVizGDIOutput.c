/* Stand-in for the native toolkit (not rebuilt here; see the README): SoMeshVizGDIOutput.dll, the
   [DllImport] functions of SoGDIVectorOutput. It opens no file and draws into no device context; it keeps
   the one it is given. CYNOVIA.Inventor.dll.config maps each EntryPoint to these names. */
#include "store.h"

void SoGDIVectorOutput_openFile(void *This) { }
void SoGDIVectorOutput_openFile_hdc(void *This, void *hdc) { store_set_ptr(This, "hdc", hdc); }
