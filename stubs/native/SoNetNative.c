/* Stand-in for the native toolkit (not rebuilt here; see the README): SoNetNative, the [DllImport]
   functions of SoVolumeReader. It reads no file and no volume format; CYNOVIA.Inventor.dll.config maps
   each EntryPoint to these names. */
#include "store.h"

void SoVolumeReader_StaticInit(void) { }
int SoVolumeReader_getDataConverted(void *This) { return store_get_int(This, "dataConverted") != 0; }
int SoVolumeReader_getNumSubsampledTiles(void *This) { return (int)store_get_int(This, "numSubsampledTiles"); }
void *SoVolumeReader_getBuffer(void *This, long long offset, unsigned size) { return store_block(This, "buffer", size); }
long long SoVolumeReader_fileSize(void *This) { return store_get_int(This, "fileSize"); }
