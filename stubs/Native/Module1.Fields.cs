// Stand-in for the native toolkit (not rebuilt here; see the README): the native functions that the
// wrappers of this area call. A setter keeps its value for the object, the matching getter hands it back,
// a constructor makes a zeroed object, anything else returns its type's default.
internal unsafe partial class Module1
{
	/// <summary>
	/// Each finishEditing stub in this file has an empty body, so nothing is notified when an edit
	/// ends. In Open Inventor, finishEditing marks the field's values as changed, and connected
	/// fields, engines and sensors then react to that change.
	/// </summary>
	internal static void FinishEditing(global::SoMFVec3d* p0) { }
	internal static void NativeFinishEditing(void* p0) { }
	internal static void* NativeGetValues(void* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static System.IntPtr NativeIndexer(void* p0, int p1) { return MFGet<System.IntPtr>(p0, p1); }
	internal static int NativeOperatorEqual(void* p0, void* p1) { return KeptEqual(p0, p1); }
	internal static int NativeOperatorNotEqual(void* p0, void* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void NativeSet1VecValue(void* p0, int p1, double p2, double p3) { MFSet1(p0, p1, p2, p3); }
	internal static void NativeSetVecValue(void* p0, double p1, double p2) { MFSetValue(p0, p1, p2); }
	internal static void* NativeStartEditing(void* p0) { return (void*)MFValues(p0, 0); }
	internal static int PbIndexedMesh2DEQ(global::PoSFIndexedMesh2D* p0, global::PoSFIndexedMesh2D* p1) { return KeptEqual(p0, p1); }
	internal static int PbIndexedMesh2DNEQ(global::PoSFIndexedMesh2D* p0, global::PoSFIndexedMesh2D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int PbTetrahedronMesh3DEQ(global::PoSFTetrahedronMesh3D* p0, global::PoSFTetrahedronMesh3D* p1) { return KeptEqual(p0, p1); }
	internal static int PbTetrahedronMesh3DNEQ(global::PoSFTetrahedronMesh3D* p0, global::PoSFTetrahedronMesh3D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void PoSFCartesianGrid2D_setGeometry(global::PoSFCartesianGrid2D* p0, int p1, int p2, float* p3, float* p4, float* p5) { FieldMeshGeometry(p0, PbCartesianGrid2DNew(p1, p2, p3, p4, p5, 0)); }
	internal static void PoSFIndexedMesh2DAssign(global::PoSFIndexedMesh2D* p0, global::PbIndexedMesh2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static global::PbIndexedMesh2D* PoSFIndexedMesh2DGetValue(global::PoSFIndexedMesh2D* p0) { return (global::PbIndexedMesh2D*)FieldMesh(p0); }
	internal static void PoSFIndexedMesh2DSetValue(global::PoSFIndexedMesh2D* p0, global::PbIndexedMesh2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static global::PbIndexedMesh3D* PoSFIndexedMesh3D_GetValue(global::PoSFIndexedMesh3D* p0) { return (global::PbIndexedMesh3D*)FieldMesh(p0); }
	internal static int PoSFIndexedMesh3D_OpEq(global::PoSFIndexedMesh3D* p0, global::PoSFIndexedMesh3D* p1) { return KeptEqual(p0, p1); }
	internal static int PoSFIndexedMesh3D_OpNE(global::PoSFIndexedMesh3D* p0, global::PoSFIndexedMesh3D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void PoSFIndexedMesh3D_Op_PbIndexedMesh3D(global::PoSFIndexedMesh3D* p0, global::PbIndexedMesh3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void PoSFIndexedMesh3D_SetValue(global::PoSFIndexedMesh3D* p0, global::PbIndexedMesh3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void PoSFParalCartesianGrid2D_setGeometry(global::PoSFParalCartesianGrid2D* p0, int p1, int p2, float* p3, float* p4, float* p5) { FieldMeshGeometry(p0, PbParalCartesianGrid2DNew(p1, p2, p3, p4, p5, 0)); }
	internal static void PoSFPolarGrid2D_setGeometry(global::PoSFPolarGrid2D* p0, int p1, int p2, float* p3, float* p4, float* p5) { FieldMeshGeometry(p0, PbPolarGrid2DNew(p1, p2, p3, p4, p5, 0)); }
	internal static void PoSFTetrahedronMesh3DAssign(global::PoSFTetrahedronMesh3D* p0, global::PbTetrahedronMesh3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static global::PbTetrahedronMesh3D* PoSFTetrahedronMesh3DGetValue(global::PoSFTetrahedronMesh3D* p0) { return (global::PbTetrahedronMesh3D*)FieldMesh(p0); }
	internal static void PoSFTetrahedronMesh3DSetValue(global::PoSFTetrahedronMesh3D* p0, global::PbTetrahedronMesh3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void Set1Value(global::SoMFVec3d* p0, int p1, double p2, double p3, double p4) { MFSet1(p0, p1, p2, p3, p4); }
	internal static void SoField_enableConnection(global::SoField* p0, int p1) { Keep(p0, "Connection", p1); }
	internal static int SoField_equal_op__1(global::SoField* p0, global::SoField* p1) { return KeptEqual(p0, p1); }
	internal static int SoField_isConnectionEnabled(global::SoField* p0) { return KeptValue<int>(p0, "Connection"); }
	internal static int SoField_isIgnored(global::SoField* p0) { return KeptValue<int>(p0, "Ignored"); }
	internal static int SoField_notequal_op__1(global::SoField* p0, global::SoField* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoField_setIgnored(global::SoField* p0, int p1) { Keep(p0, "Ignored", p1); }
	internal static double SoMFDouble_Array_Operator(global::module1.SoMFDouble* p0, int p1) { return MFGet<double>(p0, p1); }
	internal static void SoMFDouble_FinishEditing(global::module1.SoMFDouble* p0) { }
	internal static void* SoMFDouble_StartEditing(global::module1.SoMFDouble* p0) { return (void*)MFValues(p0, 0); }
	internal static int SoMFDouble_find(global::module1.SoMFDouble* p0, double p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void* SoMFDouble_getValues(global::module1.SoMFDouble* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void SoMFDouble_op_assign(global::module1.SoMFDouble* p0, double p1) { MFSetValue(p0, p1); }
	internal static int SoMFDouble_op_eq(global::module1.SoMFDouble* p0, global::module1.SoMFDouble* p1) { return KeptEqual(p0, p1); }
	internal static int SoMFDouble_op_ne_0(global::module1.SoMFDouble* p0, global::module1.SoMFDouble* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoMFDouble_set1Value(global::module1.SoMFDouble* p0, int p1, double p2) { MFSet1(p0, p1, p2); }
	internal static void SoMFDouble_setValue(global::module1.SoMFDouble* p0, double p1) { MFSetValue(p0, p1); }
	internal static void SoMFEnum_assign(global::SoMFEnum* p0, int p1) { MFSetValue(p0, p1); }
	internal static int SoMFEnum_find(global::SoMFEnum* p0, int p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void SoMFEnum_finishEditing(global::SoMFEnum* p0) { }
	internal static int SoMFEnum_getValue(global::SoMFEnum* p0, int p1) { return MFGet<int>(p0, p1); }
	internal static void* SoMFEnum_getValues(global::SoMFEnum* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void SoMFEnum_set1Value(global::SoMFEnum* p0, int p1, int p2) { MFSet1(p0, p1, p2); }
	internal static void SoMFEnum_setValue(global::SoMFEnum* p0, int p1) { MFSetValue(p0, p1); }
	internal static void* SoMFEnum_startEditing(global::SoMFEnum* p0) { return (void*)MFValues(p0, 0); }
	internal static void SoMFPath_FinishEditing(global::SoMFPath* p0) { }
	internal static global::SoPath** SoMFPath_GetValues(global::SoMFPath* p0, int p1) { return (global::SoPath**)MFValues(p0, p1); }
	internal static int SoMFPath_IsEqual(global::SoMFPath* p0, global::SoMFPath* p1) { return KeptEqual(p0, p1); }
	internal static int SoMFPath_IsNotEqual(global::SoMFPath* p0, global::SoMFPath* p1) { return 1 - KeptEqual(p0, p1); }
	internal static global::SoPath** SoMFPath_StartEditing(global::SoMFPath* p0) { return (global::SoPath**)MFValues(p0, 0); }
	internal static int SoMFPlane_Equals(global::SoMFPlane* p0, global::SoMFPlane* p1) { return KeptEqual(p0, p1); }
	internal static void SoMFPlane_FinishEditing(global::SoMFPlane* p0) { }
	internal static void* SoMFPlane_GetValues(global::SoMFPlane* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int SoMFPlane_NotEquals(global::SoMFPlane* p0, global::SoMFPlane* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void* SoMFPlane_StartEditing(global::SoMFPlane* p0) { return (void*)MFValues(p0, 0); }
	internal static System.IntPtr SoMFRotation___item(global::SoMFRotation* p0, int p1) { return MFGet<System.IntPtr>(p0, p1); }
	internal static void SoMFRotation_finishEditing(global::SoMFRotation* p0) { }
	internal static void* SoMFRotation_getValues(global::SoMFRotation* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void SoMFRotation_set1Value(global::SoMFRotation* p0, int p1, float p2, float p3, float p4, float p5) { MFSet1(p0, p1, p2, p3, p4, p5); }
	internal static void SoMFRotation_setValue(global::SoMFRotation* p0, float p1, float p2, float p3, float p4) { MFSetValue(p0, p1, p2, p3, p4); }
	internal static void* SoMFRotation_startEditing(global::SoMFRotation* p0) { return (void*)MFValues(p0, 0); }
	/// <summary>
	/// Deleting text does nothing in this stub, so every string keeps all its characters. In Open
	/// Inventor, SoMFString::deleteText removes the given span of characters from the given
	/// strings.
	/// </summary>
	internal static void SoMFString_deleteText(global::SoMFString* p0, int p1, int p2, int p3, int p4) { }
	internal static void SoMFString_finishEditing(global::SoMFString* p0) { }
	internal static void* SoMFString_getValues(global::SoMFString* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void* SoMFString_startEditing(global::SoMFString* p0) { return (void*)MFValues(p0, 0); }
	internal static ushort SoMFUShort__subscript(void* p0, int p1) { return MFGet<ushort>(p0, p1); }
	internal static int SoMFUShort_equals(void* p0, void* p1) { return KeptEqual(p0, p1); }
	internal static int SoMFUShort_find(void* p0, ushort p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void SoMFUShort_finishEditing(void* p0) { }
	internal static ushort* SoMFUShort_getValues(void* p0, int p1) { return (ushort*)MFValues(p0, p1); }
	internal static int SoMFUShort_notEquals(void* p0, void* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoMFUShort_set1Value(void* p0, int p1, ushort p2) { MFSet1(p0, p1, p2); }
	internal static void SoMFUShort_setValue(void* p0, ushort p1) { MFSetValue(p0, p1); }
	internal static void SoMFUShort_setValuesPointer(void* p0, ushort p1) { MFSetValue(p0, p1); }
	internal static ushort* SoMFUShort_startEditing(void* p0) { return (ushort*)MFValues(p0, 0); }
	internal static int SoMFVec2i32_Equals(global::SoMFVec2i32* p0, global::SoMFVec2i32* p1) { return KeptEqual(p0, p1); }
	internal static void SoMFVec2i32_FinishEditing(global::SoMFVec2i32* p0) { }
	internal static global::SbVec2i32* SoMFVec2i32_Get(global::SoMFVec2i32* p0, int p1) { return (global::SbVec2i32*)MFValues(p0, p1); }
	internal static void* SoMFVec2i32_GetValues(global::SoMFVec2i32* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int SoMFVec2i32_NotEquals(global::SoMFVec2i32* p0, global::SoMFVec2i32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoMFVec2i32_Set1Value(global::SoMFVec2i32* p0, int p1, int p2, int p3) { MFSet1(p0, p1, p2, p3); }
	internal static void SoMFVec2i32_SetValue(global::SoMFVec2i32* p0, int p1, int p2) { MFSetValue(p0, p1, p2); }
	internal static void* SoMFVec2i32_StartEditing(global::SoMFVec2i32* p0) { return (void*)MFValues(p0, 0); }
	internal static System.IntPtr SoMFVec2s___item(global::SoMFVec2s* p0, int p1) { return MFGet<System.IntPtr>(p0, p1); }
	internal static void SoMFVec2s_finishEditing(global::SoMFVec2s* p0) { }
	internal static void* SoMFVec2s_getValues(global::SoMFVec2s* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void SoMFVec2s_set1Value(global::SoMFVec2s* p0, int p1, short p2, short p3) { MFSet1(p0, p1, p2, p3); }
	internal static void SoMFVec2s_setValue(global::SoMFVec2s* p0, short p1, short p2) { MFSetValue(p0, p1, p2); }
	internal static void* SoMFVec2s_startEditing(global::SoMFVec2s* p0) { return (void*)MFValues(p0, 0); }
	internal static void SoMFVec3i32_FinishEditing(global::SoMFVec3i32* p0) { }
	internal static global::SbVec3i32* SoMFVec3i32_Get(global::SoMFVec3i32* p0, int p1) { return (global::SbVec3i32*)MFValues(p0, p1); }
	internal static void* SoMFVec3i32_GetValues(global::SoMFVec3i32* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int SoMFVec3i32_IsEqual(global::SoMFVec3i32* p0, global::SoMFVec3i32* p1) { return KeptEqual(p0, p1); }
	internal static int SoMFVec3i32_IsNotEqual(global::SoMFVec3i32* p0, global::SoMFVec3i32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoMFVec3i32_Set1Value(global::SoMFVec3i32* p0, int p1, int p2, int p3, int p4) { MFSet1(p0, p1, p2, p3, p4); }
	internal static void SoMFVec3i32_SetValue(global::SoMFVec3i32* p0, int p1, int p2, int p3) { MFSetValue(p0, p1, p2, p3); }
	internal static void* SoMFVec3i32_StartEditing(global::SoMFVec3i32* p0) { return (void*)MFValues(p0, 0); }
	internal static int SoMFVec4s_Equals(global::SoMFVec4s* p0, global::SoMFVec4s* p1) { return KeptEqual(p0, p1); }
	internal static void SoMFVec4s_FinishEditing(global::SoMFVec4s* p0) { }
	internal static global::SbVec4s* SoMFVec4s_GetValue(global::SoMFVec4s* p0, int p1) { return (global::SbVec4s*)MFValues(p0, p1); }
	internal static void* SoMFVec4s_GetValues(global::SoMFVec4s* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int SoMFVec4s_NotEquals(global::SoMFVec4s* p0, global::SoMFVec4s* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoMFVec4s_Set1Value(global::SoMFVec4s* p0, int p1, short p2, short p3, short p4, short p5) { MFSet1(p0, p1, p2, p3, p4, p5); }
	internal static void SoMFVec4s_SetValue(global::SoMFVec4s* p0, short p1, short p2, short p3, short p4) { MFSetValue(p0, p1, p2, p3, p4); }
	internal static void* SoMFVec4s_StartEditing(global::SoMFVec4s* p0) { return (void*)MFValues(p0, 0); }
	internal static void SoSFArray2D_Assign(global::SoSFArray2D* p0, global::SoSFArray2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void SoSFArray2D_SetValue(global::SoSFArray2D* p0, global::SbVec2s* p1, int p2, void* p3, int p4) { KeepArgs(p0, "Value", Bytes(p1, 4), p2, Ptr(p3), p4); }
	internal static void SoSFArray2D_SetValue(global::SoSFArray2D* p0, global::SbVec2i32* p1, int p2, void* p3, int p4) { KeepArgs(p0, "Value", Bytes(p1, 8), p2, Ptr(p3), p4); }
	internal static void SoSFArray_Assign(global::SoSFArray* p0, global::SoSFArray* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void SoSFArray_FinishEditing(global::SoSFArray* p0) { }
	internal static int SoSFArray_GetDataType(global::SoSFArray* p0) { return KeptValue<int>(p0, "DataType"); }
	internal static global::SbVec3i32* SoSFArray_GetSize(global::SoSFArray* p0) { return (global::SbVec3i32*)KeptBytes(p0, "Size", 12); }
	internal static byte* SoSFArray_GetValue(global::SoSFArray* p0) { return (byte*)KeptPtr(p0, "Value"); }
	internal static uint SoSFArray_GetValueSize(global::SoSFArray* p0) { return KeptValue<uint>(p0, "ValueSize"); }
	internal static int SoSFArray_IsNeverWrite(global::SoSFArray* p0) { return KeptValue<int>(p0, "NeverWrite"); }
	internal static void SoSFArray_SetNeverWrite(global::SoSFArray* p0, int p1) { Keep(p0, "NeverWrite", p1); }
	/// <summary>
	/// Assignment stores the value under a different key from the one that setValue and getValue
	/// use, so getValue here does not return a value given by assignment. In Open Inventor,
	/// assigning to an SoSFBool sets the same value that getValue returns.
	/// </summary>
	internal static void SoSFBool_assign_op(global::SoSFBool* p0, int p1) { Keep(p0, "SoSFBool.Value", p1); }
	internal static int SoSFBool_equal_op__1(global::SoSFBool* p0, global::SoSFBool* p1) { return KeptEqual(p0, p1); }
	internal static int SoSFBool_getValue(global::SoSFBool* p0) { return KeptValue<int>(p0, "Value"); }
	internal static int SoSFBool_notequal_op__1(global::SoSFBool* p0, global::SoSFBool* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoSFBool_setValue(global::SoSFBool* p0, int p1) { Keep(p0, "Value", p1); }
	internal static int SoSFBox3f_Equals(global::SoSFBox3f* p0, global::SoSFBox3f* p1) { return KeptEqual(p0, p1); }
	internal static global::SbBox3f* SoSFBox3f_GetValue(global::SoSFBox3f* p0) { return (global::SbBox3f*)KeptBytes(p0, "Value", 24); }
	internal static int SoSFBox3f_NotEquals(global::SoSFBox3f* p0, global::SoSFBox3f* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoSFBox3f_SetValue(global::SoSFBox3f* p0, float p1, float p2, float p3, float p4, float p5, float p6) { KeepArgs(p0, "Value", p1, p2, p3, p4, p5, p6); }
	internal static void SoSFDouble_assign(System.IntPtr p0, double p1) { Keep((void*)p0, "Value", p1); }
	internal static double SoSFDouble_getValue(System.IntPtr p0) { return KeptValue<double>((void*)p0, "Value"); }
	internal static void SoSFDouble_setValue(System.IntPtr p0, double p1) { Keep((void*)p0, "Value", p1); }
	internal static void SoSFImage3_finishEditing(System.IntPtr p0) { }
	internal static int SoSFImage3_isNeverWrite(System.IntPtr p0) { return KeptValue<int>((void*)p0, "NeverWrite"); }
	internal static void SoSFImage3_opAssign(System.IntPtr p0, System.IntPtr p1) { KeepCopy((void*)p0, (void*)p1); }
	internal static void SoSFImage3_setNeverWrite(System.IntPtr p0, int p1) { Keep((void*)p0, "NeverWrite", p1); }
	internal static void SoSFImage3_setSubValue(System.IntPtr p0, global::SbVec3s* p1, global::SbVec3s* p2, System.IntPtr p3, int p4) { KeepArgs((void*)p0, "SubValue", Bytes(p1, 6), Bytes(p2, 6), p3, p4); }
	internal static void SoSFImage3_setSubValues(System.IntPtr p0, global::SbVec3s* p1, global::SbVec3s* p2, int p3, System.IntPtr p4, int p5) { KeepArgs((void*)p0, "SubValues", Bytes(p1, 6 * p3), Bytes(p2, 6 * p3), p3, p4, p5); }
	internal static void SoSFImage3_setValue(System.IntPtr p0, global::SbVec3s* p1, int p2, System.IntPtr p3, int p4) { KeepArgs((void*)p0, "Value", Bytes(p1, 6), p2, p3, p4); }
	internal static void SoSFImage__Copy_SoSFImage(global::SoSFImage* p0, global::SoSFImage* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void SoSFImage_finishEditing(global::SoSFImage* p0) { }
	internal static int SoSFImage_hasTransparency(global::SoSFImage* p0) { return KeptValue<int>(p0, "Transparency"); }
	internal static int SoSFImage_isNeverWrite(global::SoSFImage* p0) { return KeptValue<int>(p0, "NeverWrite"); }
	internal static void SoSFImage_setNeverWrite(global::SoSFImage* p0, int p1) { Keep(p0, "NeverWrite", p1); }
	internal static void SoSFImage_setValue(global::SoSFImage* p0, global::SbVec2s* p1, int p2, byte* p3, int p4) { KeepArgs(p0, "Value", Bytes(p1, 4), p2, Ptr(p3), p4); }
	internal static void SoSFImage_setValue(global::SoSFImage* p0, global::SbVec2i32* p1, int p2, byte* p3, int p4) { KeepArgs(p0, "Value", Bytes(p1, 8), p2, Ptr(p3), p4); }
	internal static void SoSFLDMResourceParameters_Assign(global::SoSFLDMResourceParameters* p0, global::SoLDMResourceParameters* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int SoSFMemObj_Equals(global::SoSFMemObj* p0, global::SoSFMemObj* p1) { return KeptEqual(p0, p1); }
	internal static int SoSFMemObj_NotEquals(global::SoSFMemObj* p0, global::SoSFMemObj* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoSFPath_opasgn_(System.IntPtr p0, System.IntPtr p1) { Keep((void*)p0, "Value", p1); }
	internal static int SoSFPath_opeqequal_(System.IntPtr p0, System.IntPtr p1) { return KeptEqual((void*)p0, (void*)p1); }
	internal static void SoSFPath_setValue_(System.IntPtr p0, System.IntPtr p1) { Keep((void*)p0, "Value", p1); }
	internal static global::module1.SbPlane* SoSFPlane_getValue(global::module1.SoSFPlane* p0) { return (global::module1.SbPlane*)KeptBytes(p0, "Value", 16); }
	internal static int SoSFPlane_op_eq(global::module1.SoSFPlane* p0, global::module1.SoSFPlane* p1) { return KeptEqual(p0, p1); }
	internal static int SoSFPlane_op_ne(global::module1.SoSFPlane* p0, global::module1.SoSFPlane* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int SoSFTime_Equal(global::_SoSFTime* p0, global::_SoSFTime* p1) { return KeptEqual(p0, p1); }
	internal static global::_SbTime* SoSFTime_GetValue(global::_SoSFTime* p0) { return (global::_SbTime*)KeptBytes(p0, "Value", 8); }
	internal static int SoSFTime_NotEqual(global::_SoSFTime* p0, global::_SoSFTime* p1) { return 1 - KeptEqual(p0, p1); }
	/// <summary>
	/// All three SoSFTrigger stubs have empty bodies. In Open Inventor, setting or assigning a
	/// trigger field starts notification through it, so whatever is connected to it is told, which
	/// never happens here.
	/// </summary>
	internal static void SoSFTrigger_getValue(global::SoSFTrigger* p0) { }
	internal static void SoSFTrigger_operator_assign(global::SoSFTrigger* p0, global::SoSFTrigger* p1) { }
	internal static void SoSFTrigger_setValue(global::SoSFTrigger* p0) { }
	internal static int SoSFVec2d_Equal(global::SoSFVec2d* p0, global::SoSFVec2d* p1) { return KeptEqual(p0, p1); }
	internal static int SoSFVec2d_NotEqual(global::SoSFVec2d* p0, global::SoSFVec2d* p1) { return 1 - KeptEqual(p0, p1); }
	internal static global::SbVec2d* SoSFVec2d_getValue(global::SoSFVec2d* p0) { return (global::SbVec2d*)KeptBytes(p0, "Value", 16); }
	internal static void SoSFVec2d_setValue(global::SoSFVec2d* p0, double p1, double p2) { KeepArgs(p0, "Value", p1, p2); }
	internal static global::SbTypesManagedGlue.SbVec2i32* SoSFVec2i32_GetValue1(global::SbTypesManagedGlue.SoSFVec2i32* p0) { return (global::SbTypesManagedGlue.SbVec2i32*)KeptBytes(p0, "Value", 8); }
	internal static void SoSFVec2i32_SetValue_int_int(global::SbTypesManagedGlue.SoSFVec2i32* p0, int p1, int p2) { KeepArgs(p0, "Value", p1, p2); }
	internal static int SoSFVec2i32_opeq_SoSFVec2i32(global::SbTypesManagedGlue.SoSFVec2i32* p0, global::SbTypesManagedGlue.SoSFVec2i32* p1) { return KeptEqual(p0, p1); }
	internal static int SoSFVec2i32_opne_SoSFVec2i32(global::SbTypesManagedGlue.SoSFVec2i32* p0, global::SbTypesManagedGlue.SoSFVec2i32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int __MCOperatorAreEqual(global::SoMFVec3d* p0, global::SoMFVec3d* p1) { return KeptEqual(p0, p1); }
	internal static global::SbVec3d* __MCOperatorGet__Array__(global::SoMFVec3d* p0, int p1) { return (global::SbVec3d*)MFValues(p0, p1); }
	internal static int __MCOperatorNotEqual(global::SoMFVec3d* p0, global::SoMFVec3d* p1) { return 1 - KeptEqual(p0, p1); }
	internal static global::PbCartesianGrid2D* aege(global::PoSFCartesianGrid2D* p0) { return (global::PbCartesianGrid2D*)FieldMesh(p0); }
	internal static void aegf(global::PoSFCartesianGrid2D* p0, global::PbCartesianGrid2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aegg(global::PoSFCartesianGrid2D* p0, global::PoSFCartesianGrid2D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aegh(global::PoSFCartesianGrid2D* p0, global::PbCartesianGrid2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aegi(global::PoSFCartesianGrid2D* p0, global::PoSFCartesianGrid2D* p1) { return KeptEqual(p0, p1); }
	internal static global::PbCartesianGrid3D* aegk(global::PoSFCartesianGrid3D* p0) { return (global::PbCartesianGrid3D*)FieldMesh(p0); }
	internal static void aegl(global::PoSFCartesianGrid3D* p0, global::PbCartesianGrid3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aegm(global::PoSFCartesianGrid3D* p0, global::PoSFCartesianGrid3D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aegn(global::PoSFCartesianGrid3D* p0, global::PbCartesianGrid3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aego(global::PoSFCartesianGrid3D* p0, global::PoSFCartesianGrid3D* p1) { return KeptEqual(p0, p1); }
	internal static void* aegq(global::PoSFHexahedronMesh3D* p0) { return (void*)FieldMesh(p0); }
	internal static void aegr(global::PoSFHexahedronMesh3D* p0, global::PbHexahedronMesh3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aegs(global::PoSFHexahedronMesh3D* p0, global::PoSFHexahedronMesh3D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aegt(global::PoSFHexahedronMesh3D* p0, global::PbHexahedronMesh3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aegu(global::PoSFHexahedronMesh3D* p0, global::PoSFHexahedronMesh3D* p1) { return KeptEqual(p0, p1); }
	internal static global::PbIrregularMesh1D* aehi(global::PoSFIrregularMesh1D* p0) { return (global::PbIrregularMesh1D*)FieldMesh(p0); }
	internal static void aehj(global::PoSFIrregularMesh1D* p0, global::PbIrregularMesh1D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aehk(global::PoSFIrregularMesh1D* p0, global::PoSFIrregularMesh1D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aehl(global::PoSFIrregularMesh1D* p0, global::PbIrregularMesh1D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aehm(global::PoSFIrregularMesh1D* p0, global::PoSFIrregularMesh1D* p1) { return KeptEqual(p0, p1); }
	internal static global::PbParalCartesianGrid3D* aehy(global::PoSFParalCartesianGrid3D* p0) { return (global::PbParalCartesianGrid3D*)FieldMesh(p0); }
	internal static void aehz(global::PoSFParalCartesianGrid3D* p0, global::PbParalCartesianGrid3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeia(global::PoSFParalCartesianGrid3D* p0, global::PoSFParalCartesianGrid3D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aeib(global::PoSFParalCartesianGrid3D* p0, global::PbParalCartesianGrid3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeic(global::PoSFParalCartesianGrid3D* p0, global::PoSFParalCartesianGrid3D* p1) { return KeptEqual(p0, p1); }
	internal static global::PbPolarGrid2D* aeie(global::PoSFPolarGrid2D* p0) { return (global::PbPolarGrid2D*)FieldMesh(p0); }
	internal static void aeif(global::PoSFPolarGrid2D* p0, global::PbPolarGrid2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeig(global::PoSFPolarGrid2D* p0, global::PoSFPolarGrid2D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aeih(global::PoSFPolarGrid2D* p0, global::PbPolarGrid2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeii(global::PoSFPolarGrid2D* p0, global::PoSFPolarGrid2D* p1) { return KeptEqual(p0, p1); }
	internal static global::PbRegularCartesianGrid2D* aeiq(global::PoSFRegularCartesianGrid2D* p0) { return (global::PbRegularCartesianGrid2D*)FieldMesh(p0); }
	internal static void aeir(global::PoSFRegularCartesianGrid2D* p0, global::PbRegularCartesianGrid2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeis(global::PoSFRegularCartesianGrid2D* p0, global::PoSFRegularCartesianGrid2D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aeit(global::PoSFRegularCartesianGrid2D* p0, global::PbRegularCartesianGrid2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeiu(global::PoSFRegularCartesianGrid2D* p0, global::PoSFRegularCartesianGrid2D* p1) { return KeptEqual(p0, p1); }
	internal static void* aeiw(global::PoSFRegularCartesianGrid3D* p0) { return (void*)FieldMesh(p0); }
	internal static void aeix(global::PoSFRegularCartesianGrid3D* p0, global::PbRegularCartesianGrid3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeiy(global::PoSFRegularCartesianGrid3D* p0, global::PoSFRegularCartesianGrid3D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aeiz(global::PoSFRegularCartesianGrid3D* p0, global::PbRegularCartesianGrid3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeja(global::PoSFRegularCartesianGrid3D* p0, global::PoSFRegularCartesianGrid3D* p1) { return KeptEqual(p0, p1); }
	internal static void aejb(global::PoSFRegularCartesianGrid3D* p0, int p1, int p2, int p3, float p4, float p5, float p6, float p7, float p8, float p9) { PbRegularCartesianGrid3D_setGeometry((System.IntPtr)FieldMesh(p0), p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	internal static void aejd(global::PoSFRegularMesh1D* p0, global::PbRegularMesh1D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aeje(global::PoSFRegularMesh1D* p0, global::PoSFRegularMesh1D* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aejf(global::PoSFRegularMesh1D* p0, global::PbRegularMesh1D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int aejg(global::PoSFRegularMesh1D* p0, global::PoSFRegularMesh1D* p1) { return KeptEqual(p0, p1); }
	internal static void aejh(global::PoSFRegularMesh1D* p0, int p1, float p2, float p3) { aech((global::PbRegularMesh1D*)FieldMesh(p0), p1, p2, p3); }
	internal static void agis(global::SoMFBool* p0) { }
	internal static int agit(global::SoMFBool* p0, int p1) { return MFGet<int>(p0, p1); }
	internal static void agiu(global::SoMFBool* p0, int p1) { MFSetValue(p0, p1); }
	internal static int agiv(global::SoMFBool* p0, global::SoMFBool* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agiw(global::SoMFBool* p0, int p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void agix(global::SoMFBool* p0, int p1, int p2) { MFSet1(p0, p1, p2); }
	internal static void agiy(global::SoMFBool* p0, int p1) { MFSetValue(p0, p1); }
	internal static int agiz(global::SoMFBool* p0, global::SoMFBool* p1) { return KeptEqual(p0, p1); }
	internal static void* agjb(global::SoMFBool* p0) { return (void*)MFValues(p0, 0); }
	internal static void* agjc(global::SoMFBool* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void* agje(global::SoMFColor* p0) { return (void*)MFValues(p0, 0); }
	internal static void agjf(global::SoMFColor* p0) { }
	internal static global::SbColor* agjg(global::SoMFColor* p0, int p1) { return (global::SbColor*)MFValues(p0, p1); }
	internal static void* agjh(global::SoMFColor* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int agjj(global::SoMFColor* p0, global::SoMFColor* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void agjm(global::SoMFColor* p0, int p1, float p2, float p3, float p4) { MFSet1(p0, p1, p2, p3, p4); }
	internal static void agjn(global::SoMFColor* p0, float p1, float p2, float p3) { MFSetValue(p0, p1, p2, p3); }
	internal static int agjo(global::SoMFColor* p0, global::SoMFColor* p1) { return KeptEqual(p0, p1); }
	internal static void aglq(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1) { MFSetValue(p0, Ptr(p1)); }
	internal static int aglr(global::SoMFFieldContainer* p0, global::SoMFFieldContainer* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void agls(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1) { agls(p0, agmb(p0, p1)); }
	internal static void agls(global::SoMFFieldContainer* p0, int p1) { if (p1 >= 0) MFDeleteValues(p0, p1, 1); }
	internal static void aglt(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1, global::SoFieldContainer* p2) { aglt(p0, agmb(p0, p1), p2); }
	internal static void aglt(global::SoMFFieldContainer* p0, int p1, global::SoFieldContainer* p2) { if (p1 >= 0) MFSet1(p0, p1, Ptr(p2)); }
	internal static int aglu(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1, int p2) { return MFFind(p0, p2 != 0, Ptr(p1)); }
	internal static void aglv(global::SoMFFieldContainer* p0, int p1, global::SoFieldContainer* p2) { MFSet1(p0, p1, Ptr(p2)); }
	internal static void aglw(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1) { MFSetValue(p0, Ptr(p1)); }
	internal static int aglx(global::SoMFFieldContainer* p0, global::SoMFFieldContainer* p1) { return KeptEqual(p0, p1); }
	internal static void agly(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1) { MFSet1(p0, MFNum(p0), Ptr(p1)); }
	internal static void aglz(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1, int p2) { MFInsertSpace(p0, p2, 1); MFSet1(p0, p2, Ptr(p1)); }
	internal static int agmb(global::SoMFFieldContainer* p0, global::SoFieldContainer* p1) { return MFFind(p0, false, Ptr(p1)); }
	internal static int agmc(global::SoMFFieldContainer* p0) { return MFNum(p0); }
	internal static void agmd(global::SoMFFieldContainer* p0) { MFSetNum(p0, 0); }
	internal static void agme(global::SoMFFieldContainer* p0) { }
	internal static void* agmi(global::SoMFFloat* p0) { return (void*)MFValues(p0, 0); }
	internal static void agmj(global::SoMFFloat* p0) { }
	internal static float agmk(global::SoMFFloat* p0, int p1) { return MFGet<float>(p0, p1); }
	internal static void* agml(global::SoMFFloat* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void agmm(global::SoMFFloat* p0, float p1) { MFSetValue(p0, p1); }
	internal static int agmn(global::SoMFFloat* p0, global::SoMFFloat* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agmo(global::SoMFFloat* p0, float p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void agmq(global::SoMFFloat* p0, int p1, float p2) { MFSet1(p0, p1, p2); }
	internal static void agmr(global::SoMFFloat* p0, float p1) { MFSetValue(p0, p1); }
	internal static int agms(global::SoMFFloat* p0, global::SoMFFloat* p1) { return KeptEqual(p0, p1); }
	internal static void agmu(global::SoMField* p0, int p1) { MFSetNum(p0, p1); }
	internal static void* agmx(global::SoMFInt32* p0) { return (void*)MFValues(p0, 0); }
	internal static void agmy(global::SoMFInt32* p0) { }
	internal static int agmz(global::SoMFInt32* p0, int p1) { return MFGet<int>(p0, p1); }
	internal static void* agna(global::SoMFInt32* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void agnb(global::SoMFInt32* p0, int p1) { MFSetValue(p0, p1); }
	internal static int agnc(global::SoMFInt32* p0, global::SoMFInt32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agnd(global::SoMFInt32* p0, int p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void agnf(global::SoMFInt32* p0, int p1, int p2) { MFSet1(p0, p1, p2); }
	internal static void agng(global::SoMFInt32* p0, int p1) { MFSetValue(p0, p1); }
	internal static int agnh(global::SoMFInt32* p0, global::SoMFInt32* p1) { return KeptEqual(p0, p1); }
	internal static void* agnj(global::SoMFInt64* p0) { return (void*)MFValues(p0, 0); }
	internal static void agnk(global::SoMFInt64* p0) { }
	internal static long agnl(global::SoMFInt64* p0, int p1) { return MFGet<long>(p0, p1); }
	internal static void* agnm(global::SoMFInt64* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void agnn(global::SoMFInt64* p0, long p1) { MFSetValue(p0, p1); }
	internal static int agno(global::SoMFInt64* p0, global::SoMFInt64* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agnp(global::SoMFInt64* p0, long p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void agnr(global::SoMFInt64* p0, int p1, long p2) { MFSet1(p0, p1, p2); }
	internal static void agns(global::SoMFInt64* p0, long p1) { MFSetValue(p0, p1); }
	internal static int agnt(global::SoMFInt64* p0, global::SoMFInt64* p1) { return KeptEqual(p0, p1); }
	internal static void agoh(global::SoMFName* p0) { }
	internal static int agok(global::SoMFName* p0, global::SoMFName* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agop(global::SoMFName* p0, global::SoMFName* p1) { return KeptEqual(p0, p1); }
	internal static void* agoq(global::SoMFName* p0) { return (void*)MFValues(p0, 0); }
	internal static void* agor(global::SoMFName* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void* agqu(global::SoMFShort* p0) { return (void*)MFValues(p0, 0); }
	internal static void agqv(global::SoMFShort* p0) { }
	internal static short agqw(global::SoMFShort* p0, int p1) { return MFGet<short>(p0, p1); }
	internal static void* agqx(global::SoMFShort* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void agqy(global::SoMFShort* p0, short p1) { MFSetValue(p0, p1); }
	internal static int agqz(global::SoMFShort* p0, global::SoMFShort* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agra(global::SoMFShort* p0, short p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void agrc(global::SoMFShort* p0, int p1, short p2) { MFSet1(p0, p1, p2); }
	internal static void agrd(global::SoMFShort* p0, short p1) { MFSetValue(p0, p1); }
	internal static int agre(global::SoMFShort* p0, global::SoMFShort* p1) { return KeptEqual(p0, p1); }
	internal static void* agrt(global::SoMFTime* p0) { return (void*)MFValues(p0, 0); }
	internal static void agru(global::SoMFTime* p0) { }
	internal static global::SbTime* agrv(global::SoMFTime* p0, int p1) { return (global::SbTime*)MFValues(p0, p1); }
	internal static void* agrw(global::SoMFTime* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int agry(global::SoMFTime* p0, global::SoMFTime* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agsd(global::SoMFTime* p0, global::SoMFTime* p1) { return KeptEqual(p0, p1); }
	internal static void* agsf(global::SoMFUByte* p0) { return (void*)MFValues(p0, 0); }
	internal static void agsg(global::SoMFUByte* p0) { }
	internal static byte agsh(global::SoMFUByte* p0, int p1) { return MFGet<byte>(p0, p1); }
	internal static void* agsi(global::SoMFUByte* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void agsj(global::SoMFUByte* p0, byte p1) { MFSetValue(p0, p1); }
	internal static int agsk(global::SoMFUByte* p0, global::SoMFUByte* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agsl(global::SoMFUByte* p0, byte p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void agsn(global::SoMFUByte* p0, int p1, byte p2) { MFSet1(p0, p1, p2); }
	internal static void agso(global::SoMFUByte* p0, byte p1) { MFSetValue(p0, p1); }
	internal static int agsp(global::SoMFUByte* p0, global::SoMFUByte* p1) { return KeptEqual(p0, p1); }
	internal static void* agsr(global::SoMFUInt32* p0) { return (void*)MFValues(p0, 0); }
	internal static void agss(global::SoMFUInt32* p0) { }
	internal static uint agst(global::SoMFUInt32* p0, int p1) { return MFGet<uint>(p0, p1); }
	internal static void* agsu(global::SoMFUInt32* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void agsv(global::SoMFUInt32* p0, uint p1) { MFSetValue(p0, p1); }
	internal static int agsw(global::SoMFUInt32* p0, global::SoMFUInt32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int agsx(global::SoMFUInt32* p0, uint p1, int p2) { return MFFind(p0, p2 != 0, p1); }
	internal static void agsz(global::SoMFUInt32* p0, int p1, uint p2) { MFSet1(p0, p1, p2); }
	internal static void agta(global::SoMFUInt32* p0, uint p1) { MFSetValue(p0, p1); }
	internal static int agtb(global::SoMFUInt32* p0, global::SoMFUInt32* p1) { return KeptEqual(p0, p1); }
	internal static void agte(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1) { MFSetValue(p0, Ptr(p1)); }
	internal static int agtf(global::SoMFUniformShaderParameter* p0, global::SoMFUniformShaderParameter* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void agtg(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1) { agtg(p0, agtp(p0, p1)); }
	internal static void agtg(global::SoMFUniformShaderParameter* p0, int p1) { if (p1 >= 0) MFDeleteValues(p0, p1, 1); }
	internal static void agth(global::SoMFUniformShaderParameter* p0, int p1, global::SoUniformShaderParameter* p2) { if (p1 >= 0) MFSet1(p0, p1, Ptr(p2)); }
	internal static void agth(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1, global::SoUniformShaderParameter* p2) { agth(p0, agtp(p0, p1), p2); }
	internal static int agti(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1, int p2) { return MFFind(p0, p2 != 0, Ptr(p1)); }
	internal static void agtj(global::SoMFUniformShaderParameter* p0, int p1, global::SoUniformShaderParameter* p2) { MFSet1(p0, p1, Ptr(p2)); }
	internal static void agtk(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1) { MFSetValue(p0, Ptr(p1)); }
	internal static int agtl(global::SoMFUniformShaderParameter* p0, global::SoMFUniformShaderParameter* p1) { return KeptEqual(p0, p1); }
	internal static void agtm(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1) { MFSet1(p0, MFNum(p0), Ptr(p1)); }
	internal static void agtn(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1, int p2) { MFInsertSpace(p0, p2, 1); MFSet1(p0, p2, Ptr(p1)); }
	internal static int agtp(global::SoMFUniformShaderParameter* p0, global::SoUniformShaderParameter* p1) { return MFFind(p0, false, Ptr(p1)); }
	internal static int agtr(global::SoMFUniformShaderParameter* p0) { return MFNum(p0); }
	internal static void agts(global::SoMFUniformShaderParameter* p0) { MFSetNum(p0, 0); }
	internal static void agtt(global::SoMFUniformShaderParameter* p0) { }
	internal static void* aguv(global::SoMFVec2f* p0) { return (void*)MFValues(p0, 0); }
	internal static void aguw(global::SoMFVec2f* p0) { }
	internal static global::SbVec2f* agux(global::SoMFVec2f* p0, int p1) { return (global::SbVec2f*)MFValues(p0, p1); }
	internal static void* aguy(global::SoMFVec2f* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int agva(global::SoMFVec2f* p0, global::SoMFVec2f* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void agvd(global::SoMFVec2f* p0, int p1, float p2, float p3) { MFSet1(p0, p1, p2, p3); }
	internal static void agve(global::SoMFVec2f* p0, float p1, float p2) { MFSetValue(p0, p1, p2); }
	internal static int agvf(global::SoMFVec2f* p0, global::SoMFVec2f* p1) { return KeptEqual(p0, p1); }
	internal static void* agxd(global::SoMFVec3f* p0) { return (void*)MFValues(p0, 0); }
	internal static void agxe(global::SoMFVec3f* p0) { }
	internal static void* agxf(global::SoMFVec3f* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void* agxg(global::SoMFVec3f* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int agxi(global::SoMFVec3f* p0, global::SoMFVec3f* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void agxl(global::SoMFVec3f* p0, int p1, float p2, float p3, float p4) { MFSet1(p0, p1, p2, p3, p4); }
	internal static void agxm(global::SoMFVec3f* p0, float p1, float p2, float p3) { MFSetValue(p0, p1, p2, p3); }
	internal static int agxn(global::SoMFVec3f* p0, global::SoMFVec3f* p1) { return KeptEqual(p0, p1); }
	internal static void* agyb(global::SoMFVec3s* p0) { return (void*)MFValues(p0, 0); }
	internal static void agyc(global::SoMFVec3s* p0) { }
	internal static global::SbVec3s* agyd(global::SoMFVec3s* p0, int p1) { return (global::SbVec3s*)MFValues(p0, p1); }
	internal static void* agye(global::SoMFVec3s* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int agyg(global::SoMFVec3s* p0, global::SoMFVec3s* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void agyj(global::SoMFVec3s* p0, int p1, short p2, short p3, short p4) { MFSet1(p0, p1, p2, p3, p4); }
	internal static void agyk(global::SoMFVec3s* p0, short p1, short p2, short p3) { MFSetValue(p0, p1, p2, p3); }
	internal static int agyl(global::SoMFVec3s* p0, global::SoMFVec3s* p1) { return KeptEqual(p0, p1); }
	internal static void* agyn(global::SoMFVec4b* p0) { return (void*)MFValues(p0, 0); }
	internal static void agyo(global::SoMFVec4b* p0) { }
	internal static global::SbVec4b* agyp(global::SoMFVec4b* p0, int p1) { return (global::SbVec4b*)MFValues(p0, p1); }
	internal static void* agyq(global::SoMFVec4b* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int agys(global::SoMFVec4b* p0, global::SoMFVec4b* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void agyv(global::SoMFVec4b* p0, int p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5) { MFSet1(p0, p1, p2, p3, p4, p5); }
	internal static void agyw(global::SoMFVec4b* p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4) { MFSetValue(p0, p1, p2, p3, p4); }
	internal static int agyx(global::SoMFVec4b* p0, global::SoMFVec4b* p1) { return KeptEqual(p0, p1); }
	internal static void* ahaj(global::SoMFVec4ub* p0) { return (void*)MFValues(p0, 0); }
	internal static void ahak(global::SoMFVec4ub* p0) { }
	internal static void* ahal(global::SoMFVec4ub* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static void* aham(global::SoMFVec4ub* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int ahao(global::SoMFVec4ub* p0, global::SoMFVec4ub* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahar(global::SoMFVec4ub* p0, int p1, byte p2, byte p3, byte p4, byte p5) { MFSet1(p0, p1, p2, p3, p4, p5); }
	internal static void ahas(global::SoMFVec4ub* p0, byte p1, byte p2, byte p3, byte p4) { MFSetValue(p0, p1, p2, p3, p4); }
	internal static int ahat(global::SoMFVec4ub* p0, global::SoMFVec4ub* p1) { return KeptEqual(p0, p1); }
	internal static void* ahav(global::SoMFVec4ui32* p0) { return (void*)MFValues(p0, 0); }
	internal static void ahaw(global::SoMFVec4ui32* p0) { }
	internal static global::SbVec4ui32* ahax(global::SoMFVec4ui32* p0, int p1) { return (global::SbVec4ui32*)MFValues(p0, p1); }
	internal static void* ahay(global::SoMFVec4ui32* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int ahba(global::SoMFVec4ui32* p0, global::SoMFVec4ui32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahbd(global::SoMFVec4ui32* p0, int p1, uint p2, uint p3, uint p4, uint p5) { MFSet1(p0, p1, p2, p3, p4, p5); }
	internal static void ahbe(global::SoMFVec4ui32* p0, uint p1, uint p2, uint p3, uint p4) { MFSetValue(p0, p1, p2, p3, p4); }
	internal static int ahbf(global::SoMFVec4ui32* p0, global::SoMFVec4ui32* p1) { return KeptEqual(p0, p1); }
	internal static void* ahbh(global::SoMFVec4us* p0) { return (void*)MFValues(p0, 0); }
	internal static void ahbi(global::SoMFVec4us* p0) { }
	internal static global::SbVec4us* ahbj(global::SoMFVec4us* p0, int p1) { return (global::SbVec4us*)MFValues(p0, p1); }
	internal static void* ahbk(global::SoMFVec4us* p0, int p1) { return (void*)MFValues(p0, p1); }
	internal static int ahbm(global::SoMFVec4us* p0, global::SoMFVec4us* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahbp(global::SoMFVec4us* p0, int p1, ushort p2, ushort p3, ushort p4, ushort p5) { MFSet1(p0, p1, p2, p3, p4, p5); }
	internal static void ahbq(global::SoMFVec4us* p0, ushort p1, ushort p2, ushort p3, ushort p4) { MFSetValue(p0, p1, p2, p3, p4); }
	internal static int ahbr(global::SoMFVec4us* p0, global::SoMFVec4us* p1) { return KeptEqual(p0, p1); }
	internal static uint ahck(global::SoSFArray3D* p0) { return KeptValue<uint>(p0, "NumSigBits"); }
	internal static void ahcl(global::SoSFArray3D* p0, global::SoSFArray3D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static global::SbBox3s* ahcy(global::SoSFBox3s* p0) { return (global::SbBox3s*)KeptBytes(p0, "Value", 12); }
	internal static int ahda(global::SoSFBox3s* p0, global::SoSFBox3s* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahdb(global::SoSFBox3s* p0, short p1, short p2, short p3, short p4, short p5, short p6) { KeepArgs(p0, "Value", p1, p2, p3, p4, p5, p6); }
	internal static int ahdc(global::SoSFBox3s* p0, global::SoSFBox3s* p1) { return KeptEqual(p0, p1); }
	internal static global::SbColor* ahdd(global::SoSFColor* p0) { return (global::SbColor*)KeptBytes(p0, "Value", 12); }
	internal static int ahdf(global::SoSFColor* p0, global::SoSFColor* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahdg(global::SoSFColor* p0, float p1, float p2, float p3) { KeepArgs(p0, "Value", p1, p2, p3); }
	internal static int ahdh(global::SoSFColor* p0, global::SoSFColor* p1) { return KeptEqual(p0, p1); }
	internal static void ahdi(global::SoSFColor* p0, float p1, float p2, float p3) { KeepArgs(p0, "Value", HsvToRgb(p1, p2, p3)); }
	internal static global::SbColorRGBA* ahdj(global::SoSFColorRGBA* p0) { return (global::SbColorRGBA*)KeptBytes(p0, "Value", 16); }
	internal static int ahdl(global::SoSFColorRGBA* p0, global::SoSFColorRGBA* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahdm(global::SoSFColorRGBA* p0, float p1, float p2, float p3, float p4) { KeepArgs(p0, "Value", p1, p2, p3, p4); }
	internal static int ahdn(global::SoSFColorRGBA* p0, global::SoSFColorRGBA* p1) { return KeptEqual(p0, p1); }
	internal static void ahdu(global::SoSFEngine* p0, global::SoEngine* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int ahdv(global::SoSFEngine* p0, global::SoSFEngine* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahdw(global::SoSFEngine* p0, global::SoEngine* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int ahdx(global::SoSFEngine* p0, global::SoSFEngine* p1) { return KeptEqual(p0, p1); }
	internal static int ahdy(global::SoSFEnum* p0) { return KeptValue<int>(p0, "Value"); }
	internal static void ahdz(global::SoSFEnum* p0, int p1) { Keep(p0, "Value", p1); }
	internal static int ahea(global::SoSFEnum* p0, global::SoSFEnum* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void aheb(global::SoSFEnum* p0, int p1) { Keep(p0, "Value", p1); }
	internal static int ahec(global::SoSFEnum* p0, global::SoSFEnum* p1) { return KeptEqual(p0, p1); }
	internal static float ahei(global::SoSFFloat* p0) { return KeptValue<float>(p0, "Value"); }
	internal static void ahej(global::SoSFFloat* p0, float p1) { Keep(p0, "Value", p1); }
	internal static int ahek(global::SoSFFloat* p0, global::SoSFFloat* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahel(global::SoSFFloat* p0, float p1) { Keep(p0, "Value", p1); }
	internal static int ahem(global::SoSFFloat* p0, global::SoSFFloat* p1) { return KeptEqual(p0, p1); }
	internal static int ahfw(global::SoSFInt32* p0) { return KeptValue<int>(p0, "Value"); }
	internal static void ahfx(global::SoSFInt32* p0, int p1) { Keep(p0, "Value", p1); }
	internal static int ahfy(global::SoSFInt32* p0, global::SoSFInt32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahfz(global::SoSFInt32* p0, int p1) { Keep(p0, "Value", p1); }
	internal static int ahga(global::SoSFInt32* p0, global::SoSFInt32* p1) { return KeptEqual(p0, p1); }
	internal static long ahgb(global::SoSFInt64* p0) { return KeptValue<long>(p0, "Value"); }
	internal static void ahgc(global::SoSFInt64* p0, long p1) { Keep(p0, "Value", p1); }
	internal static int ahgd(global::SoSFInt64* p0, global::SoSFInt64* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahge(global::SoSFInt64* p0, long p1) { Keep(p0, "Value", p1); }
	internal static int ahgf(global::SoSFInt64* p0, global::SoSFInt64* p1) { return KeptEqual(p0, p1); }
	internal static void* ahgg(global::SoSFMatrix* p0) { return (void*)KeptBytes(p0, "Value", 64); }
	internal static int ahgi(global::SoSFMatrix* p0, global::SoSFMatrix* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahgj(global::SoSFMatrix* p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, float p11, float p12, float p13, float p14, float p15, float p16) { KeepArgs(p0, "Value", p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	internal static int ahgk(global::SoSFMatrix* p0, global::SoSFMatrix* p1) { return KeptEqual(p0, p1); }
	internal static short ahgp(global::SoSFName* p0, global::SoSFName* p1) { return (short)(1 - KeptEqual(p0, p1)); }
	internal static short ahgr(global::SoSFName* p0, global::SoSFName* p1) { return (short)(KeptEqual(p0, p1)); }
	internal static void ahgs(global::SoSFNode* p0, global::SoNode* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int ahgt(global::SoSFNode* p0, global::SoSFNode* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahgv(global::SoSFNode* p0, global::SoNode* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int ahgw(global::SoSFNode* p0, global::SoSFNode* p1) { return KeptEqual(p0, p1); }
	internal static void* ahhh(global::SoSFRotation* p0) { return (void*)KeptBytes(p0, "Value", 16); }
	internal static int ahhj(global::SoSFRotation* p0, global::SoSFRotation* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahhk(global::SoSFRotation* p0, float p1, float p2, float p3, float p4) { KeepArgs(p0, "Value", p1, p2, p3, p4); }
	internal static int ahhl(global::SoSFRotation* p0, global::SoSFRotation* p1) { return KeptEqual(p0, p1); }
	internal static short ahhm(global::SoSFShort* p0) { return KeptValue<short>(p0, "Value"); }
	internal static void ahhn(global::SoSFShort* p0, short p1) { Keep(p0, "Value", p1); }
	internal static int ahho(global::SoSFShort* p0, global::SoSFShort* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahhp(global::SoSFShort* p0, short p1) { Keep(p0, "Value", p1); }
	internal static int ahhq(global::SoSFShort* p0, global::SoSFShort* p1) { return KeptEqual(p0, p1); }
	internal static int ahht(global::SoSFString* p0, global::SoSFString* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int ahhv(global::SoSFString* p0, global::SoSFString* p1) { return KeptEqual(p0, p1); }
	internal static byte ahig(global::SoSFUByte* p0) { return KeptValue<byte>(p0, "Value"); }
	internal static void ahih(global::SoSFUByte* p0, byte p1) { Keep(p0, "Value", p1); }
	internal static int ahii(global::SoSFUByte* p0, global::SoSFUByte* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahij(global::SoSFUByte* p0, byte p1) { Keep(p0, "Value", p1); }
	internal static int ahik(global::SoSFUByte* p0, global::SoSFUByte* p1) { return KeptEqual(p0, p1); }
	internal static uint ahil(global::SoSFUInt32* p0) { return KeptValue<uint>(p0, "Value"); }
	internal static void ahim(global::SoSFUInt32* p0, uint p1) { Keep(p0, "Value", p1); }
	internal static int ahin(global::SoSFUInt32* p0, global::SoSFUInt32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahio(global::SoSFUInt32* p0, uint p1) { Keep(p0, "Value", p1); }
	internal static int ahip(global::SoSFUInt32* p0, global::SoSFUInt32* p1) { return KeptEqual(p0, p1); }
	internal static ushort ahiq(global::SoSFUShort* p0) { return KeptValue<ushort>(p0, "Value"); }
	internal static void ahir(global::SoSFUShort* p0, ushort p1) { Keep(p0, "Value", p1); }
	internal static int ahis(global::SoSFUShort* p0, global::SoSFUShort* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahit(global::SoSFUShort* p0, ushort p1) { Keep(p0, "Value", p1); }
	internal static int ahiu(global::SoSFUShort* p0, global::SoSFUShort* p1) { return KeptEqual(p0, p1); }
	internal static void* ahja(global::SoSFVec2f* p0) { return (void*)KeptBytes(p0, "Value", 8); }
	internal static int ahjc(global::SoSFVec2f* p0, global::SoSFVec2f* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahjd(global::SoSFVec2f* p0, float p1, float p2) { KeepArgs(p0, "Value", p1, p2); }
	internal static int ahje(global::SoSFVec2f* p0, global::SoSFVec2f* p1) { return KeptEqual(p0, p1); }
	internal static void* ahju(global::SoSFVec3f* p0) { return (void*)KeptBytes(p0, "Value", 12); }
	internal static int ahjw(global::SoSFVec3f* p0, global::SoSFVec3f* p1) { return 1 - KeptEqual(p0, p1); }
	internal static int ahjy(global::SoSFVec3f* p0, global::SoSFVec3f* p1) { return KeptEqual(p0, p1); }
	internal static global::SbVec3i32* ahjz(global::SoSFVec3i32* p0) { return (global::SbVec3i32*)KeptBytes(p0, "Value", 12); }
	internal static int ahkb(global::SoSFVec3i32* p0, global::SoSFVec3i32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahkc(global::SoSFVec3i32* p0, int p1, int p2, int p3) { KeepArgs(p0, "Value", p1, p2, p3); }
	internal static int ahkd(global::SoSFVec3i32* p0, global::SoSFVec3i32* p1) { return KeptEqual(p0, p1); }
	internal static void* ahke(global::SoSFVec4f* p0) { return (void*)KeptBytes(p0, "Value", 16); }
	internal static int ahkg(global::SoSFVec4f* p0, global::SoSFVec4f* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahkh(global::SoSFVec4f* p0, float p1, float p2, float p3, float p4) { KeepArgs(p0, "Value", p1, p2, p3, p4); }
	internal static int ahki(global::SoSFVec4f* p0, global::SoSFVec4f* p1) { return KeptEqual(p0, p1); }
	internal static void* ahkj(global::SoSFVec4i32* p0) { return (void*)KeptBytes(p0, "Value", 16); }
	internal static int ahkl(global::SoSFVec4i32* p0, global::SoSFVec4i32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ahkm(global::SoSFVec4i32* p0, int p1, int p2, int p3, int p4) { KeepArgs(p0, "Value", p1, p2, p3, p4); }
	internal static int ahkn(global::SoSFVec4i32* p0, global::SoSFVec4i32* p1) { return KeptEqual(p0, p1); }
	internal static global::SbBox3i32* ajvd(global::SoSFBox3i32* p0) { return (global::SbBox3i32*)KeptBytes(p0, "Value", 24); }
	internal static int ajvf(global::SoSFBox3i32* p0, global::SoSFBox3i32* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void ajvg(global::SoSFBox3i32* p0, int p1, int p2, int p3, int p4, int p5, int p6) { KeepArgs(p0, "Value", p1, p2, p3, p4, p5, p6); }
	internal static int ajvh(global::SoSFBox3i32* p0, global::SoSFBox3i32* p1) { return KeptEqual(p0, p1); }
	internal static void albf() { }
	internal static int PoSFQuadrangleMesh2D_Equals(void* p0, void* p1) { return KeptEqual(p0, p1); }
	internal static int PoSFQuadrangleMesh2D_NotEquals(void* p0, void* p1) { return 1 - KeptEqual(p0, p1); }
	internal static global::PbQuadrangleMesh2D* PoSFQuadrangleMesh2D_GetValue(void* p0) { return (global::PbQuadrangleMesh2D*)FieldMesh(p0); }
	internal static void PoSFQuadrangleMesh2D_Assign(void* p0, global::PbQuadrangleMesh2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void PoSFQuadrangleMesh2D_SetValue(void* p0, global::PbQuadrangleMesh2D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static int SoMFVec2String__op_equality_SoMFVec2String__SoMFVec2String(global::SoMFVec2String* p0, global::SoMFVec2String* p1) { return KeptEqual(p0, p1); }
	internal static int SoMFVec2String__op_inequality_SoMFVec2String__SoMFVec2String(global::SoMFVec2String* p0, global::SoMFVec2String* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void SoMFVec2String_FinishEditing(global::SoMFVec2String* p0) { }
	internal static global::SbVec2String* SoMFVec2String_GetValues(global::SoMFVec2String* p0, int p1) { return (global::SbVec2String*)MFValues(p0, p1); }
	internal static global::SbVec2String* SoMFVec2String_StartEditing(global::SoMFVec2String* p0) { return (global::SbVec2String*)MFValues(p0, 0); }
	internal static global::SbVec2String* SoMFVec2String_get_Item(global::SoMFVec2String* p0, int p1) { return (global::SbVec2String*)((byte*)MFValues(p0, 0) + p1 * 120); }
}
