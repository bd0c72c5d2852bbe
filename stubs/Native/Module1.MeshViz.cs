// Stand-in for the native toolkit (not rebuilt here; see the README): the native functions that the
// wrappers of this area call. A setter keeps its value for the object, the matching getter hands it back,
// a constructor makes a zeroed object, anything else returns its type's default.
internal unsafe partial class Module1
{
	internal static global::SoNodekitCatalog* CircleArcCtrTwoPtsGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCircleArcCtrTwoPts.catalog"); }
	internal static void DOTNET_PbLinearDataMapping_op_Assign(global::PbLinearDataMapping* p0, global::PbLinearDataMapping* p1) { KeepCopy(p0, p1); }
	internal static global::SoNodekitCatalog* GenAxisGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoGenAxis.catalog"); }
	internal static void InventorNet_PoXtNonLinearValueLegend2Editor_SetNonLinearValueLegend2Filter__uint__uint(global::PoXtNonLinearValueLegend2Editor* p0, uint p1, uint p2) { KeepArgs(p0, "NonLinearValueLegend2Filter", p1, p2); }
	internal static global::SoNodekitCatalog* MeshLevelSurfGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoMeshLevelSurf.catalog"); }
	internal static System.IntPtr NativePoNonLinearValueLegend1GetClassNodekitCatalog() { return KeptValue<System.IntPtr>(null, "PoNonLinearValueLegend1.ClassNodekitCatalog"); }
	internal static void PbCartesianGrid2DAssign(global::PbCartesianGrid2D* p0, global::PbCartesianGrid2D* p1) { KeepCopy(p0, p1); }
	internal static void PbCartesianGrid3D_Assign(global::PbCartesianGrid3D* p0, global::PbCartesianGrid3D* p1) { KeepCopy(p0, p1); }
	internal static void PbDataMapping_EnableThresholds(global::PbDataMapping* p0, int p1, int p2) { KeepArgs(p0, "Thresholds", p1, p2); }
	internal static void PbDataMapping_EnableTransparency(global::PbDataMapping* p0, int p1) { Keep(p0, "Transparency", p1); }
	/// <summary>
	/// The value argument is ignored and no color is computed from it; the library maps the value
	/// to a color, while this stub hands back whatever twelve bytes were kept under "HLSColor" for
	/// the mapping.
	/// </summary>
	internal static void* PbDataMapping_GetHLSColor(global::PbDataMapping* p0, float p1) { return KeptBytes(p0, "HLSColor", 12); }
	internal static float PbDataMapping_GetTransparencyValueDeletedParts(global::PbDataMapping* p0) { return KeptValue<float>(p0, "TransparencyValueDeletedParts"); }
	internal static int PbDataMapping_IsTransparencyEnabled(global::PbDataMapping* p0) { return KeptValue<int>(p0, "Transparency"); }
	internal static void PbDataMapping_SetMaxThreshold(global::PbDataMapping* p0, float p1) { Keep(p0, "MaxThreshold", p1); }
	internal static void PbDataMapping_SetMaxThreshold_Color(global::PbDataMapping* p0, float p1, float* p2, float p3) { KeepArgs(p0, "MaxThreshold", p1, Ptr(p2), p3); }
	internal static void PbDataMapping_SetMinThreshold(global::PbDataMapping* p0, float p1) { Keep(p0, "MinThreshold", p1); }
	internal static void PbDataMapping_SetMinThreshold_Color(global::PbDataMapping* p0, float p1, float* p2, float p3) { KeepArgs(p0, "MinThreshold", p1, Ptr(p2), p3); }
	internal static void PbDataMapping_SetTransparencyValueDeletedParts(global::PbDataMapping* p0, float p1) { Keep(p0, "TransparencyValueDeletedParts", p1); }
	internal static void PbDataMapping__Copy_PbDataMapping(global::PbDataMapping* p0, global::PbDataMapping* p1) { KeepCopy(p0, p1); }
	/// <summary>
	/// Always returns null, whatever was passed to PbDateFormatMapping_set, whereas the library
	/// gives back the format string the mapping holds.
	/// </summary>
	internal static sbyte* PbDateFormatMapping_GetFormat(void* p0) { return null; }
	/// <summary>
	/// The format is kept once for all mappings rather than for the object passed in, and
	/// PbDateFormatMapping_GetFormat never reads it back.
	/// </summary>
	internal static void PbDateFormatMapping_set(void* p0, void* p1) { KeepArgs(null, "PbDateFormatMapping.Value", Ptr(p0), Ptr(p1)); }
	internal static void PbDomain_Assign(global::PbDomain* p0, global::PbDomain* p1) { KeepCopy(p0, p1); }
	internal static int PbDomain_Equals(global::PbDomain* p0, global::PbDomain* p1) { return KeptEqual(p0, p1); }
	internal static int PbDomain_GetTransformType(global::PbDomain* p0) { return KeptValue<int>(p0, "TransformType"); }
	internal static int PbDomain_NotEquals(global::PbDomain* p0, global::PbDomain* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void PbDomain_SetDomain2D(global::PbDomain* p0, float p1, float p2, float p3, float p4, int p5) { KeepArgs(p0, "Domain", p1, p2, p3, p4, p5); }
	internal static void PbDomain_SetDomain3D(global::PbDomain* p0, float p1, float p2, float p3, float p4, float p5, float p6, int p7) { KeepArgs(p0, "Domain", p1, p2, p3, p4, p5, p6, p7); }
	internal static void PbDomain_SetTransformType(global::PbDomain* p0, int p1) { Keep(p0, "TransformType", p1); }
	internal static void* PbDomain_new2(float p0, float p1, float p2, float p3, int p4) { void* p = NewObject(); KeepArgs(p, "Domain", p0, p1, p2, p3, p4); return p; }
	internal static void* PbDomain_new3(float p0, float p1, float p2, float p3, float p4, float p5, int p6) { void* p = NewObject(); KeepArgs(p, "Domain", p0, p1, p2, p3, p4, p5, p6); return p; }
	internal static void PbGrid2DAssign(global::PbGrid2D* p0, global::PbGrid2D* p1) { KeepCopy(p0, p1); }
	internal static void PbGrid3D_Assign(global::PbGrid3D* p0, global::PbGrid3D* p1) { KeepCopy(p0, p1); }
	internal static void PbHexahedronMesh3D_Assign(global::_PbHexahedronMesh3D* p0, global::_PbHexahedronMesh3D* p1) { KeepCopy(p0, p1); }
	internal static void PbIndexedMesh3D_Assign(global::_PbIndexedMesh3D* p0, global::_PbIndexedMesh3D* p1) { KeepCopy(p0, p1); }
	internal static void PbIrregularMesh1DAssign(global::PbIrregularMesh1D* p0, global::PbIrregularMesh1D* p1) { KeepCopy(p0, p1); }
	internal static void PbMesh1DAssign(global::PbMesh1D* p0, global::PbMesh1D* p1) { KeepCopy(p0, p1); }
	internal static void PbMeshAssign(global::PbMesh* p0, global::PbMesh* p1) { KeepCopy(p0, p1); }
	internal static int PbMeshGetNumCells(global::PbMesh* p0) { return KeptValue<int>(p0, "NumCells"); }
	internal static int PbMeshGetNumNodes(global::PbMesh* p0) { return KeptValue<int>(p0, "NumNodes"); }
	/// <summary>
	/// Gives 0 for every mesh and every value-set index and ignores anything stored for the mesh,
	/// unlike the library, which reports how that set's values are bound to the mesh.
	/// </summary>
	internal static int PbMeshGetValuesBinding(global::PbMesh* p0, int p1) { return 0; }
	internal static int PbMeshIsDataDuplicated(global::PbMesh* p0) { return KeptValue<int>(p0, "DataDuplicated"); }
	internal static void PbParalCartesianGrid2D_op_Assign(global::PbParalCartesianGrid2D* p0, global::PbParalCartesianGrid2D* p1) { KeepCopy(p0, p1); }
	internal static void PbParalCartesianGrid3D_op_Assign(global::PbParalCartesianGrid3D* p0, global::PbParalCartesianGrid3D* p1) { KeepCopy(p0, p1); }
	internal static void PbPolarGrid2D_operator_assign__SWIG_4(global::PbPolarGrid2D* p0, global::PbPolarGrid2D* p1) { KeepCopy(p0, p1); }
	internal static void PbRegularCartesianGrid2D_Assign(void* p0, void* p1) { KeepCopy(p0, p1); }
	internal static void PbRegularCartesianGrid2D_SetGeometry(void* p0, int p1, int p2, float p3, float p4, float p5, float p6) { Keep(p0, "NumNodes", p1 * p2); Keep(p0, "NumCells", (p1 - 1) * (p2 - 1)); KeepArgs(p0, "Box", p3, p4, p5, p6); }
	internal static void PbRegularCartesianGrid3D_assign(System.IntPtr p0, System.IntPtr p1) { KeepCopy((void*)p0, (void*)p1); }
	internal static void PbRegularCartesianGrid3D_setGeometry(System.IntPtr p0, int p1, int p2, int p3, float p4, float p5, float p6, float p7, float p8, float p9) { Keep((void*)p0, "NumNodes", p1 * p2 * p3); Keep((void*)p0, "NumCells", (p1 - 1) * (p2 - 1) * (p3 - 1)); KeepArgs((void*)p0, "Box", p4, p5, p6, p7, p8, p9); }
	internal static void PbTetrahedronMesh3D_Assign(global::PbTetrahedronMesh3D* p0, global::PbTetrahedronMesh3D* p1) { KeepCopy(p0, p1); }
	internal static void PbVoxelCell_op_Assign_PbVoxelCell_mut(global::SbTypesManagedGlue.PbVoxelCell* p0, global::SbTypesManagedGlue.PbVoxelCell* p1) { KeepCopy(p0, p1); }
	internal static void PbWedgeCell_Assign(global::PbWedgeCell* p0, global::PbWedgeCell* p1) { KeepCopy(p0, p1); }
	/// <summary>
	/// The arguments are dropped and only a zeroed object comes back, so no getter sees the values
	/// passed here; PbDomain_new2 and PbDomain_new3 differ by keeping their arguments.
	/// </summary>
	internal static void* PoArrow3_New(int p0, float* p1, int p2, int p3, float p4, float p5) { return (void*)NewObject(); }
	internal static global::SoNodekitCatalog* PoArrow3_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoArrow3.catalog"); }
	internal static void* PoArrow_New(int p0, float* p1, int p2, int p3, float p4, float p5) { return (void*)NewObject(); }
	internal static void* PoAutoCubeAxis_New(float p0, float p1, float p2, float p3, float p4, float p5, int p6, int p7, int p8, sbyte* p9, sbyte* p10, sbyte* p11) { return (void*)NewObject(); }
	internal static global::SoNodekitCatalog* PoAutoCubeAxis_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoAutoCubeAxis.catalog"); }
	internal static global::SoNodekitCatalog* PoBaseStreamLine_ClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoBaseStreamLine.catalog"); }
	internal static global::PbDomain* PoBase_getDomain(global::PoBase* p0) { return (global::PbDomain*)KeptPtr(p0, "Domain"); }
	internal static int PoBase_getNodeWriteFormat() { return KeptValue<int>(null, "PoBase.NodeWriteFormat"); }
	internal static int PoBase_getTextType() { return KeptValue<int>(null, "PoBase.TextType"); }
	internal static int PoBase_getUpdateMethod(global::PoBase* p0) { return KeptValue<int>(p0, "UpdateMethod"); }
	internal static int PoBase_isBuilt(global::PoBase* p0) { return KeptValue<int>(p0, "Built"); }
	internal static int PoBase_isModified(global::PoBase* p0) { return KeptValue<int>(p0, "Modified"); }
	internal static int PoBase_isVRML2Mode() { return KeptValue<int>(null, "PoBase.VRML2Mode"); }
	internal static void PoBase_setDomain(global::PoBase* p0, global::PbDomain* p1) { Keep(p0, "Domain", (global::System.IntPtr)p1); }
	internal static void PoBase_setNodeWriteFormat(int p0) { Keep(null, "PoBase.NodeWriteFormat", p0); }
	internal static void PoBase_setTextType(int p0) { Keep(null, "PoBase.TextType", p0); }
	internal static void PoBase_setUpdateMethod(global::PoBase* p0, int p1) { Keep(p0, "UpdateMethod", p1); }
	internal static void PoBase_setVRML2Mode(int p0) { Keep(null, "PoBase.VRML2Mode", p0); }
	internal static System.IntPtr PoBiErrorPointField_GetClassNodekitCatalog() { return KeptValue<System.IntPtr>(null, "PoBiErrorPointField.ClassNodekitCatalog"); }
	internal static void* PoBiErrorPointField_New(int p0, float* p1, float* p2, float* p3, float* p4, float* p5, int p6, int p7, int p8) { return (void*)NewObject(); }
	internal static void* PoCartesianAxis_getClassNodekitCatalog() { return (void*)ClassObject("PoCartesianAxis.catalog"); }
	internal static global::SoNodekitCatalog* PoCellEdgesGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCellEdges.catalog"); }
	internal static void PoCellFilterElement_set(global::SoState* p0, global::SoNode* p1) { Keep(p0, "PoCellFilterElement.Value", (global::System.IntPtr)p1); }
	internal static global::SoNodekitCatalog* PoCellIndices_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCellIndices.catalog"); }
	internal static global::SoNodekitCatalog* PoCellShapeGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCellShape.catalog"); }
	internal static System.IntPtr PoCircle3CenterRadius_getClassNodekitCatalog() { return KeptValue<System.IntPtr>(null, "PoCircle3CenterRadius.ClassNodekitCatalog"); }
	internal static global::SoNodekitCatalog* PoCircle3ThreePoints_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCircle3ThreePoints.catalog"); }
	internal static System.IntPtr PoCircle3_getClassNodekitCatalog() { return KeptValue<System.IntPtr>(null, "PoCircle3.ClassNodekitCatalog"); }
	internal static global::SoNodekitCatalog* PoCircleArc3CtrPtAngle_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCircleArc3CtrPtAngle.catalog"); }
	internal static void* PoCircleArc3ThreePts_getClassNodekitCatalog() { return (void*)ClassObject("PoCircleArc3ThreePts.catalog"); }
	internal static void* PoCircleArc3_getClassNodekitCatalog() { return (void*)ClassObject("PoCircleArc3.catalog"); }
	internal static void* PoConicBar_getClassNodekitCatalog() { return (void*)ClassObject("PoConicBar.catalog"); }
	internal static global::SoNodekitCatalog* PoCurve3GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCurve3.catalog"); }
	internal static void* PoCurve3_New(int p0, float* p1, int p2) { return (void*)NewObject(); }
	internal static global::SoNodekitCatalog* PoCurve_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoCurve.catalog"); }
	internal static void* PoCurve_New(int p0, float* p1, int p2) { return (void*)NewObject(); }
	internal static global::PbDataMapping* PoDataMappingElement_Get(global::SoState* p0) { return (global::PbDataMapping*)KeptPtr(p0, "PoDataMappingElement.Value"); }
	internal static void PoDataMappingElement_Set(global::SoState* p0, global::SoNode* p1, global::PbDataMapping* p2) { KeepArgs(p0, "PoDataMappingElement.Value", Ptr(p2)); }
	/// <summary>
	/// Always returns null and never reads what PoDomainElement_set kept, whereas the library
	/// returns the domain current in the traversal state.
	/// </summary>
	internal static void* PoDomainElement_get(System.IntPtr p0) { return null; }
	internal static void PoDomainElement_set(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2) { KeepArgs(null, "PoDomainElement.Value", p0, p1, p2); }
	internal static void* PoErrorCurve_New(int p0, float* p1, float* p2, float* p3, int p4, int p5) { return (void*)NewObject(); }
	internal static void* PoErrorPointField_New(int p0, float* p1, float* p2, float* p3, int p4, int p5) { return (void*)NewObject(); }
	internal static global::SoNodekitCatalog* PoGeneralizedScatterGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoGeneralizedScatter.catalog"); }
	internal static void* PoGroup2Axis_New(float p0, float p1, float p2, float p3, int p4, int p5, sbyte* p6, sbyte* p7) { return (void*)NewObject(); }
	internal static System.IntPtr PoGroup3Axis3_GetClassNodekitCatalog_() { return KeptValue<System.IntPtr>(null, "PoGroup3Axis3.ClassNodekitCatalog"); }
	internal static void* PoGroup3Axis3_New(float p0, float p1, float p2, float p3, float p4, float p5, int p6, int p7, int p8, int p9, sbyte* p10, sbyte* p11, sbyte* p12) { return (void*)NewObject(); }
	internal static void* PoGroup6Axis3_New(float p0, float p1, float p2, float p3, float p4, float p5, int p6, int p7, int p8, sbyte* p9, sbyte* p10, sbyte* p11) { return (void*)NewObject(); }
	internal static global::SoNodekitCatalog* PoHighLowClose_getClassNodekitCatalog_() { return (global::SoNodekitCatalog*)ClassObject("PoHighLowClose.catalog"); }
	internal static void* PoItemLegend_New(float p0, float p1, float p2, float p3, int p4, sbyte** p5, float* p6) { return (void*)NewObject(); }
	internal static void* PoLabelField_New(int p0, float* p1, sbyte** p2, float* p3, float p4, int p5, int p6, int p7) { return (void*)NewObject(); }
	internal static global::SoNodekitCatalog* PoLabel_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoLabel.catalog"); }
	internal static global::SoNodekitCatalog* PoLinearAxis_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoLinearAxis.catalog"); }
	internal static global::PbNumericDisplayFormat* PoLinearAxis_GetFormat(global::PoLinearAxis* p0) { return (global::PbNumericDisplayFormat*)KeptPtr(p0, "Format"); }
	internal static float PoLinearAxis_GetStep(global::PoLinearAxis* p0) { return KeptValue<float>(p0, "Step"); }
	internal static void* PoLinearAxis_New(float p0, float p1, float p2, float p3, int p4, float p5) { return (void*)NewObject(); }
	internal static void PoLinearAxis_SetFormat(global::PoLinearAxis* p0, global::PbNumericDisplayFormat* p1) { Keep(p0, "Format", (global::System.IntPtr)p1); }
	internal static void* PoLinearValueLegend_New(float p0, float p1, float p2, float p3, int p4) { return (void*)NewObject(); }
	internal static void* PoLogAxis_New(float p0, float p1, float p2, float p3, int p4, int p5, ushort* p6, int p7) { return (void*)NewObject(); }
	internal static void* PoLogAxis_getClassNodekitCatalog() { return (void*)ClassObject("PoLogAxis.catalog"); }
	internal static global::module1.SoNodekitCatalog* PoMesh3DVecCrossSection_GetClassNodekitCatalog() { return (global::module1.SoNodekitCatalog*)ClassObject("PoMesh3DVecCrossSection.catalog"); }
	internal static global::module1.SoNodekitCatalog* PoMesh3DVecGridCrossSection_GetClassNodekitCatalog() { return (global::module1.SoNodekitCatalog*)ClassObject("PoMesh3DVecGridCrossSection.catalog"); }
	internal static global::SoNodekitCatalog* PoMeshContouring_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoMeshContouring.catalog"); }
	internal static global::PbNumericDisplayFormat* PoMeshContouring_getFormat(global::PoMeshContouring* p0) { return (global::PbNumericDisplayFormat*)KeptPtr(p0, "Format"); }
	internal static global::PbMiscTextAttr* PoMeshContouring_getMiscTextAttr(global::PoMeshContouring* p0) { return (global::PbMiscTextAttr*)KeptPtr(p0, "MiscTextAttr"); }
	internal static void PoMeshContouring_setFormat(global::PoMeshContouring* p0, global::PbNumericDisplayFormat* p1) { Keep(p0, "Format", (global::System.IntPtr)p1); }
	internal static void PoMeshContouring_setMiscTextAttr(global::PoMeshContouring* p0, global::PbMiscTextAttr* p1) { Keep(p0, "MiscTextAttr", (global::System.IntPtr)p1); }
	internal static global::SoNodekitCatalog* PoMeshCrossSection_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoMeshCrossSection.catalog"); }
	internal static void PoMeshCrossSection_setCrossSectionMethod__SWIG_0(global::PoMeshCrossSection* p0, int p1) { Keep(p0, "CrossSectionMethod__SWIG_0", p1); }
	/// <summary>
	/// These getters read the keys "PoMeshElement.Mesh", "PoMeshElement.Mesh1D",
	/// "PoMeshElement.Mesh2D" and "PoMeshElement.Mesh3D", but the three PoMeshElement_Set overloads
	/// write "PoMeshElement.Value". So a mesh set on a state is not handed back here, unlike the
	/// library, where the element returns the mesh last set on that state.
	/// </summary>
	internal static global::PbMesh* PoMeshElement_GetMesh(global::SoState* p0) { return (global::PbMesh*)KeptPtr(p0, "PoMeshElement.Mesh"); }
	internal static global::PbMesh1D* PoMeshElement_GetMesh1D(global::SoState* p0) { return (global::PbMesh1D*)KeptPtr(p0, "PoMeshElement.Mesh1D"); }
	internal static global::PbMesh2D* PoMeshElement_GetMesh2D(global::SoState* p0) { return (global::PbMesh2D*)KeptPtr(p0, "PoMeshElement.Mesh2D"); }
	internal static global::PbMesh3D* PoMeshElement_GetMesh3D(global::SoState* p0) { return (global::PbMesh3D*)KeptPtr(p0, "PoMeshElement.Mesh3D"); }
	/// <summary>
	/// All three overloads keep the mesh under one shared key, so the last call wins whatever the
	/// mesh's dimension, and the node argument is ignored.
	/// </summary>
	internal static void PoMeshElement_Set(global::SoState* p0, global::SoNode* p1, global::PbMesh1D* p2) { KeepArgs(p0, "PoMeshElement.Value", Ptr(p2)); }
	internal static void PoMeshElement_Set(global::SoState* p0, global::SoNode* p1, global::PbMesh2D* p2) { KeepArgs(p0, "PoMeshElement.Value", Ptr(p2)); }
	internal static void PoMeshElement_Set(global::SoState* p0, global::SoNode* p1, global::PbMesh3D* p2) { KeepArgs(p0, "PoMeshElement.Value", Ptr(p2)); }
	internal static global::SbTypesManagedGlue.SoNodekitCatalog* PoMeshLimit_getClassNodekitCatalog() { return (global::SbTypesManagedGlue.SoNodekitCatalog*)ClassObject("PoMeshLimit.catalog"); }
	internal static global::SoNodekitCatalog* PoMeshLines_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoMeshLines.catalog"); }
	internal static global::SoNodekitCatalog* PoMeshSides_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoMeshSides.catalog"); }
	internal static global::SoNodekitCatalog* PoMultipleHistogramGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoMultipleHistogram.catalog"); }
	internal static global::SoNodekitCatalog* PoParallelogram3GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoParallelogram3.catalog"); }
	internal static void* PoParallelogram_getClassNodekitCatalog() { return (void*)ClassObject("PoParallelogram.catalog"); }
	internal static System.IntPtr PoPieChart2D_GetClassNodekitCatalog_() { return KeptValue<System.IntPtr>(null, "PoPieChart2D.ClassNodekitCatalog"); }
	internal static void* PoPieChart3D_GetClassNodekitCatalog() { return (void*)ClassObject("PoPieChart3D.catalog"); }
	internal static void* PoPieChart_GetClassNodekitCatalog() { return (void*)ClassObject("PoPieChart.catalog"); }
	internal static void* PoPieChart_GetFormat(void* p0) { return KeptPtr(p0, "Format"); }
	internal static void* PoPieChart_GetMiscTextAttr(void* p0) { return KeptPtr(p0, "MiscTextAttr"); }
	internal static float PoPieChart_GetSliceToTranslate(void* p0, int p1) { return KeptValue<float>(p0, "SliceToTranslate" + p1); }
	internal static void PoPieChart_SetFormat(void* p0, void* p1) { Keep(p0, "Format", Ptr(p1)); }
	internal static void PoPieChart_SetMiscTextAttr(void* p0, void* p1) { Keep(p0, "MiscTextAttr", Ptr(p1)); }
	internal static void PoPieChart_SetSliceToTranslate(void* p0, int p1, float p2) { Keep(p0, "SliceToTranslate" + p1, p2); }
	internal static global::SoNodekitCatalog* PoPolarLinAxis_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoPolarLinAxis.catalog"); }
	internal static global::PbNumericDisplayFormat* PoPolarLinAxis_GetFormat(global::PoPolarLinAxis* p0) { return (global::PbNumericDisplayFormat*)KeptPtr(p0, "Format"); }
	internal static float PoPolarLinAxis_GetStep(global::PoPolarLinAxis* p0) { return KeptValue<float>(p0, "Step"); }
	internal static void PoPolarLinAxis_SetFormat_PbNumericDisplayFormat(global::PoPolarLinAxis* p0, global::PbNumericDisplayFormat* p1) { Keep(p0, "Format", (global::System.IntPtr)p1); }
	internal static void* PoPolarLogAxis_New(float p0, float p1, float p2, float p3, int p4, ushort* p5, int p6) { return (void*)NewObject(); }
	internal static void PoPrintCGMMonitorSetPrintCGMFilter(global::PoPrintCGMMonitor* p0, uint p1, uint p2) { KeepArgs(p0, "PrintCGMFilter", p1, p2); }
	internal static int PoPrintMonitorGetPresentation(global::PoPrintMonitor* p0) { return KeptValue<int>(p0, "Presentation"); }
	internal static void PoPrintMonitorSetAction(global::PoPrintMonitor* p0, global::SoVectorizeAction* p1, int p2) { KeepArgs(p0, "Action", Ptr(p1), p2); }
	internal static void PoPrintMonitorSetApply(global::PoPrintMonitor* p0, global::SoNode* p1) { Keep(p0, "Apply", (global::System.IntPtr)p1); }
	internal static void PoPrintMonitorSetApply(global::PoPrintMonitor* p0, global::SoPath* p1) { Keep(p0, "Apply", (global::System.IntPtr)p1); }
	internal static void PoPrintMonitorSetPrintFilter(global::PoPrintMonitor* p0, uint p1, uint p2) { KeepArgs(p0, "PrintFilter", p1, p2); }
	internal static System.IntPtr PoScatter_GetClassNodekitCatalog() { return KeptValue<System.IntPtr>(null, "PoScatter.ClassNodekitCatalog"); }
	internal static global::SoNodekitCatalog* PoStreamLineMotion_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoStreamLineMotion.catalog"); }
	internal static global::SoNodekitCatalog* PoStreamParticleMotion_ClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoStreamParticleMotion.catalog"); }
	internal static global::SbTypesManagedGlue.SoNodekitCatalog* PoStreamSurface_getClassNodekitCatalog() { return (global::SbTypesManagedGlue.SoNodekitCatalog*)ClassObject("PoStreamSurface.catalog"); }
	internal static global::SoNodekitCatalog* PoValuedMarkerField_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoValuedMarkerField.catalog"); }
	internal static global::PbDataMapping* PoValuedMarkerField_getDataMapping(void* p0) { return (global::PbDataMapping*)KeptPtr(p0, "DataMapping"); }
	internal static void PoValuedMarkerField_setDataMapping(void* p0, void* p1) { Keep(p0, "DataMapping", Ptr(p1)); }
	internal static global::SoNodekitCatalog* PoView_GetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoView.catalog"); }
	internal static void PoXtItemLegendEditor_SetItemLegendFilter(global::PoXtItemLegendEditor* p0, uint p1, uint p2) { KeepArgs(p0, "ItemLegendFilter", p1, p2); }
	/// <summary>
	/// The body is empty and the kept "Attached" value is left as it was, so
	/// PoXtLegendEditor_IsAttached still reports the editor as attached afterward; the library
	/// detaches the editor here.
	/// </summary>
	internal static void PoXtLegendEditor_Detach(global::PoXtLegendEditor* p0) { }
	internal static int PoXtLegendEditor_GetPresentation(global::PoXtLegendEditor* p0) { return KeptValue<int>(p0, "Presentation"); }
	internal static int PoXtLegendEditor_GetUpdateFrequency(global::PoXtLegendEditor* p0) { return KeptValue<int>(p0, "UpdateFrequency"); }
	internal static int PoXtLegendEditor_IsAttached(global::PoXtLegendEditor* p0) { return KeptValue<int>(p0, "Attached"); }
	internal static void PoXtLegendEditor_SetLegendFilter(global::PoXtLegendEditor* p0, uint p1, uint p2) { KeepArgs(p0, "LegendFilter", p1, p2); }
	internal static void PoXtLegendEditor_SetUpdateFrequency(global::PoXtLegendEditor* p0, int p1) { Keep(p0, "UpdateFrequency", p1); }
	/// <summary>
	/// The callback is neither kept nor ever invoked, whereas the library calls it whenever the
	/// legend changes.
	/// </summary>
	internal static void PoXtLegendEditor_addLegendChangedCallback(global::PoXtLegendEditor* p0, void* p1) { }
	internal static void PoXtLinearValueLegendEditor_SetLinearValueLegendFilter_U_32__U_32_(global::PoXtLinearValueLegendEditor* p0, uint p1, uint p2) { KeepArgs(p0, "LinearValueLegendFilter", p1, p2); }
	/// <summary>
	/// Unlike the other filter setters, the values are kept once for all editors under a shared
	/// key, with the editor pointer stored as one of the values.
	/// </summary>
	internal static void PoXtTimeAxisEditor_SetTimeAxisFilter(System.IntPtr p0, uint p1, uint p2) { KeepArgs(null, "PoXtTimeAxisEditor.TimeAxisFilter", p0, p1, p2); }
	internal static global::SoNodekitCatalog* StreamSphereMotionGetClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoStreamSphereMotion.catalog"); }
	internal static void adeo() { }
	internal static void adkj(global::PbBase* p0, int p1) { Keep(p0, "Connection", p1); }
	internal static int adkk(global::PbBase* p0) { return KeptValue<int>(p0, "Connection"); }
	internal static void adkl(global::PbBase* p0) { }
	internal static void adkm(global::PbBase* p0, global::PbBase* p1) { KeepCopy(p0, p1); }
	internal static int admc(global::PbIsovaluesList* p0, global::PbIsovaluesList* p1) { return 1 - KeptEqual(p0, p1); }
	internal static void adme(global::PbIsovaluesList* p0, global::PbIsovaluesList* p1) { KeepCopy(p0, p1); }
	internal static int admf(global::PbIsovaluesList* p0, global::PbIsovaluesList* p1) { return KeptEqual(p0, p1); }
	internal static void admh(global::PbIsovaluesList* p0, float p1, float p2) { KeepArgs(p0, "RegularIsoList", p1, p2); }
	internal static void admh(global::PbIsovaluesList* p0, float p1, float p2, int p3) { KeepArgs(p0, "RegularIsoList", p1, p2, p3); }
	internal static void admh(global::PbIsovaluesList* p0, int p1) { Keep(p0, "RegularIsoList", p1); }
	internal static void admh(global::PbIsovaluesList* p0, int p1, float p2, float p3) { KeepArgs(p0, "RegularIsoList", p1, p2, p3); }
	internal static int adnb(global::PbNonLinearDataMapping2* p0) { return KeptValue<int>(p0, "Type"); }
	internal static void adnd(global::PbNonLinearDataMapping2* p0, global::PbNonLinearDataMapping2* p1) { KeepCopy(p0, p1); }
	internal static void adng(global::PbNonLinearDataMapping* p0, int p1) { }
	internal static void adnh(global::PbNonLinearDataMapping* p0, int p1) { }
	internal static void adni(global::PbNonLinearDataMapping* p0, int p1) { }
	internal static void adno(global::PbNumericDisplayFormat* p0, int p1, int p2, int p3) { KeepArgs(p0, "Format", p1, p2, p3); }
	internal static void adnp(global::PbNumericDisplayFormat* p0, global::PbNumericDisplayFormat* p1) { KeepCopy(p0, p1); }
	internal static float adns(global::PoAngularAxis* p0) { return KeptValue<float>(p0, "AngleStep"); }
	internal static global::SoNodekitCatalog* adnv() { return (global::SoNodekitCatalog*)ClassObject("PoArrow.catalog"); }
	internal static global::SoNodekitCatalog* adoc() { return (global::SoNodekitCatalog*)ClassObject("PoAutoValueLegend.catalog"); }
	internal static global::SoNodekitCatalog* adod() { return (global::SoNodekitCatalog*)ClassObject("PoAxis.catalog"); }
	internal static void adoe(global::PoAxis* p0, global::PbMiscTextAttr* p1) { Keep(p0, "MiscTextAttr", (global::System.IntPtr)p1); }
	internal static global::PbMiscTextAttr* adof(global::PoAxis* p0) { return (global::PbMiscTextAttr*)KeptPtr(p0, "MiscTextAttr"); }
	internal static int adom(global::PoAxis* p0) { return KeptValue<int>(p0, "ReverseFlag"); }
	internal static global::SoNodekitCatalog* adon() { return (global::SoNodekitCatalog*)ClassObject("PoBar.catalog"); }
	internal static global::SoNodekitCatalog* adpd() { return (global::SoNodekitCatalog*)ClassObject("PoBaseAxis.catalog"); }
	internal static int adpi() { return KeptValue<int>(null, "PoCircle.ClassNodekitCatalog"); }
	internal static global::SoNodekitCatalog* adpo() { return (global::SoNodekitCatalog*)ClassObject("PoCircleArc.catalog"); }
	internal static global::SoNodekitCatalog* adpt() { return (global::SoNodekitCatalog*)ClassObject("PoCircleArc3CtrTwoPts.catalog"); }
	internal static global::SoNodekitCatalog* adpx() { return (global::SoNodekitCatalog*)ClassObject("PoCircleArcCtrPtAngle.catalog"); }
	internal static global::SoNodekitCatalog* adpz() { return (global::SoNodekitCatalog*)ClassObject("PoCircleArcCtrRadTwoAngle.catalog"); }
	internal static global::SoNodekitCatalog* adqd() { return (global::SoNodekitCatalog*)ClassObject("PoCircleArcThreePts.catalog"); }
	internal static int adqf() { return KeptValue<int>(null, "PoCircleCenterRadius.ClassNodekitCatalog"); }
	internal static global::SoNodekitCatalog* adql() { return (global::SoNodekitCatalog*)ClassObject("PoCoordinateSystemAxis.catalog"); }
	internal static global::SoNodekitCatalog* adqw() { return (global::SoNodekitCatalog*)ClassObject("PoCylindricalBar.catalog"); }
	internal static global::SoNodekitCatalog* adra() { return (global::SoNodekitCatalog*)ClassObject("PoErrorCurve.catalog"); }
	internal static global::SoNodekitCatalog* adrh() { return (global::SoNodekitCatalog*)ClassObject("PoGeneralizedBar.catalog"); }
	internal static global::SoNodekitCatalog* adrn() { return (global::SoNodekitCatalog*)ClassObject("PoGroup2Axis.catalog"); }
	internal static global::SoNodekitCatalog* adrz() { return (global::SoNodekitCatalog*)ClassObject("PoHistogram.catalog"); }
	internal static void adsa(global::PoHistogram* p0, global::PbMiscTextAttr* p1) { Keep(p0, "MiscTextAttr", (global::System.IntPtr)p1); }
	internal static global::PbMiscTextAttr* adsb(global::PoHistogram* p0) { return (global::PbMiscTextAttr*)KeptPtr(p0, "MiscTextAttr"); }
	internal static void adsc(global::PoHistogram* p0, global::PbDataMapping* p1) { Keep(p0, "DataMapping", (global::System.IntPtr)p1); }
	internal static global::PbDataMapping* adsd(global::PoHistogram* p0) { return (global::PbDataMapping*)KeptPtr(p0, "DataMapping"); }
	internal static void adse(global::PoHistogram* p0, global::PbNumericDisplayFormat* p1) { Keep(p0, "Format", (global::System.IntPtr)p1); }
	internal static global::PbNumericDisplayFormat* adsf(global::PoHistogram* p0) { return (global::PbNumericDisplayFormat*)KeptPtr(p0, "Format"); }
	internal static global::SoNodekitCatalog* adsh() { return (global::SoNodekitCatalog*)ClassObject("PoItemLegend.catalog"); }
	internal static global::SoNodekitCatalog* adsp() { return (global::SoNodekitCatalog*)ClassObject("PoLegend.catalog"); }
	internal static void adsq(global::PoLegend* p0, global::PbMiscTextAttr* p1) { Keep(p0, "MiscTextAttr", (global::System.IntPtr)p1); }
	internal static global::PbMiscTextAttr* adsr(global::PoLegend* p0) { return (global::PbMiscTextAttr*)KeptPtr(p0, "MiscTextAttr"); }
	internal static global::SoNodekitCatalog* adtb() { return (global::SoNodekitCatalog*)ClassObject("PoLinearValueLegend.catalog"); }
	internal static global::SoNodekitCatalog* adto() { return (global::SoNodekitCatalog*)ClassObject("PoNonLinearValueLegend2.catalog"); }
	internal static global::SoNodekitCatalog* adtq() { return (global::SoNodekitCatalog*)ClassObject("PoNonLinearValueLegend3.catalog"); }
	internal static global::SoNodekitCatalog* adui() { return (global::SoNodekitCatalog*)ClassObject("PoPieChartRep.catalog"); }
	internal static void adul(global::PoPieChartRep* p0, int p1, float p2) { Keep(p0, "SliceToTranslate" + p1, p2); }
	internal static float adum(global::PoPieChartRep* p0, int p1) { return KeptValue<float>(p0, "SliceToTranslate" + p1); }
	internal static global::SoNodekitCatalog* aduo() { return (global::SoNodekitCatalog*)ClassObject("PoPointsFieldBars.catalog"); }
	internal static void adup(global::PoPointsFieldBars* p0, global::PbDataMapping* p1) { Keep(p0, "DataMapping", (global::System.IntPtr)p1); }
	internal static global::PbDataMapping* aduq(global::PoPointsFieldBars* p0) { return (global::PbDataMapping*)KeptPtr(p0, "DataMapping"); }
	internal static global::SoNodekitCatalog* adur() { return (global::SoNodekitCatalog*)ClassObject("PoPolarAxis.catalog"); }
	internal static global::SoNodekitCatalog* aduy() { return (global::SoNodekitCatalog*)ClassObject("PoPolarLogAxis.catalog"); }
	internal static global::SoNodekitCatalog* advc() { return (global::SoNodekitCatalog*)ClassObject("PoProfileBar.catalog"); }
	internal static global::SoNodekitCatalog* advf() { return (global::SoNodekitCatalog*)ClassObject("PoRectangle.catalog"); }
	internal static global::SoNodekitCatalog* advm() { return (global::SoNodekitCatalog*)ClassObject("PoSingleHistogram.catalog"); }
	internal static global::SoNodekitCatalog* advs() { return (global::SoNodekitCatalog*)ClassObject("PoTube.catalog"); }
	internal static global::SoNodekitCatalog* advy() { return (global::SoNodekitCatalog*)ClassObject("PoValueLegend.catalog"); }
	internal static void advz(global::PoValueLegend* p0, global::PbIsovaluesList* p1) { Keep(p0, "IsovaluesList", (global::System.IntPtr)p1); }
	internal static global::PbIsovaluesList* adwa(global::PoValueLegend* p0) { return (global::PbIsovaluesList*)KeptPtr(p0, "IsovaluesList"); }
	internal static void adwb(global::PoValueLegend* p0, global::PbDataMapping* p1) { Keep(p0, "DataMapping", (global::System.IntPtr)p1); }
	internal static global::PbDataMapping* adwc(global::PoValueLegend* p0) { return (global::PbDataMapping*)KeptPtr(p0, "DataMapping"); }
	internal static void adwd(global::PoValueLegend* p0, global::PbNumericDisplayFormat* p1) { Keep(p0, "Format", (global::System.IntPtr)p1); }
	internal static global::PbNumericDisplayFormat* adwe(global::PoValueLegend* p0) { return (global::PbNumericDisplayFormat*)KeptPtr(p0, "Format"); }
	internal static void adwg(global::PoXtAngularAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "AngularAxisFilter", p1, p2); }
	internal static void adwi(global::PoXtAutoValueLegendEditor* p0, uint p1, uint p2) { KeepArgs(p0, "AutoValueLegendFilter", p1, p2); }
	internal static void adwk(global::PoXtAxisEditor* p0) { }
	internal static int adwl(global::PoXtAxisEditor* p0) { return KeptValue<int>(p0, "Attached"); }
	internal static int adwm(global::PoXtAxisEditor* p0) { return KeptValue<int>(p0, "Presentation"); }
	internal static void adwn(global::PoXtAxisEditor* p0, int p1) { Keep(p0, "UpdateFrequency", p1); }
	internal static int adwo(global::PoXtAxisEditor* p0) { return KeptValue<int>(p0, "UpdateFrequency"); }
	internal static void adwp(global::PoXtAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "TextAxisFilter", p1, p2); }
	internal static void adwr(global::PoXtAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "GeomAxisFilter", p1, p2); }
	internal static void adwv(global::PoXtCartesianAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "CartesianAxisFilter", p1, p2); }
	internal static void adwy(global::PoXtGenAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "GenAxisFilter", p1, p2); }
	internal static void adxn(global::PoXtLinearAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "LinearAxisFilter", p1, p2); }
	internal static void adxt(global::PoXtLogAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "LogAxisFilter", p1, p2); }
	internal static void adxw(global::PoXtNonLinearValueLegend1Editor* p0, uint p1, uint p2) { KeepArgs(p0, "NonLinearValueLegend1Filter", p1, p2); }
	internal static void adyc(global::PoXtNonLinearValueLegend3Editor* p0, uint p1, uint p2) { KeepArgs(p0, "NonLinearValueLegend3Filter", p1, p2); }
	internal static void adye(global::PoXtPolarAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "PolarAxisFilter", p1, p2); }
	internal static void adyh(global::PoXtPolarLinAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "PolarLinAxisFilter", p1, p2); }
	internal static void adyk(global::PoXtPolarLogAxisEditor* p0, uint p1, uint p2) { KeepArgs(p0, "PolarLogAxisFilter", p1, p2); }
	internal static int adyy(global::PbCell* p0) { return KeptValue<int>(p0, "NumFacets"); }
	internal static int adyz(global::PbCell* p0) { return KeptValue<int>(p0, "NumEdges"); }
	internal static int adza(global::PbCell* p0) { return KeptValue<int>(p0, "NumNodes"); }
	internal static int adzb(global::PbCell* p0) { return KeptValue<int>(p0, "Index"); }
	internal static int adzd(global::PbCell* p0, int p1) { return 0; }
	internal static void adze(global::PbCell* p0, global::PbCell* p1) { KeepCopy(p0, p1); }
	internal static void adzx(global::PbHexahedronCell* p0, global::PbHexahedronCell* p1) { KeepCopy(p0, p1); }
	internal static void aebk(global::PbPixelCell* p0, global::PbPixelCell* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void aebo(global::PbPyramidCell* p0, global::PbPyramidCell* p1) { KeepCopy(p0, p1); }
	internal static void aebr(global::PbQuadrangleCell* p0, global::PbQuadrangleCell* p1) { KeepCopy(p0, p1); }
	internal static void aebu(global::PbQuadrangleMesh2D* p0, global::PbQuadrangleMesh2D* p1) { KeepCopy(p0, p1); }
	internal static void aecg(global::PbRegularMesh1D* p0, global::PbRegularMesh1D* p1) { Keep(p0, "Value", (global::System.IntPtr)p1); }
	internal static void aech(global::PbRegularMesh1D* p0, int p1, float p2, float p3) { Keep(p0, "NumNodes", p1); Keep(p0, "NumCells", p1 - 1); KeepArgs(p0, "Geometry", p1, p2, p3); }
	internal static void aeco(global::PbTriangleCell* p0, global::PbTriangleCell* p1) { KeepCopy(p0, p1); }
	internal static global::SoNodekitCatalog* aecy() { return (global::SoNodekitCatalog*)ClassObject("Po3DdataMaster.catalog"); }
	internal static global::SoNodekitCatalog* aedd() { return (global::SoNodekitCatalog*)ClassObject("PoCellFacets.catalog"); }
	internal static global::SoNodekitCatalog* aedi() { return (global::SoNodekitCatalog*)ClassObject("PoMesh.catalog"); }
	internal static void aedj(global::PoMesh* p0, global::PbMesh* p1) { Keep(p0, "Mesh", (global::System.IntPtr)p1); }
	internal static void aedk(global::PoMesh* p0, global::PbDataMapping* p1) { Keep(p0, "DataMapping", (global::System.IntPtr)p1); }
	internal static void aedl(global::PoMesh* p0, global::PbDataMapping* p1) { Keep(p0, "ModuleDataMapping", (global::System.IntPtr)p1); }
	internal static void aedm(global::PoMesh* p0, global::PbIsovaluesList* p1) { Keep(p0, "IsovaluesList", (global::System.IntPtr)p1); }
	internal static global::PbMesh* aedn(global::PoMesh* p0) { return (global::PbMesh*)KeptPtr(p0, "Mesh"); }
	internal static global::PbDataMapping* aedo(global::PoMesh* p0) { return (global::PbDataMapping*)KeptPtr(p0, "DataMapping"); }
	internal static global::PbDataMapping* aedp(global::PoMesh* p0) { return (global::PbDataMapping*)KeptPtr(p0, "ModuleDataMapping"); }
	internal static global::PbIsovaluesList* aedq(global::PoMesh* p0) { return (global::PbIsovaluesList*)KeptPtr(p0, "IsovaluesList"); }
	internal static global::SoNodekitCatalog* aedr() { return (global::SoNodekitCatalog*)ClassObject("PoMesh2D.catalog"); }
	internal static void aeds(global::PoMesh2D* p0, global::PbMesh2D* p1) { Keep(p0, "Mesh", (global::System.IntPtr)p1); }
	internal static global::SoNodekitCatalog* aedt() { return (global::SoNodekitCatalog*)ClassObject("PoMesh2DVec.catalog"); }
	internal static global::SoNodekitCatalog* aedv() { return (global::SoNodekitCatalog*)ClassObject("PoMesh3D.catalog"); }
	internal static void aedw(global::PoMesh3D* p0, global::PbMesh3D* p1) { Keep(p0, "Mesh", (global::System.IntPtr)p1); }
	internal static global::SoNodekitCatalog* aedx() { return (global::SoNodekitCatalog*)ClassObject("PoMesh3DVec.catalog"); }
	internal static int aeej() { return KeptValue<int>(null, "PoMeshCrossContour.ClassNodekitCatalog"); }
	internal static global::SoNodekitCatalog* aeeo() { return (global::SoNodekitCatalog*)ClassObject("PoMeshFilled.catalog"); }
	internal static global::SoNodekitCatalog* aeew() { return (global::SoNodekitCatalog*)ClassObject("PoMeshProbePoint.catalog"); }
	internal static void aeey(global::PoMeshProbePoint* p0, int p1, int p2) { }
	internal static void aeez(global::PoMeshProbePoint* p0, int p1, int p2) { }
	internal static void aefa(global::PoMeshProbePoint* p0, int p1, int p2) { }
	internal static global::SoNodekitCatalog* aefe() { return (global::SoNodekitCatalog*)ClassObject("PoMeshSkeleton.catalog"); }
	internal static void* aefg() { return (void*)ClassObject("PoMeshSkin.catalog"); }
	internal static global::SoNodekitCatalog* aefi() { return (global::SoNodekitCatalog*)ClassObject("PoStreamLine.catalog"); }
	internal static global::SoNodekitCatalog* aefn() { return (global::SoNodekitCatalog*)ClassObject("PoStreamPointMotion.catalog"); }
	internal static global::SoNodekitCatalog* aeft() { return (global::SoNodekitCatalog*)ClassObject("PoStreamTadpoleMotion.catalog"); }
	internal static void aefv(global::PoBaseView* p0, int p1) { Keep(p0, "SensitiveOnEvents", p1); }
	internal static int aefw(global::PoBaseView* p0) { return KeptValue<int>(p0, "SensitiveOnEvents"); }
	internal static int aefx(global::PoBaseView* p0, float p1, float p2) { return 0; }
	internal static void aefy(global::PoBaseView* p0, global::SoWinViewer* p1) { Keep(p0, "Camera", (global::System.IntPtr)p1); }
	internal static global::PoBaseView* aefz(global::SoWinRenderArea* p0, int p1, int p2) { return null; }
	internal static global::SoNodekitCatalog* aega() { return (global::SoNodekitCatalog*)ClassObject("PoSceneView.catalog"); }
	internal static void aelc(global::PoNonLinearDataMapping* p0, int p1) { }
	internal static void aeld(global::PoNonLinearDataMapping* p0, int p1) { }
	internal static void aels(global::PoRegularCartesianGrid3D* p0, int p1, int p2, int p3, float p4, float p5, float p6, float p7, float p8, float p9) { aejb((global::PoSFRegularCartesianGrid3D*)((byte*)p0 + 208), p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	internal static void aelu(global::PoRegularMesh1D* p0, int p1, float p2, float p3) { aejh((global::PoSFRegularMesh1D*)((byte*)p0 + 208), p1, p2, p3); }
	internal static void aemc(global::PoToVRML2Action* p0, int p1) { Keep(p0, "FirstSceneViewSensitive", p1); }
	internal static int aemd(global::PoToVRML2Action* p0) { return KeptValue<int>(p0, "FirstSceneViewSensitive"); }
	internal static void aeme(global::SoState* p0, global::SoNode* p1, int p2, float p3, int p4, float p5) { KeepArgs(p0, "PoBevelEdgeElement.Value", p2, p3, p4, p5); }
	internal static void aeml(global::SoState* p0, global::SoNode* p1, global::PbDateFormatMapping* p2) { KeepArgs(p0, "PoDateFormatMappingElement.Value", Ptr(p2)); }
	internal static int aemm(global::SoState* p0) { return KeptValue<int>(p0, "PoDateFormatMappingElement.Value"); }
	internal static void aemp(global::SoState* p0, global::SoNode* p1, global::PbIsovaluesList* p2) { KeepArgs(p0, "PoIsovaluesListElement.Value", Ptr(p2)); }
	internal static global::PbIsovaluesList* aemq(global::SoState* p0) { return (global::PbIsovaluesList*)KeptPtr(p0, "PoIsovaluesListElement.Value"); }
	internal static void aemw(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "PoMesh1DHintsElement.Value", p2); }
	internal static int aemx(global::SoState* p0) { return KeptValue<int>(p0, "PoMesh1DHintsElement.Value"); }
	internal static void aend(global::SoState* p0, global::SoNode* p1, global::PbMiscTextAttr* p2) { KeepArgs(p0, "PoMiscTextAttrElement.Value", Ptr(p2)); }
	internal static global::PbMiscTextAttr* aene(global::SoState* p0) { return (global::PbMiscTextAttr*)KeptPtr(p0, "PoMiscTextAttrElement.Value"); }
	internal static void aenf(global::SoState* p0, global::SoNode* p1, global::PbNumericDisplayFormat* p2) { KeepArgs(p0, "PoNumericDisplayFormatElement.Value", Ptr(p2)); }
	internal static global::PbNumericDisplayFormat* aeng(global::SoState* p0) { return (global::PbNumericDisplayFormat*)KeptPtr(p0, "PoNumericDisplayFormatElement.Value"); }
	internal static void aeni(global::SoState* p0, global::SoNode* p1, global::PoProfile* p2) { KeepArgs(p0, "PoProfileElement.Value", Ptr(p2)); }
	internal static void aepd(global::PoPrintPSMonitor* p0, uint p1, uint p2) { KeepArgs(p0, "PrintPSFilter", p1, p2); }
	internal static void ajva() { }
	internal static sbyte* ajvb() { return KeptString(null, "PoMeshViz.ProductName"); }
	internal static sbyte* ajvc() { return KeptString(null, "PoMeshViz.Version"); }
	internal static void akae() { }
	internal static void akln() { }
	internal static void operator_set_PPB_TRIANGLE_MESH_2D(global::PbTriangleMesh2D* p0, global::PbTriangleMesh2D* p1) { KeepCopy(p0, p1); }
	internal static global::SoNodekitCatalog* PoLinearBar_getClassNodekitCatalog() { return (global::SoNodekitCatalog*)ClassObject("PoLinearBar.catalog"); }
	internal static void PoXtValueLegendEditor_SetValueLegendFilter(global::PoXtValueLegendEditor* p0, uint p1, uint p2) { KeepArgs(p0, "ValueLegendFilter", p1, p2); }
}
