// Stand-in for the native toolkit (not rebuilt here; see the README): the parts of the VolumeViz stand-in that
// call the trampolines of CYNOVIA.Inventor.Module1 (src/InventorNet/MCStubs/Module1.cs): the LDM load of a
// data request runs the load callback of SoLDMGlobalResourceParameters (start, then end of the load); the scan
// of a SEG-Y file runs the reader's scanning callback, the scan reported done.

internal unsafe partial class Module1
{
	static partial void LdmLoad(int startLoading)
	{
		CYNOVIA.Inventor.Module1.marshal_cb_ldm_custom_load(startLoading, null);
	}

	static partial void SegyScan(void* reader, ref int abort)
	{
		const int ScanAbort = 1;
		abort = CYNOVIA.Inventor.Module1.marshal_cb_segy_scanning(null, 100f, (global::SoVRSegyFileReader*)reader) == ScanAbort ? 1 : 0;
	}
}
