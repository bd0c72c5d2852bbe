// Stand-in for the native toolkit (not rebuilt here; see the README): the field functions that do more than keep
// and hand back one value. Strings: an SbName is 4 bytes and an SbString 60 bytes, both beginning with the 32-bit
// address of their characters (as SbNativeStringArray reads them). Multi-value fields keep their values in the MF
// buffer of Store.cs; == compares the kept values. The calli_* statics of SoMFNode/SoMFVec4f and the native
// statics of SoMFVec4i32 are the native side under the class's own name.
using System;
using System.Collections.Generic;
using System.Linq;

internal unsafe partial class Module1
{
	// an SbName/SbString of a kept string: a native block that begins with the address of the characters
	private static void* KeptStringObject(void* obj, string member, int size)
	{
		uint* s = (uint*)NativeCopy(obj, member + "#object", size);
		*s = (uint)KeptString(obj, member);
		return s;
	}

	// SbName::getString, SbString::getString
	internal static sbyte* abwt(void* name) { return name == null ? null : (sbyte*)*(uint*)name; }
	internal static sbyte* adio(void* s) { return abwt(s); }
	internal static sbyte* SbString_getString(void* s) { return abwt(s); }

	// operator new / delete of the wrappers' pointer arrays
	internal static void* adnk(uint size) { return Alloc(size); }
	internal static void abxe(void* p) { Free(p); }
	internal static global::SoPath** AllocateMemory(uint size) { return (global::SoPath**)Alloc(size); }
	internal static void FreeMemory(void* p) { Free(p); }

	// InventorUnmanaged keeps SoMFEngine's values and hands their count to this store
	private delegate void KeepNum(IntPtr field, int num);
	private static readonly KeepNum s_keepNum = (f, num) => Keep((void*)f, "num", num);
	[System.Runtime.InteropServices.DllImport("InventorUnmanaged")] private static extern void SoMFEngine_keepNumWith(KeepNum keep);
	static Module1() { SoMFEngine_keepNumWith(s_keepNum); }

	internal static int SoMField_getNum(global::SoMField* f) { return MFNum(f); }
	internal static int SoMField_GetNum(global::SoMField* f) { return MFNum(f); }
	internal static int agky(global::SoMField* f) { return MFNum(f); }

	internal static void* ahgn(global::SoSFName* f) { return KeptStringObject(f, "Value", 4); }
	internal static void* ahhr(global::SoSFString* f) { return KeptStringObject(f, "Value", 60); }

	// SoMFName: SbName entries of 4 bytes; the caller frees its strings, the field keeps copies
	internal static void* agoi(global::SoMFName* f, int i) { return MFValues(f, i); }

	internal static void agom(global::SoMFName* f, int start, int num, sbyte** strings)
	{
		for (int i = 0; i < num; i++)
			MFSet1(f, start + i, (IntPtr)NativeString(Str(strings[i])));
	}

	internal static int SoMFName_find(global::SoMFName* f, sbyte* name, int addIfNotFound)
	{
		for (int i = 0; i < MFNum(f); i++)
			if (Str(abwt(MFValues(f, i))) == Str(name))
				return i;
		if (addIfNotFound == 0)
			return -1;
		MFSet1(f, MFNum(f), (IntPtr)NativeString(Str(name)));
		return MFNum(f) - 1;
	}

	// a user buffer: the stand-in keeps a copy of its values (the caller's pin is the managed side's rule)
	internal static void SoMFVec2f_setValuesPointer(global::SoMFVec2f* f, int num, float* data)
	{
		MFSetNum(f, 0);
		MFSetValues(f, 0, num, data, 8);
	}

	// SoMFColor's and SoSFColor's HSV setters keep the colour as RGB (SbColor::setHSVValue; h, s and v in [0, 1])
	private static object[] HsvToRgb(float h, float s, float v)
	{
		Func<int, object> c = n => { float k = (n + h * 6) % 6; return v - v * s * Math.Max(0, Math.Min(Math.Min(k, 4 - k), 1)); };
		return new[] { c(5), c(3), c(1) };
	}

	internal static void agjq(global::SoMFColor* f, float h, float s, float v) { MFSetValue(f, HsvToRgb(h, s, v)); }
	internal static void agjr(global::SoMFColor* f, int index, float h, float s, float v) { MFSet1(f, index, HsvToRgb(h, s, v)); }

	// pointer arrays that the wrappers fill with the process's pointers; these fields keep 4-byte entries
	internal static void MFSetPointers(void* f, int start, int num, void** values)
	{
		for (int i = 0; i < num; i++)
			MFSet1(f, start + i, (IntPtr)values[i]);
	}

	internal static void agmg(global::SoMFFieldContainer* f, int start, int num, global::SoFieldContainer** values) { MFSetPointers(f, start, num, (void**)values); }
	internal static void agtv(global::SoMFUniformShaderParameter* f, int start, int num, global::SoUniformShaderParameter** values) { MFSetPointers(f, start, num, (void**)values); }

	// SoMFPath: the wrapper reads SoPath** entries of the process's pointer size
	internal static void SoMFPath_Assign(global::SoMFPath* f, global::SoPath* path) { MFSetValue(f, (long)path); }
	internal static void SoMFPath_SetValue(global::SoMFPath* f, global::SoPath* path) { MFSetValue(f, (long)path); }
	internal static void SoMFPath_Set1Value(global::SoMFPath* f, int index, global::SoPath* path) { MFSet1(f, index, (long)path); }
	internal static int SoMFPath_Find(global::SoMFPath* f, global::SoPath* path, int addIfNotFound) { return MFFind(f, addIfNotFound != 0, (long)path); }

	internal static void SoMFPath_SetValues(global::SoMFPath* f, int start, int num, global::SoPath** paths)
	{
		for (int i = 0; i < num; i++)
			MFSet1(f, start + i, (long)paths[i]);
	}

	// SoMFVec3d (called through SoMFVec3dNative): its buffer handed out as an IntPtr
	internal static void SetValue(global::SoMFVec3d* f, double x, double y, double z) { MFSetValue(f, x, y, z); }
	internal static IntPtr StartEditing(global::SoMFVec3d* f) { return (IntPtr)MFValues(f, 0); }
	internal static IntPtr GetValues(global::SoMFVec3d* f, int start) { return (IntPtr)MFValues(f, start); }

	// SoMFString: SbString entries of 60 bytes
	internal static void* SoMFString_get(global::SoMFString* f, int i) { return (byte*)MFValues(f, 0) + i * 60; }

	internal static int SoEngineOutput_isEnabled(global::SoEngineOutput* output)
	{
		return Kept<object>(output, "Enabled") is int enabled ? enabled : 1;
	}

	// the profiles added to a traversal state
	internal static void* SoProfileElement_get(global::module1.SoState* state) { return KeptPList(state, "SoProfileElement.Value"); }

	internal static global::PbRegularMesh1D* aejc(global::PoSFRegularMesh1D* f) { return (global::PbRegularMesh1D*)FieldMesh(f); }

	/// <summary>
	/// copy is ignored, and only the data pointer is kept whatever the policy. Open Inventor's
	/// SoSFArray copies the data under its COPY policy.
	/// </summary>
	internal static void SoSFArray_SetValue(global::SoSFArray* f, global::SbVec3i32* size, int dataType, void* data, int copy)
	{
		KeepBytes(f, "Size", size, 12);
		Keep(f, "DataType", dataType);
		Keep(f, "Value", (IntPtr)data);
	}

	// == and != of fields: equal when they keep the same values
	internal static int SoMFEnum_isEqual(global::SoMFEnum* f, global::SoMFEnum* g) { return KeptEqual(f, g); }
	internal static int SoMFEnum_isNotEqual(global::SoMFEnum* f, global::SoMFEnum* g) { return 1 - KeptEqual(f, g); }
	internal static int SoMFRotation_op_IsEqual__SoMFRotation(global::SoMFRotation* f, global::SoMFRotation* g) { return KeptEqual(f, g); }
	internal static int SoMFRotation_op_isNotEqual__SoMFRotation(global::SoMFRotation* f, global::SoMFRotation* g) { return 1 - KeptEqual(f, g); }
	internal static int SoMFString_operator_eqeq(global::SoMFString* f, global::SoMFString* g) { return KeptEqual(f, g); }
	internal static int SoMFString_operator_neq(global::SoMFString* f, global::SoMFString* g) { return 1 - KeptEqual(f, g); }
	internal static int SoMFVec2s_op_IsEqual__SoMFVec2s(global::SoMFVec2s* f, global::SoMFVec2s* g) { return KeptEqual(f, g); }
	internal static int SoMFVec2s_op_isNotEqual__SoMFVec2s(global::SoMFVec2s* f, global::SoMFVec2s* g) { return 1 - KeptEqual(f, g); }
	internal static int SoSFImage_op_IsEqual__SoSFImage(global::SoSFImage* f, global::SoSFImage* g) { return KeptEqual(f, g); }
	internal static int SoSFImage_op_isNotEqual__SoSFImage(global::SoSFImage* f, global::SoSFImage* g) { return 1 - KeptEqual(f, g); }
	internal static int SoSFTrigger_operator_eqeq(global::SoSFTrigger* f, global::SoSFTrigger* g) { return KeptEqual(f, g); }
	internal static int SoSFTrigger_operator_neq(global::SoSFTrigger* f, global::SoSFTrigger* g) { return 1 - KeptEqual(f, g); }
	internal static int ahcn(global::SoSFArray3D* f, global::SoSFArray3D* g) { return KeptEqual(f, g); }
	internal static int SoSFDouble_isEqual(IntPtr f, IntPtr g) { return KeptEqual((void*)f, (void*)g); }
	internal static int SoSFDouble_isNotEqual(IntPtr f, IntPtr g) { return 1 - KeptEqual((void*)f, (void*)g); }
	internal static int SoSFImage3_opEquals(IntPtr f, IntPtr g) { return KeptEqual((void*)f, (void*)g); }
	internal static int SoSFImage3_opNotEquals(IntPtr f, IntPtr g) { return 1 - KeptEqual((void*)f, (void*)g); }
	internal static int SoSFPath_opnoteqequal_(IntPtr f, IntPtr g) { return 1 - KeptEqual((void*)f, (void*)g); }
}

namespace CYNOVIA.Inventor.Fields
{
	using System;

	// SoMFNode: node pointers in 4-byte entries
	public unsafe partial class SoMFNode
	{
		internal static int calli_SoMFNode_FindNode(void* f, void* node) { return global::Module1.MFFind(f, false, (IntPtr)node); }
		internal static int calli_SoMFNode_GetNumNodes(void* f) { return global::Module1.MFNum(f); }
		internal static void calli_SoMFNode_RemoveNode(void* f, int index) { global::Module1.MFDeleteValues(f, index, 1); }
		internal static void calli_SoMFNode_AddNode(void* f, void* node) { global::Module1.MFSet1(f, global::Module1.MFNum(f), (IntPtr)node); }
		/// <summary>
		/// The body is empty. Open Inventor's finishEditing notifies the field's auditors of the
		/// change, but here no notification follows.
		/// </summary>
		internal static void calli_SoMFNode_FinishEditing(void* f) { }
		internal static int calli_SoMFNode_Find(void* f, void* node, int addIfNotFound) { return global::Module1.MFFind(f, addIfNotFound != 0, (IntPtr)node); }
		internal static void calli_SoMFNode_RemoveAllNodes(void* f) { global::Module1.MFSetNum(f, 0); }
		internal static void calli_SoMFNode_ReplaceNode1(void* f, int index, void* node) { global::Module1.MFSet1(f, index, (IntPtr)node); }
		internal static void calli_SoMFNode_Set1Value(void* f, int index, void* node) { global::Module1.MFSet1(f, index, (IntPtr)node); }
		internal static void calli_SoMFNode_SetValue(void* f, void* node) { global::Module1.MFSetValue(f, (IntPtr)node); }
		internal static void calli_SoMFNode___assign(void* f, void* node) { global::Module1.MFSetValue(f, (IntPtr)node); }
		internal static int calli_SoMFNode___equal(void* f, void* other) { return global::Module1.KeptEqual(f, other); }
		internal static int calli_SoMFNode___not_equal(void* f, void* other) { return 1 - global::Module1.KeptEqual(f, other); }
		internal static void calli_SoMFNode_SetValues(void* f, int start, int num, void** nodes) { global::Module1.MFSetPointers(f, start, num, nodes); }

		internal static void calli_SoMFNode_RemoveNode1(void* f, void* node)
		{
			int index = calli_SoMFNode_FindNode(f, node);
			if (index >= 0)
				calli_SoMFNode_RemoveNode(f, index);
		}

		internal static void calli_SoMFNode_InsertNode(void* f, void* node, int index)
		{
			global::Module1.MFInsertSpace(f, index, 1);
			global::Module1.MFSet1(f, index, (IntPtr)node);
		}

		internal static void calli_SoMFNode_ReplaceNode(void* f, void* oldNode, void* newNode)
		{
			int index = calli_SoMFNode_FindNode(f, oldNode);
			if (index >= 0)
				global::Module1.MFSet1(f, index, (IntPtr)newNode);
		}
	}

	// SoMFVec4f: 4 floats an entry
	public unsafe partial class SoMFVec4f
	{
		internal static void calli_SoMFVec4f_Set1Value(void* f, int index, float x, float y, float z, float w) { global::Module1.MFSet1(f, index, x, y, z, w); }
		internal static void calli_SoMFVec4f_SetValue(void* f, float x, float y, float z, float w) { global::Module1.MFSetValue(f, x, y, z, w); }
		internal static void* calli_SoMFVec4f___subscript(void* f, int i) { return global::Module1.MFValues(f, i); }
		internal static void* calli_SoMFVec4f_GetValues(void* f, int start) { return global::Module1.MFValues(f, start); }
		internal static void* calli_SoMFVec4f_StartEditing(void* f) { return global::Module1.MFValues(f, 0); }
		/// <summary>
		/// Empty as well, so editing gives no change notification, unlike Open Inventor.
		/// </summary>
		internal static void calli_SoMFVec4f_FinishEditing(void* f) { }
		internal static int calli_SoMFVec4f___equal(void* f, void* other) { return global::Module1.KeptEqual(f, other); }
		internal static int calli_SoMFVec4f___not_equal(void* f, void* other) { return 1 - global::Module1.KeptEqual(f, other); }
	}

	// SoMFVec4i32: 4 ints an entry
	public unsafe partial class SoMFVec4i32
	{
		private static void Set1Value(void* f, int index, int x, int y, int z, int w) { global::Module1.MFSet1(f, index, x, y, z, w); }
		private static void SetValue(void* f, int x, int y, int z, int w) { global::Module1.MFSetValue(f, x, y, z, w); }
		private static void* get(void* f, int i) { return global::Module1.MFValues(f, i); }
		private static void* GetValues(void* f, int start) { return global::Module1.MFValues(f, start); }
		private static void* StartEditing(void* f) { return global::Module1.MFValues(f, 0); }
		/// <summary>
		/// Empty, with no change notification, unlike Open Inventor.
		/// </summary>
		private static void FinishEditing(void* f) { }
		private static int EqualityOperator(void* f, void* other) { return global::Module1.KeptEqual(f, other); }
		private static int InequalityOperator(void* f, void* other) { return 1 - global::Module1.KeptEqual(f, other); }
	}
}

// A field container's fields lie inside its block: what is kept at an address there is a field's, matched to the
// same field of another container of the class by its offset. A field is default until a value is kept for it.
internal unsafe partial class Module1
{
	private static List<long> FieldOffsets(void* fc)
	{
		lock (s_lock)
		{
			int size = s_blockSizes.TryGetValue((long)fc, out int s) ? s : ObjectSize;
			return s_kept.Keys.Where(a => a > (long)fc && a < (long)fc + size).Select(a => a - (long)fc).ToList();
		}
	}

	internal static int SoField_isDefault(global::SoField* p0) { return KeptValues(p0).Keys.Any(IsValueKey) ? 0 : 1; }

	/// <summary>
	/// p2 is ignored, so only kept values are copied and never connections. Open Inventor also
	/// copies connections when that flag is set.
	/// </summary>
	internal static void copyFieldValues(global::SoFieldContainer* p0, global::SoFieldContainer* p1, int p2)
	{
		foreach (long offset in FieldOffsets(p0).Union(FieldOffsets(p1)))
		{
			ForgetValues((byte*)p0 + offset);
			KeepCopy((byte*)p0 + offset, (byte*)p1 + offset);
		}
	}

	internal static int fieldsAreEqual(global::SoFieldContainer* p0, global::SoFieldContainer* p1)
	{
		return FieldOffsets(p0).Union(FieldOffsets(p1)).All(offset => KeptEqual((byte*)p0 + offset, (byte*)p1 + offset) != 0) ? 1 : 0;
	}

	internal static void setToDefaults(global::SoFieldContainer* p0)
	{
		foreach (long offset in FieldOffsets(p0))
			ForgetValues((byte*)p0 + offset);
	}

	internal static int hasDefaultValues(global::SoFieldContainer* p0)
	{
		return FieldOffsets(p0).All(offset => SoField_isDefault((global::SoField*)((byte*)p0 + offset)) != 0) ? 1 : 0;
	}

	// notification is on until EnableNotify turns it off; EnableNotify answers the flag it replaces
	internal static int isNotifyEnabled(global::SoFieldContainer* p0) { return Kept<object>(p0, "Notify") as int? ?? 1; }

	internal static int enableNotify(global::SoFieldContainer* p0, int p1)
	{
		int was = isNotifyEnabled(p0);
		Keep(p0, "Notify", p1);
		return was;
	}
}
