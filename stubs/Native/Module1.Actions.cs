// Stand-in for the native toolkit (not rebuilt here; see the README): the native functions that the
// wrappers of this area call. A setter keeps its value for the object, the matching getter hands it back,
// a constructor makes a zeroed object, anything else returns its type's default.
internal unsafe partial class Module1
{
	/// <summary>
	/// None of the five add functions here registers its callback, so the callback and its data are
	/// dropped and nothing is ever called back; the toolkit's callback action keeps each one and
	/// calls it during traversal.
	/// </summary>
	internal static void AddLineSegmentCallback(global::SoCallbackAction* p0, sbyte* p1, void* p2) { }
	internal static void AddPointCallback(global::SoCallbackAction* p0, sbyte* p1, void* p2) { }
	internal static void AddPostCallback(global::SoCallbackAction* p0, sbyte* p1, void* p2) { }
	internal static void AddPreCallback(global::SoCallbackAction* p0, sbyte* p1, void* p2) { }
	internal static void AddTriangleCallback(global::SoCallbackAction* p0, sbyte* p1, void* p2) { }
	internal static void DOTNET_SoComplexityTypeElement_1_Set(global::SoState* p0, int p1) { Keep(p0, "SoComplexityTypeElement.Value", p1); }
	internal static void DOTNET_SoComplexityTypeElement_2_Set(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoComplexityTypeElement.Value", p2); }
	internal static int DOTNET_SoComplexityTypeElement_Get(global::SoState* p0) { return KeptValue<int>(p0, "SoComplexityTypeElement.Value"); }
	internal static int DOTNET_SoComplexityTypeElement_GetDefault() { return KeptValue<int>(null, "SoComplexityTypeElement.Default"); }
	/// <summary>
	/// Values read through the callback action come from keys kept on the action object itself, so
	/// a complexity or other element set on a state does not show up here; the toolkit's callback
	/// action reports the current element values of its state.
	/// </summary>
	internal static float GetComplexity(global::SoCallbackAction* p0) { return KeptValue<float>(p0, "Complexity"); }
	internal static int GetComplexityType(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "ComplexityType"); }
	/// <summary>
	/// The index is ignored and every index returns the same kept 12 bytes, whereas the toolkit
	/// returns the coordinate at that index; GetCoordinate4, GetNormal and the profile and texture
	/// coordinate getters on the action ignore their index the same way.
	/// </summary>
	internal static global::SbVec3f* GetCoordinate3(global::SoCallbackAction* p0, int p1) { return (global::SbVec3f*)KeptBytes(p0, "Coordinate3", 12); }
	internal static global::SbVec4f* GetCoordinate4(global::SoCallbackAction* p0, int p1) { return (global::SbVec4f*)KeptBytes(p0, "Coordinate4", 16); }
	internal static float GetCreaseAngle(global::SoCallbackAction* p0) { return KeptValue<float>(p0, "CreaseAngle"); }
	internal static float GetDecimationPercentage(global::SoCallbackAction* p0) { return KeptValue<float>(p0, "DecimationPercentage"); }
	internal static int GetDecimationType(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "DecimationType"); }
	internal static int GetDrawStyle(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "DrawStyle"); }
	internal static int GetFaceType(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "FaceType"); }
	internal static float GetFocalDistance(global::SoCallbackAction* p0) { return KeptValue<float>(p0, "FocalDistance"); }
	internal static int GetFontRenderStyle(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "FontRenderStyle"); }
	internal static float GetFontSize(global::SoCallbackAction* p0) { return KeptValue<float>(p0, "FontSize"); }
	internal static global::SbVec3f* GetLightAttenuation(global::SoCallbackAction* p0) { return (global::SbVec3f*)KeptBytes(p0, "LightAttenuation", 12); }
	internal static int GetLightModel(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "LightModel"); }
	internal static ushort GetLinePattern(global::SoCallbackAction* p0) { return KeptValue<ushort>(p0, "LinePattern"); }
	internal static int GetLinePatternScaleFactor(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "LinePatternScaleFactor"); }
	internal static float GetLineWidth(global::SoCallbackAction* p0) { return KeptValue<float>(p0, "LineWidth"); }
	/// <summary>
	/// Writes nothing through the six output pointers, so callers keep whatever their buffers held
	/// before; the toolkit fills in the ambient, diffuse, specular and emissive colours, shininess
	/// and transparency for the given material index.
	/// </summary>
	internal static void GetMaterial(global::SoCallbackAction* p0, global::SbColor* p1, global::SbColor* p2, global::SbColor* p3, global::SbColor* p4, float* p5, float* p6, int p7) { }
	internal static int GetMaterialBinding(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "MaterialBinding"); }
	internal static global::SbMatrix* GetModelMatrix(global::SoCallbackAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "ModelMatrix", 64); }
	internal static global::SbVec3f* GetNormal(global::SoCallbackAction* p0, int p1) { return (global::SbVec3f*)KeptBytes(p0, "Normal", 12); }
	internal static int GetNormalBinding(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "NormalBinding"); }
	internal static int GetNumCoordinates(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "NumCoordinates"); }
	internal static int GetNumNormals(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "NumNormals"); }
	internal static int GetNumProfileCoordinates(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "NumProfileCoordinates"); }
	internal static int GetNumTextureCoordinates(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "NumTextureCoordinates"); }
	internal static int GetPickStyle(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "PickStyle"); }
	internal static float GetPointSize(global::SoCallbackAction* p0) { return KeptValue<float>(p0, "PointSize"); }
	internal static global::SbVec2f* GetProfileCoordinate2(global::SoCallbackAction* p0, int p1) { return (global::SbVec2f*)KeptBytes(p0, "ProfileCoordinate2", 8); }
	internal static global::SbVec3f* GetProfileCoordinate3(global::SoCallbackAction* p0, int p1) { return (global::SbVec3f*)KeptBytes(p0, "ProfileCoordinate3", 12); }
	internal static global::SbMatrix* GetProjectionMatrix(global::SoCallbackAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "ProjectionMatrix", 64); }
	internal static int GetShapeType(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "ShapeType"); }
	internal static int GetSwitch(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "Switch"); }
	internal static global::SbVec2f* GetTextureCoordinate2(global::SoCallbackAction* p0, int p1) { return (global::SbVec2f*)KeptBytes(p0, "TextureCoordinate2", 8); }
	internal static global::SbVec4f* GetTextureCoordinate4(global::SoCallbackAction* p0, int p1) { return (global::SbVec4f*)KeptBytes(p0, "TextureCoordinate4", 16); }
	internal static int GetTextureCoordinateBinding(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "TextureCoordinateBinding"); }
	internal static global::SbMatrix* GetTextureMatrix(global::SoCallbackAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "TextureMatrix", 64); }
	internal static int GetTextureModel(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "TextureModel"); }
	internal static int GetTextureWrapS(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "TextureWrapS"); }
	internal static int GetTextureWrapT(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "TextureWrapT"); }
	internal static int GetTransparencyType(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "TransparencyType"); }
	internal static int GetUnits(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "Units"); }
	internal static long GetValue(global::SoObliqueSliceDetail* p0) { return KeptValue<long>(p0, "Value"); }
	internal static double GetValueD(global::SoObliqueSliceDetail* p0) { return KeptValue<double>(p0, "ValueD"); }
	internal static global::SbVec3i32* GetValueDataPos(global::SoObliqueSliceDetail* p0) { return (global::SbVec3i32*)KeptBytes(p0, "ValueDataPos", 12); }
	internal static global::SbVec3f* GetValueObjectPos(global::SoObliqueSliceDetail* p0) { return (global::SbVec3f*)KeptBytes(p0, "ValueObjectPos", 12); }
	internal static int GetVertexOrdering(global::SoCallbackAction* p0) { return KeptValue<int>(p0, "VertexOrdering"); }
	internal static global::SbViewVolume* GetViewVolume(global::SoCallbackAction* p0) { return (global::SbViewVolume*)KeptBytes(p0, "ViewVolume", 128); }
	internal static global::SbMatrix* GetViewingMatrix(global::SoCallbackAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "ViewingMatrix", 64); }
	internal static float InventorNet_SoFocalDistanceElement_Get_SoState(global::SoState* p0) { return KeptValue<float>(p0, "SoFocalDistanceElement.Value"); }
	internal static void InventorNet_SoFocalDistanceElement_Set_SoState_SoNode_float(global::SoState* p0, global::SoNode* p1, float p2) { KeepArgs(p0, "SoFocalDistanceElement.Value", p2); }
	internal static void InventorNet_SoFocalDistanceElement_Set_SoState_float(global::SoState* p0, float p1) { Keep(p0, "SoFocalDistanceElement.Value", p1); }
	internal static global::SbVec4f* InventorNet_SoModifyLogicalViewportElement_Get_SoState(global::SoState* p0) { return (global::SbVec4f*)KeptBytes(p0, "SoModifyLogicalViewportElement.Value", 16); }
	internal static global::SoCGMVectorOutput* InventorNet_SoVectorizeCGMAction_GetCGMVectorOutput(global::SoVectorizeCGMAction* p0) { return (global::SoCGMVectorOutput*)KeptPtr(p0, "CGMVectorOutput"); }
	internal static global::SbViewportRegion* LogicalViewportElementGet(global::SoState* p0) { return (global::SbViewportRegion*)KeptBytes(p0, "SoLogicalViewportElement.Value", 48); }
	internal static int MaterialElementGetReceiveShadow(global::SoState* p0) { return KeptValue<int>(p0, "SoMaterialElement.ReceiveShadow"); }
	internal static global::SbColor* MaterialElementGetReflective(global::SoState* p0) { return (global::SbColor*)KeptBytes(p0, "SoMaterialElement.Reflective", 12); }
	internal static void MaterialElementSetReceiveShadow(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoMaterialElement.ReceiveShadow", p2); }
	internal static void MaterialElementSetReflective(global::SoState* p0, global::SoNode* p1, global::SoMFColor* p2) { KeepArgs(p0, "SoMaterialElement.Reflective", Ptr(p2)); }
	internal static global::SbVec4f* ModifyViewVolumeElementGet(global::SoState* p0) { return (global::SbVec4f*)KeptBytes(p0, "SoModifyViewVolumeElement.Value", 16); }
	internal static global::SbBox3f* ModifyViewVolumeElementGetBox(global::SoState* p0) { return (global::SbBox3f*)KeptBytes(p0, "SoModifyViewVolumeElement.Box", 24); }
	internal static int ModifyViewVolumeElementGetInfo(global::SoState* p0) { return KeptValue<int>(p0, "SoModifyViewVolumeElement.Info"); }
	internal static void ModifyViewVolumeElementSetInfo(global::SoState* p0, int p1) { Keep(p0, "SoModifyViewVolumeElement.Info", p1); }
	internal static int ModifyViewVolumeElementUseWallCoordinates(global::SoState* p0) { return 0; }
	internal static void SetCallbackAll(global::SoCallbackAction* p0, int p1) { Keep(p0, "CallbackAll", p1); }
	internal static int SoAnnoText3CharOrientElement_Get(global::SoState* p0) { return KeptValue<int>(p0, "SoAnnoText3CharOrientElement.Value"); }
	internal static int SoAnnoText3CharOrientElement_GetDefault() { return KeptValue<int>(null, "SoAnnoText3CharOrientElement.Default"); }
	internal static void SoAnnoText3CharOrientElement_Set(global::SoState* p0, int p1) { Keep(p0, "SoAnnoText3CharOrientElement.Value", p1); }
	internal static int SoAnnoText3FontSizeHintElement_get(global::SoState* p0) { return KeptValue<int>(p0, "SoAnnoText3FontSizeHintElement.Value"); }
	internal static int SoAnnoText3FontSizeHintElement_getDefault() { return KeptValue<int>(null, "SoAnnoText3FontSizeHintElement.Default"); }
	internal static void SoAnnoText3FontSizeHintElement_set(global::SoState* p0, int p1) { Keep(p0, "SoAnnoText3FontSizeHintElement.Value", p1); }
	internal static int SoAnnoText3RenderPrintElement_Get(global::SoState* p0) { return KeptValue<int>(p0, "SoAnnoText3RenderPrintElement.Value"); }
	internal static int SoAnnoText3RenderPrintElement_GetDefault() { return KeptValue<int>(null, "SoAnnoText3RenderPrintElement.Default"); }
	internal static void SoAnnoText3RenderPrintElement_Set(global::SoState* p0, int p1) { Keep(p0, "SoAnnoText3RenderPrintElement.Value", p1); }
	/// <summary>
	/// Empty here, so nothing kept changes; the toolkit resets the bounding-box model matrix on the
	/// state to identity.
	/// </summary>
	internal static void SoBBoxModelMatrixElement_reset(global::SoState* p0, global::SoNode* p1) { }
	internal static float SoComplexityElement_getDefault_0() { return KeptValue<float>(null, "SoComplexityElement.Default_0"); }
	internal static float SoComplexityElement_get_0(void* p0) { return KeptValue<float>(p0, "SoComplexityElement.Value"); }
	internal static void SoComplexityElement_set_0(void* p0, float p1) { Keep(p0, "SoComplexityElement.Value", p1); }
	internal static void SoComplexityElement_set_1(void* p0, void* p1, float p2) { Keep(p0, "SoComplexityElement.Value", p2); }
	internal static int SoConeDetailGetPart(global::SoConeDetail* p0) { return KeptValue<int>(p0, "Part"); }
	internal static int SoCubeDetail_getPart(global::SoCubeDetail* p0) { return KeptValue<int>(p0, "Part"); }
	internal static int SoCylinderDetail_getPart(global::SoCylinderDetail* p0) { return KeptValue<int>(p0, "Part"); }
	internal static int SoDecimationTypeElement_Get(System.IntPtr p0) { return KeptValue<int>((void*)p0, "SoDecimationTypeElement.Value"); }
	internal static void SoDecimationTypeElement_Set(System.IntPtr p0, int p1) { Keep((void*)p0, "SoDecimationTypeElement.Value", p1); }
	internal static void SoDecimationTypeElement_SetForNode(System.IntPtr p0, System.IntPtr p1, int p2) { Keep((void*)p0, "SoDecimationTypeElement.Value", p2); }
	internal static global::SoDetail* SoDetail_copy(global::SoDetail* p0) { return (global::SoDetail*)NewCopy(p0); }
	internal static void* SoEdgeFlagElement_getMarked(global::SoEdgeFlagElement* p0) { return (void*)KeptPtr(p0, "Marked"); }
	internal static int SoEdgeFlagElement_getNumMarked(global::SoEdgeFlagElement* p0) { return KeptValue<int>(p0, "NumMarked"); }
	internal static int SoEdgeFlagElement_getNumUnmarked(global::SoEdgeFlagElement* p0) { return KeptValue<int>(p0, "NumUnmarked"); }
	internal static void* SoEdgeFlagElement_getUnmarked(global::SoEdgeFlagElement* p0) { return (void*)KeptPtr(p0, "Unmarked"); }
	/// <summary>
	/// Fixed at 0 whatever the detail holds, as are the point count and part index below; the
	/// toolkit reports the face's own values.
	/// </summary>
	internal static int SoFaceDetail_getFaceIndex(void* p0) { return 0; }
	internal static int SoFaceDetail_getNumPoints(void* p0) { return 0; }
	internal static int SoFaceDetail_getPartIndex(void* p0) { return 0; }
	internal static float SoFontSizeElement_get(global::module1.SoState* p0) { return KeptValue<float>(p0, "SoFontSizeElement.Value"); }
	internal static float SoFontSizeElement_getDefault() { return KeptValue<float>(null, "SoFontSizeElement.Default"); }
	internal static void SoFontSizeElement_set(global::module1.SoState* p0, float p1) { Keep(p0, "SoFontSizeElement.Value", p1); }
	internal static void SoFontSizeElement_set(global::module1.SoState* p0, global::module1.SoNode* p1, float p2) { KeepArgs(p0, "SoFontSizeElement.Value", p2); }
	internal static void* SoGetBoundingBoxAction_getCenter(System.IntPtr p0) { return KeptBytes((void*)p0, "Center", 12); }
	internal static void* SoGetBoundingBoxAction_getViewportRegion(System.IntPtr p0) { return KeptBytes((void*)p0, "ViewportRegion", 48); }
	internal static int SoGetBoundingBoxAction_getWhatReset(System.IntPtr p0) { return KeptValue<int>((void*)p0, "WhatReset"); }
	internal static void* SoGetBoundingBoxAction_getXfBoundingBox(System.IntPtr p0) { return KeptBytes((void*)p0, "XfBoundingBox", 152); }
	internal static int SoGetBoundingBoxAction_isInCameraSpace(System.IntPtr p0) { return KeptValue<int>((void*)p0, "InCameraSpace"); }
	internal static int SoGetBoundingBoxAction_isResetBefore(System.IntPtr p0) { return KeptValue<int>((void*)p0, "ResetBefore"); }
	internal static int SoGetBoundingBoxAction_isResetPath(System.IntPtr p0) { return KeptPtr((void*)p0, "ResetPath") != null ? 1 : 0; }
	internal static void SoGetBoundingBoxAction_setInCameraSpace(System.IntPtr p0, int p1) { Keep((void*)p0, "InCameraSpace", p1); }
	internal static void SoGetBoundingBoxAction_setResetPath(System.IntPtr p0, System.IntPtr p1, int p2, int p3) { Keep((void*)p0, "ResetPath", p1); Keep((void*)p0, "ResetBefore", p2); Keep((void*)p0, "WhatReset", p3); }
	internal static global::SbMatrix* SoGetMatrixAction_getInverse_(global::SoGetMatrixAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "Inverse_", 64); }
	internal static global::SbMatrix* SoGetMatrixAction_getMatrix_(global::SoGetMatrixAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "Matrix_", 64); }
	internal static global::SbMatrix* SoGetMatrixAction_getTextureInverse_(global::SoGetMatrixAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "TextureInverse_", 64); }
	internal static global::SbMatrix* SoGetMatrixAction_getTextureMatrix_(global::SoGetMatrixAction* p0) { return (global::SbMatrix*)KeptBytes(p0, "TextureMatrix_", 64); }
	internal static global::SbViewportRegion* SoGetMatrixAction_getViewportRegion_(global::SoGetMatrixAction* p0) { return (global::SbViewportRegion*)KeptBytes(p0, "ViewportRegion_", 48); }
	internal static float SoHandleEventAction_getPickRadius_(global::SoHandleEventAction* p0) { return KeptValue<float>(p0, "PickRadius"); }
	internal static global::SoPickedPointList* SoHandleEventAction_getPickedPointList_(global::SoHandleEventAction* p0) { return (global::SoPickedPointList*)KeptPtr(p0, "PickedPointList_"); }
	internal static global::SoPickedPoint* SoHandleEventAction_getPickedPoint_(global::SoHandleEventAction* p0) { return (global::SoPickedPoint*)KeptPtr(p0, "PickedPoint_"); }
	internal static global::SbViewportRegion* SoHandleEventAction_getViewportRegion_(global::SoHandleEventAction* p0) { return (global::SbViewportRegion*)KeptBytes(p0, "ViewportRegion_", 48); }
	internal static int SoHandleEventAction_isHandled_(global::SoHandleEventAction* p0) { return KeptValue<int>(p0, "Handled_"); }
	internal static void SoHandleEventAction_setHandled_(global::SoHandleEventAction* p0) { Keep(p0, "Handled_", 1); }
	internal static void SoHandleEventAction_setPickRadius_F(global::SoHandleEventAction* p0, float p1) { Keep(p0, "PickRadius", p1); }
	internal static void SoHandleEventAction_setPickRoot_PSO_NODE_(global::SoHandleEventAction* p0, global::SoNode* p1) { Keep(p0, "PickRoot_PSO_NODE_", (global::System.IntPtr)p1); }
	internal static void SoIntersectionDetectionAction_removeIntersectionCallback(global::SoIntersectionDetectionAction* p0, void* p1) { }
	internal static void* SoLightAttenuationElementGet(global::SoState* p0) { return (void*)KeptBytes(p0, "SoLightAttenuationElement.Value", 12); }
	internal static void* SoLightElement_GetMatrix(global::SoState* p0, int p1) { return KeptBytes(p0, "SoLightElement.Matrix", 64); }
	/// <summary>
	/// The state is kept only as an argument under a key with no object, so the value is shared
	/// across all states and no getter here reads that key back; the toolkit stores the line
	/// pattern on the given state.
	/// </summary>
	internal static void SoLinePatternElement_set_0(void* p0, ushort p1, int p2) { KeepArgs(null, "SoLinePatternElement.0", Ptr(p0), p1, p2); }
	internal static void SoLinePatternElement_set_1(void* p0, void* p1, ushort p2, int p3) { KeepArgs(null, "SoLinePatternElement.1", Ptr(p0), Ptr(p1), p2, p3); }
	internal static float SoLineWidthElement_Get(global::SoState* p0) { return KeptValue<float>(p0, "SoLineWidthElement.Value"); }
	internal static void SoLineWidthElement_Set(global::SoState* p0, float p1) { Keep(p0, "SoLineWidthElement.Value", p1); }
	internal static void SoLineWidthElement_Set(global::SoState* p0, global::SoNode* p1, float p2) { KeepArgs(p0, "SoLineWidthElement.Value", p2); }
	internal static global::SbMatrix* SoModelMatrixElement_get(global::SoState* p0) { return (global::SbMatrix*)KeptBytes(p0, "SoModelMatrixElement.Value", 64); }
	internal static global::SbMatrix* SoModelMatrixElement_getCombinedCullMatrix(global::SoState* p0) { return (global::SbMatrix*)KeptBytes(p0, "SoModelMatrixElement.CombinedCullMatrix", 64); }
	/// <summary>
	/// Empty, so SoModelMatrixElement_get keeps returning whatever matrix was kept; the toolkit
	/// sets the state's model matrix to identity.
	/// </summary>
	internal static void SoModelMatrixElement_makeIdentity(global::SoState* p0, global::SoNode* p1) { }
	internal static int SoNormalElement_getNum_(global::SoNormalElement* p0) { return KeptValue<int>(p0, "Num_"); }
	/// <summary>
	/// The index is ignored and the same kept normal comes back for any index, whereas the toolkit
	/// returns the normal at that index.
	/// </summary>
	internal static global::SbVec3f* SoNormalElement_get_I32(global::SoNormalElement* p0, int p1) { return (global::SbVec3f*)KeptBytes(p0, "Normal", 12); }
	internal static long SoOrthoSliceDetail_getValue(global::module1.SoOrthoSliceDetail* p0) { return KeptValue<long>(p0, "Value"); }
	internal static double SoOrthoSliceDetail_getValueD(global::module1.SoOrthoSliceDetail* p0) { return KeptValue<double>(p0, "ValueD"); }
	internal static void* SoOrthoSliceDetail_getValueDataPos(global::module1.SoOrthoSliceDetail* p0) { return (void*)KeptBytes(p0, "ValueDataPos", 12); }
	internal static void* SoOrthoSliceDetail_getValueObjectPos(global::module1.SoOrthoSliceDetail* p0) { return (void*)KeptBytes(p0, "ValueObjectPos", 12); }
	/// <summary>
	/// Always null in this stub, whereas the toolkit returns the detail recorded for the given node
	/// and null only when there is none.
	/// </summary>
	internal static global::SoDetail* SoPickedPoint_getDetail(global::SoPickedPoint* p0, global::SoNode* p1) { return null; }
	internal static global::SbMatrix* SoPickedPoint_getImageToObject(global::SoPickedPoint* p0, global::SoNode* p1) { return (global::SbMatrix*)KeptBytes(p0, "ImageToObject", 64); }
	internal static global::SbVec3f* SoPickedPoint_getObjectNormal(global::SoPickedPoint* p0, global::SoNode* p1) { return (global::SbVec3f*)KeptBytes(p0, "ObjectNormal", 12); }
	/// <summary>
	/// The node argument is ignored here and in the other picked-point getters that take one, so
	/// the same kept bytes come back for any node; the toolkit converts the result into that node's
	/// object space.
	/// </summary>
	internal static global::SbVec3f* SoPickedPoint_getObjectPoint(global::SoPickedPoint* p0, global::SoNode* p1) { return (global::SbVec3f*)KeptBytes(p0, "ObjectPoint", 12); }
	internal static global::SbVec4f* SoPickedPoint_getObjectTextureCoords(global::SoPickedPoint* p0, global::SoNode* p1) { return (global::SbVec4f*)KeptBytes(p0, "ObjectTextureCoords", 16); }
	internal static global::SbMatrix* SoPickedPoint_getObjectToImage(global::SoPickedPoint* p0, global::SoNode* p1) { return (global::SbMatrix*)KeptBytes(p0, "ObjectToImage", 64); }
	internal static global::SbMatrix* SoPickedPoint_getObjectToWorld(global::SoPickedPoint* p0, global::SoNode* p1) { return (global::SbMatrix*)KeptBytes(p0, "ObjectToWorld", 64); }
	internal static global::SbMatrix* SoPickedPoint_getWorldToObject(global::SoPickedPoint* p0, global::SoNode* p1) { return (global::SbMatrix*)KeptBytes(p0, "WorldToObject", 64); }
	internal static global::SbVec2f* SoProfileCoordinateElement_Get2(global::SoProfileCoordinateElement* p0, int p1) { return (global::SbVec2f*)KeptBytes(p0, "Coordinate2", 8); }
	internal static global::SbVec3f* SoProfileCoordinateElement_Get3(global::SoProfileCoordinateElement* p0, int p1) { return (global::SbVec3f*)KeptBytes(p0, "Coordinate3", 12); }
	internal static int SoProfileCoordinateElement_GetNum(global::SoProfileCoordinateElement* p0) { return KeptValue<int>(p0, "Num"); }
	internal static int SoProfileCoordinateElement_Is2D(global::SoProfileCoordinateElement* p0) { return KeptValue<int>(p0, "2D"); }
	internal static void SoProfileElement_add(global::module1.SoState* p0, global::module1.SoProfile* p1) { KeptAdd(p0, "SoProfileElement.Value", p1); }
	internal static global::module1.SbProjection* SoProjectionElement_getInternalProjection(global::module1.SoState* p0) { return (global::module1.SbProjection*)KeptPtr(p0, "SoProjectionElement.InternalProjection"); }
	internal static void SoProjectionElement_set(global::module1.SoState* p0, global::module1.SoProjection* p1) { Keep(p0, "SoProjectionElement.Value", (global::System.IntPtr)p1); }
	internal static void SoProjectionElement_set(global::module1.SoState* p0, global::module1.SoNode* p1, global::module1.SoProjection* p2) { KeepArgs(p0, "SoProjectionElement.Value", Ptr(p2)); }
	internal static void* SoProjectionMatrixElement_get(void* p0) { return KeptBytes(p0, "SoProjectionMatrixElement.Value", 64); }
	/// <summary>
	/// Empty in this stub; the toolkit empties the action's list of picked points.
	/// </summary>
	internal static void SoRayPickAction_clearPickedPointList(global::SoRayPickAction* p0) { }
	internal static void SoRayPickAction_enableRadiusForTriangles(global::SoRayPickAction* p0, int p1) { Keep(p0, "RadiusForTriangles", p1); }
	internal static int SoRayPickAction_getStereoMode() { return KeptValue<int>(null, "SoRayPickAction.StereoMode"); }
	internal static int SoRayPickAction_isPickAll(global::SoRayPickAction* p0) { return KeptValue<int>(p0, "PickAll"); }
	internal static void SoRayPickAction_setPickAll(global::SoRayPickAction* p0, int p1) { Keep(p0, "PickAll", p1); }
	internal static void SoRayPickAction_setRadius(global::SoRayPickAction* p0, float p1) { Keep(p0, "Radius", p1); }
	internal static void SoRayPickAction_setStereoMode(int p0) { Keep(null, "SoRayPickAction.StereoMode", p0); }
	/// <summary>
	/// The simplifier argument is not kept, so a read of the kept Simplifier for the new object
	/// gives its default rather than the object passed in, unlike the toolkit, which holds on to
	/// the simplifier it was built with.
	/// </summary>
	internal static global::SoReorganizeAction* SoReorganizeAction_New(global::SoSimplifier* p0) { return (global::SoReorganizeAction*)NewObject(); }
	internal static void SoSearchAction_setType(global::SoSearchAction* p0, sbyte* p1, int p2) { KeepArgs(p0, "Type", Ptr(p1), p2); }
	internal static int SoShapeStyleElement_getRenderCaseMask(global::SoShapeStyleElement* p0) { return KeptValue<int>(p0, "RenderCaseMask"); }
	internal static int SoShapeStyleElement_isScreenDoor(global::SoState* p0) { return KeptValue<int>(p0, "SoShapeStyleElement.ScreenDoor"); }
	/// <summary>
	/// This query and the three below are fixed at 0 whatever the element or state holds, whereas
	/// the toolkit derives them from the current shape style.
	/// </summary>
	internal static int SoShapeStyleElement_mightNotRender(global::SoShapeStyleElement* p0) { return 0; }
	internal static int SoShapeStyleElement_needNormals(global::SoShapeStyleElement* p0) { return 0; }
	internal static int SoShapeStyleElement_needTexCoords(global::SoShapeStyleElement* p0, int p1) { return 0; }
	internal static int SoShapeStyleElement_needTexCoords3(global::SoShapeStyleElement* p0, int p1) { return 0; }
	internal static void SoShapeStyleElement_setComplexityType(global::SoState* p0, int p1) { Keep(p0, "SoShapeStyleElement.ComplexityType", p1); }
	internal static void SoShapeStyleElement_setDrawStyle(global::SoState* p0, int p1) { Keep(p0, "SoShapeStyleElement.DrawStyle", p1); }
	internal static void SoShapeStyleElement_setLightModel(global::SoState* p0, int p1) { Keep(p0, "SoShapeStyleElement.LightModel", p1); }
	internal static void SoShapeStyleElement_setOverrides(global::SoState* p0, int p1) { Keep(p0, "SoShapeStyleElement.Overrides", p1); }
	internal static void SoShapeStyleElement_setTexture3Enabled(global::SoState* p0, int p1, int p2) { KeepArgs(p0, "SoShapeStyleElement.Texture3", p1, p2); }
	internal static void SoShapeStyleElement_setTextureEnabled(global::SoState* p0, int p1, int p2) { KeepArgs(p0, "SoShapeStyleElement.Texture", p1, p2); }
	internal static void SoShapeStyleElement_setTextureFunction(global::SoState* p0, int p1, int p2) { KeepArgs(p0, "SoShapeStyleElement.TextureFunction", p1, p2); }
	internal static void SoShapeStyleElement_setTransparencyType(global::SoState* p0, int p1) { Keep(p0, "SoShapeStyleElement.TransparencyType", p1); }
	internal static int SoSplitGeometryAction_GetNumObjFound(global::SoSplitGeometryAction* p0) { return KeptValue<int>(p0, "NumObjFound"); }
	internal static int SoSplitGeometryAction_IsDistinguishSplitParts(global::SoSplitGeometryAction* p0) { return KeptValue<int>(p0, "DistinguishSplitParts"); }
	internal static int SoSplitGeometryAction_IsKeepOriginalGeometry(global::SoSplitGeometryAction* p0) { return KeptValue<int>(p0, "KeepOriginalGeometry"); }
	internal static int SoSplitGeometryAction_IsMaintainVertexOrdering(global::SoSplitGeometryAction* p0) { return KeptValue<int>(p0, "MaintainVertexOrdering"); }
	internal static int SoSplitGeometryAction_IsSmartSplitting(global::SoSplitGeometryAction* p0) { return KeptValue<int>(p0, "SmartSplitting"); }
	internal static int SoSplitGeometryAction_IsTraverseAllSoSwitchChildren(global::SoSplitGeometryAction* p0) { return KeptValue<int>(p0, "TraverseAllSoSwitchChildren"); }
	internal static void SoSplitGeometryAction_SetDistinguishSplitParts(global::SoSplitGeometryAction* p0, int p1) { Keep(p0, "DistinguishSplitParts", p1); }
	internal static void SoSplitGeometryAction_SetKeepOriginalGeometry(global::SoSplitGeometryAction* p0, int p1) { Keep(p0, "KeepOriginalGeometry", p1); }
	internal static void SoSplitGeometryAction_SetMaintainVertexOrdering(global::SoSplitGeometryAction* p0, int p1) { Keep(p0, "MaintainVertexOrdering", p1); }
	internal static void SoSplitGeometryAction_SetMaximumDivisionWarning(global::SoSplitGeometryAction* p0, int p1) { Keep(p0, "MaximumDivisionWarning", p1); }
	internal static void SoSplitGeometryAction_SetNumDivisions(global::SoSplitGeometryAction* p0, int p1, int p2, int p3) { KeepArgs(p0, "NumDivisions", p1, p2, p3); }
	internal static void SoSplitGeometryAction_SetNumDivisions(global::SoSplitGeometryAction* p0, int p1, int p2) { KeepArgs(p0, "NumDivisions", p1, p2); }
	internal static void SoSplitGeometryAction_SetSmartSplitting(global::SoSplitGeometryAction* p0, int p1) { Keep(p0, "SmartSplitting", p1); }
	internal static void SoSplitGeometryAction_SetTraverseAllSoSwitchChildren(global::SoSplitGeometryAction* p0, int p1) { Keep(p0, "TraverseAllSoSwitchChildren", p1); }
	internal static float SoStereoElement_getBalanceAdjustment(System.IntPtr p0) { return KeptValue<float>((void*)p0, "SoStereoElement.BalanceAdjustment"); }
	internal static float SoStereoElement_getInterEyeDistance(System.IntPtr p0) { return KeptValue<float>((void*)p0, "SoStereoElement.InterEyeDistance"); }
	internal static bool SoStereoElement_getReversedView(System.IntPtr p0) { return KeptValue<bool>((void*)p0, "SoStereoElement.ReversedView"); }
	internal static float SoStereoElement_getStereoAdjustment(System.IntPtr p0) { return KeptValue<float>((void*)p0, "SoStereoElement.StereoAdjustment"); }
	internal static int SoStereoElement_getStereoMode(System.IntPtr p0) { return KeptValue<int>((void*)p0, "SoStereoElement.Value"); }
	internal static int SoStereoElement_isBalanceAdjustmentNearFrac(System.IntPtr p0) { return KeptValue<int>((void*)p0, "SoStereoElement.NearFrac"); }
	internal static bool SoStereoElement_isStereoAbsoluteAdjustments(System.IntPtr p0) { return KeptValue<int>((void*)p0, "SoStereoElement.StereoAbsoluteAdjustments") != 0; }
	internal static void SoStereoElement_set(System.IntPtr p0, int p1) { Keep((void*)p0, "SoStereoElement.Value", p1); }
	internal static void SoStereoElement_setBalanceAdjustment(System.IntPtr p0, float p1, int p2) { Keep((void*)p0, "SoStereoElement.BalanceAdjustment", p1); Keep((void*)p0, "SoStereoElement.NearFrac", p2); }
	internal static void SoStereoElement_setInterEyeDistance(System.IntPtr p0, float p1) { Keep((void*)p0, "SoStereoElement.InterEyeDistance", p1); }
	internal static void SoStereoElement_setReversedView(System.IntPtr p0, bool p1) { Keep((void*)p0, "SoStereoElement.ReversedView", p1); }
	internal static void SoStereoElement_setStereoAbsoluteAdjustments(System.IntPtr p0, int p1) { Keep((void*)p0, "SoStereoElement.StereoAbsoluteAdjustments", p1); }
	internal static void SoStereoElement_setStereoAdjustment(System.IntPtr p0, float p1) { Keep((void*)p0, "SoStereoElement.StereoAdjustment", p1); }
	/// <summary>
	/// Fixed at 0 here, as are the part and string index below; the toolkit reports the picked
	/// text's own character, part and string index.
	/// </summary>
	internal static int SoTextDetail_getCharacterIndex(void* p0) { return 0; }
	internal static int SoTextDetail_getPart(void* p0) { return 0; }
	internal static int SoTextDetail_getStringIndex(void* p0) { return 0; }
	internal static int SoTextOutlineEnabledElement_Get(global::SoState* p0) { return KeptValue<int>(p0, "SoTextOutlineEnabledElement.Value"); }
	internal static void SoTextOutlineEnabledElement_Set(global::SoState* p0, int p1) { Keep(p0, "SoTextOutlineEnabledElement.Value", p1); }
	/// <summary>
	/// The point, normal and int arguments are ignored, so the same kept 16 bytes come back every
	/// time, whereas the toolkit's result depends on them; SoTextureCoordinateElement_get below
	/// behaves the same way.
	/// </summary>
	internal static global::SbVec4f* SoTextureCoordinate3Element_get(global::SoTextureCoordinate3Element* p0, global::SbVec3f* p1, global::SbVec3f* p2, int p3) { return (global::SbVec4f*)KeptBytes(p0, "Value", 16); }
	internal static void SoTextureCoordinate3Element_set3(global::SoState* p0, global::SoNode* p1, int p2, global::SbVec3f* p3, int p4) { KeepArgs(p0, "SoTextureCoordinate3Element.3", p2, Bytes(p3, 12), p4); Keep(p0, "SoTextureCoordinate3Element.Type", 1); }
	internal static void SoTextureCoordinate3Element_set4(global::SoState* p0, global::SoNode* p1, int p2, global::SbVec4f* p3, int p4) { KeepArgs(p0, "SoTextureCoordinate3Element.4", p2, Bytes(p3, 16), p4); Keep(p0, "SoTextureCoordinate3Element.Type", 1); }
	internal static int SoTextureCoordinateBindingElement_Get(global::_SoState* p0, int p1) { return KeptValue<int>(p0, "SoTextureCoordinateBindingElement.Value"); }
	internal static void SoTextureCoordinateBindingElement_Set(global::_SoState* p0, int p1) { Keep(p0, "SoTextureCoordinateBindingElement.Value", p1); }
	internal static void SoTextureCoordinateBindingElement_SetForNode(global::_SoState* p0, global::_SoNode* p1, int p2) { KeepArgs(p0, "SoTextureCoordinateBindingElement.Value", p2); }
	internal static global::SbVec4f* SoTextureCoordinateElement_get(global::SoTextureCoordinateElement* p0, global::SbVec3f* p1, global::SbVec3f* p2, int p3) { return (global::SbVec4f*)KeptBytes(p0, "Value", 16); }
	internal static void SoTextureCoordinateElement_set2(global::SoState* p0, global::SoNode* p1, int p2, global::SbVec2f* p3, int p4) { KeepArgs(p0, "SoTextureCoordinateElement.2", p2, Bytes(p3, 8), p4); Keep(p0, "SoTextureCoordinateElement.Type", 1); }
	internal static void SoTextureCoordinateElement_set4(global::SoState* p0, global::SoNode* p1, int p2, global::SbVec4f* p3, int p4) { KeepArgs(p0, "SoTextureCoordinateElement.4", p2, Bytes(p3, 16), p4); Keep(p0, "SoTextureCoordinateElement.Type", 1); }
	/// <summary>
	/// Returns null and writes none of the output pointers in this stub, whereas the toolkit hands
	/// back the current 3D texture image and fills in its size, components and other settings.
	/// </summary>
	internal static byte* SoTextureImage3Element_get(global::SoState* p0, global::SbVec3s* p1, int* p2, int* p3, int* p4, int* p5, int* p6, global::SbColor* p7, int p8) { return null; }
	// a texture image is kept per unit (unit -1: the active texture unit); Get writes it out from its offsets in what Set kept
	private static string TextureImage(global::SoState* p0, int unit) { return "SoTextureImageElement.Value" + (unit < 0 ? KeptValue<int>(p0, "SoTextureUnitElement.ActiveTextureUnit") : unit); }
	internal static void* SoTextureImageElement_get(global::SoState* p0, global::SbVec2s* p1, int* p2, int* p3, int p4, int* p5, int* p6, int* p7, global::SbColor* p8, int p9)
	{
		string image = TextureImage(p0, p9);
		uint buffer;
		KeptTo(p0, image, p1, 0, 4);
		KeptTo(p0, image, p2, 4, 4);
		KeptTo(p0, image, &buffer, 8, 4);
		KeptTo(p0, image, p3, 12, 4);
		KeptTo(p0, image, p5, 24, 4);
		KeptTo(p0, image, p6, 28, 4);
		KeptTo(p0, image, p7, 36, 4);
		KeptTo(p0, image, p8, 40, 12);
		return (void*)buffer;
	}
	internal static void SoTextureImageElement_set(global::SoState* p0, global::SoNode* p1, global::SbVec2s* p2, int p3, void* p4, int p5, int p6, global::SoRenderToTextureProperty* p7, int p8, int p9, int p10, int p11, global::SbColor* p12, float p13, int p14, global::SbVec4f* p15, int p16, int p17, int p18, int p19) { KeepArgs(p0, TextureImage(p0, p19), Bytes(p2, 4), p3, Ptr(p4), p5, p6, Ptr(p7), p8, p9, p10, p11, Bytes(p12, 12), p13, p14, Bytes(p15, 16), p16, p17, p18, p19); }
	internal static int SoTextureOverrideElement_GetImageOverride(global::SoState* p0) { return KeptValue<int>(p0, "SoTextureOverrideElement.ImageOverride"); }
	internal static int SoTextureOverrideElement_GetQualityOverride(global::SoState* p0) { return KeptValue<int>(p0, "SoTextureOverrideElement.QualityOverride"); }
	internal static void SoTextureOverrideElement_SetImageOverride(global::SoState* p0, int p1) { Keep(p0, "SoTextureOverrideElement.ImageOverride", p1); }
	internal static void SoTextureOverrideElement_SetQualityOverride(global::SoState* p0, int p1) { Keep(p0, "SoTextureOverrideElement.QualityOverride", p1); }
	internal static void SoTimeHintsElement_Set_(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2) { KeepArgs(null, "SoTimeHintsElement.Value", p0, p1, p2); }
	internal static bool SoToU3DAction_CloseFile(global::SoToU3DAction* p0) { return false; }
	internal static void SoUniformGridClippingElement_set_SO_STATE__SO_NODE(global::SoState* p0, global::SoNode* p1) { Keep(p0, "SoUniformGridClippingElement.SO_STATE__SO_NODE", (global::System.IntPtr)p1); }
	/// <summary>
	/// Adds nothing in this stub, so no shader parameter is recorded for the state; the toolkit
	/// adds it to the state's element.
	/// </summary>
	internal static void SoUniformShaderParameterElement_Add(global::_SoState* p0, global::_SoShaderParameter* p1, global::_SoMFNode* p2) { }
	internal static int SoUnitsElement_get(global::SoState* p0) { return KeptValue<int>(p0, "SoUnitsElement.Value"); }
	internal static void SoUnitsElement_set__SWIG_0(global::SoState* p0, int p1) { Keep(p0, "SoUnitsElement.Value", p1); }
	internal static void SoUnitsElement_set__SWIG_3(global::SoState* p0, global::SoNode* p1, int p2) { Keep(p0, "SoUnitsElement.Value", p2); }
	internal static int SoVectorizeAction_getHLHSRMode(global::SoVectorizeAction* p0) { return KeptValue<int>(p0, "HLHSRMode"); }
	internal static int SoVectorizeAction_getHLHSRRasterCaching(global::SoVectorizeAction* p0) { return KeptValue<int>(p0, "HLHSRRasterCaching"); }
	internal static float SoVectorizeAction_getHLHSRRasterQuality(global::SoVectorizeAction* p0) { return KeptValue<float>(p0, "HLHSRRasterQuality"); }
	internal static float SoVectorizeAction_getLineOffset(global::SoVectorizeAction* p0) { return KeptValue<float>(p0, "LineOffset"); }
	internal static float SoVectorizeAction_getMarkerOffset(global::SoVectorizeAction* p0) { return KeptValue<float>(p0, "MarkerOffset"); }
	internal static float SoVectorizeAction_getPolygonOffset(global::SoVectorizeAction* p0) { return KeptValue<float>(p0, "PolygonOffset"); }
	internal static int SoVectorizeAction_getShadeModel(global::SoVectorizeAction* p0) { return KeptValue<int>(p0, "ShadeModel"); }
	internal static int SoVectorizeAction_isLightingEnabled(global::SoVectorizeAction* p0) { return KeptValue<int>(p0, "Lighting"); }
	internal static void SoVectorizeAction_setHLHSRRasterCaching(global::SoVectorizeAction* p0, int p1) { Keep(p0, "HLHSRRasterCaching", p1); }
	internal static void SoVectorizeAction_setHLHSRRasterQuality(global::SoVectorizeAction* p0, float p1) { Keep(p0, "HLHSRRasterQuality", p1); }
	internal static void SoVectorizeAction_setLineOffset(global::SoVectorizeAction* p0, float p1) { Keep(p0, "LineOffset", p1); }
	internal static void SoVectorizeAction_setMarkerOffset(global::SoVectorizeAction* p0, float p1) { Keep(p0, "MarkerOffset", p1); }
	internal static void SoVectorizeAction_setPolygonOffset(global::SoVectorizeAction* p0, float p1) { Keep(p0, "PolygonOffset", p1); }
	internal static void SoVectorizeAction_setShadeModel(global::SoVectorizeAction* p0, int p1) { Keep(p0, "ShadeModel", p1); }
	internal static global::SoGDIVectorOutput* SoVectorizeGDIAction_GetGDIVectorOutput(global::SoVectorizeGDIAction* p0) { return (global::SoGDIVectorOutput*)KeptPtr(p0, "GDIVectorOutput"); }
	internal static global::SoPSVectorOutput* SoVectorizePSAction_getPSVectorOutput(global::SoVectorizePSAction* p0) { return (global::SoPSVectorOutput*)KeptPtr(p0, "PSVectorOutput"); }
	internal static void* SoViewportRegionElement_get(global::SoState* p0) { return (void*)KeptBytes(p0, "SoViewportRegionElement.Value", 48); }
	internal static global::module1.SoOutput* SoWriteAction_getOutput(global::module1.SoWriteAction* p0) { return (global::module1.SoOutput*)KeptPtr(p0, "Output"); }
	/// <summary>
	/// This and the two write functions below write nothing to the action's output in this stub,
	/// unlike the toolkit, which writes the proto definitions.
	/// </summary>
	internal static void SoWriteAction_writeAllPROTO(global::module1.SoWriteAction* p0) { }
	internal static void SoWriteAction_writeEXTERNPROTO(global::module1.SoWriteAction* p0, global::module1.SoVRMLEXTERNPROTODef* p1) { }
	internal static void SoWriteAction_writePROTO(global::module1.SoWriteAction* p0, global::module1.SoVRMLPROTODef* p1) { }
	internal static void* aepy(global::SoVectorizeHPGLAction* p0) { return (void*)KeptPtr(p0, "HPGLVectorOutput"); }
	internal static float aewz(global::SoBevelPropertyElement* p0) { return KeptValue<float>(p0, "Angle"); }
	internal static float aexa(global::SoBevelPropertyElement* p0) { return KeptValue<float>(p0, "Radius"); }
	internal static int aexb(global::SoBevelPropertyElement* p0) { return KeptValue<int>(p0, "AbsoluteRadius"); }
	internal static int aexc(global::SoBevelPropertyElement* p0) { return KeptValue<int>(p0, "Enabled"); }
	internal static int aexd(global::SoBevelPropertyElement* p0) { return KeptValue<int>(p0, "CoplanarTest"); }
	internal static int aexe(global::SoBevelPropertyElement* p0) { return KeptValue<int>(p0, "DuplicateTest"); }
	internal static int aexf(global::SoBevelPropertyElement* p0) { return KeptValue<int>(p0, "OrderingTest"); }
	internal static int aexg(global::SoBevelPropertyElement* p0) { return KeptValue<int>(p0, "TestsToDoBeforeBevel"); }
	internal static int aexh(global::SoBevelPropertyElement* p0) { return KeptValue<int>(p0, "OutputVRML"); }
	internal static void aexi(global::SoState* p0, global::SoNode* p1, float p2) { KeepArgs(p0, "SoBevelPropertyElement.Angle", p2); }
	internal static void aexj(global::SoState* p0, global::SoNode* p1, float p2) { KeepArgs(p0, "SoBevelPropertyElement.Radius", p2); }
	internal static void aexk(global::SoState* p0, global::SoNode* p1, float p2) { KeepArgs(p0, "SoBevelPropertyElement.AbsoluteRadius", p2); }
	internal static void aexl(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoBevelPropertyElement.Tests", p2); }
	internal static void aexm(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoBevelPropertyElement.VRMLOutput", p2); }
	internal static void aexn(global::SoState* p0, global::SoNode* p1, int p2, int p3, int p4, int p5, int p6) { KeepArgs(p0, "SoBumpMappingPropertyElement.Value", p2, p3, p4, p5, p6); }
	internal static void aexs(global::SoState* p0, global::SoCache* p1) { Keep(p0, "SoCacheElement.Value", (global::System.IntPtr)p1); }
	internal static int aext(global::SoState* p0) { return 0; }
	internal static void aexu(global::SoState* p0) { }
	internal static void aexv(global::SoState* p0) { }
	internal static int aexy(global::SoClipPlaneElement* p0) { return KeptValue<int>(p0, "Num"); }
	internal static int aeyt(global::SoCoordinateElement* p0) { return KeptValue<int>(p0, "Num"); }
	internal static int aeyu(global::SoCoordinateElement* p0) { return KeptValue<int>(p0, "3D"); }
	internal static global::SbVec3f* aeyz(global::SoCoordinateElement* p0, int p1) { return (global::SbVec3f*)KeptBytes(p0, "Coordinate3", 12); }
	internal static global::SbVec4f* aeza(global::SoCoordinateElement* p0, int p1) { return (global::SbVec4f*)KeptBytes(p0, "Coordinate4", 16); }
	internal static void aezd(global::SoState* p0, float p1) { Keep(p0, "SoDecimationPercentageElement.Value", p1); }
	internal static void aezd(global::SoState* p0, global::SoNode* p1, float p2) { KeepArgs(p0, "SoDecimationPercentageElement.Value", p2); }
	internal static float aeze(global::SoState* p0) { return KeptValue<float>(p0, "SoDecimationPercentageElement.Value"); }
	internal static float aezf() { return KeptValue<float>(null, "SoDecimationPercentageElement.Default"); }
	internal static void aezj(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoDrawStyleElement.Value", p2); }
	internal static int aezk(global::SoState* p0) { return KeptValue<int>(p0, "SoDrawStyleElement.Value"); }
	internal static void aezl(global::SoState* p0, int p1) { Keep(p0, "SoDrawStyleElement.Value", p1); }
	internal static float aezv(global::SoState* p0) { return KeptValue<float>(p0, "SoEnvironmentElement.AmbientIntensity"); }
	internal static sbyte* afac(global::SoState* p0) { return KeptString(p0, "SoFontNameElement.Value"); }
	internal static void afae(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoFontRenderStyleElement.Value", p2); }
	internal static int afaf(global::SoState* p0) { return KeptValue<int>(p0, "SoFontRenderStyleElement.Value"); }
	internal static void afag(global::SoState* p0, int p1) { Keep(p0, "SoFontRenderStyleElement.Value", p1); }
	internal static int afah() { return KeptValue<int>(null, "SoFontRenderStyleElement.Default"); }
	internal static void afal(global::SoState* p0, int p1, int p2, int p3) { KeepArgs(p0, "SoFullSceneAntialiasingElement.Value", p1, p2, p3); }
	internal static void afbc(global::SoState* p0, bool p1) { Keep(p0, "SoInteractionElement.Interacting", p1); }
	internal static bool afbd(global::SoState* p0) { return KeptValue<bool>(p0, "SoInteractionElement.Interacting"); }
	internal static int afbe(global::SoLazyElement* p0) { return KeptValue<int>(p0, "NumDiffuse"); }
	internal static int afbf(global::SoLazyElement* p0) { return KeptValue<int>(p0, "NumTransparencies"); }
	internal static int afbg(global::SoLazyElement* p0) { return KeptValue<int>(p0, "NumColorIndices"); }
	internal static int afbh(global::SoLazyElement* p0) { return KeptValue<int>(p0, "Packed"); }
	internal static void afbu(global::SoState* p0, float p1) { Keep(p0, "SoLazyElement.Shininess", p1); }
	internal static void afbv(global::SoState* p0, int p1) { Keep(p0, "SoLazyElement.ColorMaterial", p1); }
	internal static void afbw(global::SoState* p0, int p1) { Keep(p0, "SoLazyElement.Blending", p1); }
	internal static void afbx(global::SoState* p0, int p1) { Keep(p0, "SoLazyElement.LightModel", p1); }
	internal static void* afby(global::SoState* p0, int p1) { return KeptBytes(p0, "SoLazyElement.Diffuse", 12); }
	internal static float afbz(global::SoState* p0, int p1) { return 0; }
	internal static void* afca(global::SoState* p0) { return (void*)KeptPtr(p0, "SoLazyElement.PackedColors"); }
	internal static void* afcb(global::SoState* p0) { return (void*)KeptPtr(p0, "SoLazyElement.ColorIndices"); }
	internal static int afcc(global::SoState* p0, int p1) { return 0; }
	internal static void* afcd(global::SoState* p0) { return (void*)KeptBytes(p0, "SoLazyElement.Ambient", 12); }
	internal static void* afce(global::SoState* p0) { return (void*)KeptBytes(p0, "SoLazyElement.Emissive", 12); }
	internal static void* afcf(global::SoState* p0) { return (void*)KeptBytes(p0, "SoLazyElement.Specular", 12); }
	internal static float afcg(global::SoState* p0) { return KeptValue<float>(p0, "SoLazyElement.Shininess"); }
	internal static int afch(global::SoState* p0) { return KeptValue<int>(p0, "SoLazyElement.ColorMaterial"); }
	internal static int afci(global::SoState* p0) { return KeptValue<int>(p0, "SoLazyElement.Blending"); }
	internal static int afcj(global::SoState* p0) { return KeptValue<int>(p0, "SoLazyElement.LightModel"); }
	internal static int afck(global::SoLazyElement* p0) { return KeptValue<int>(p0, "Transparent"); }
	internal static uint afcl() { return KeptValue<uint>(null, "SoLazyElement.DefaultPackedInternal"); }
	internal static void afct(global::SoState* p0, int p1) { Keep(p0, "SoLightModelElement.Value", p1); }
	internal static void afcu(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoLightModelElement.Value", p2); }
	internal static int afcv(global::SoState* p0) { return KeptValue<int>(p0, "SoLightModelElement.Value"); }
	internal static void afda(global::SoState* p0) { }
	internal static void afdi(global::SoState* p0) { }
	internal static global::SbMatrix* afdj(global::SoState* p0) { return (global::SbMatrix*)KeptBytes(p0, "SoLocalBBoxMatrixElement.Value", 64); }
	internal static void afdo(global::SoState* p0, int p1) { Keep(p0, "SoMaterialBindingElement.Value", p1); }
	internal static void afdp(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoMaterialBindingElement.Value", p2); }
	internal static int afdq(global::SoState* p0) { return KeptValue<int>(p0, "SoMaterialBindingElement.Value"); }
	internal static void afew(global::SoState* p0, int p1) { Keep(p0, "SoNormalBindingElement.Value", p1); }
	internal static void afex(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoNormalBindingElement.Value", p2); }
	internal static int afey(global::SoState* p0) { return KeptValue<int>(p0, "SoNormalBindingElement.Value"); }
	internal static int affg(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.AmbientColorOverride"); }
	internal static int affh(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.ColorIndexOverride"); }
	internal static int affi(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.ComplexityOverride"); }
	internal static int affj(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.ComplexityTypeOverride"); }
	internal static int affk(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.CreaseAngleOverride"); }
	internal static int affl(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.DiffuseColorOverride"); }
	internal static int affm(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.DrawStyleOverride"); }
	internal static int affn(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.EmissiveColorOverride"); }
	internal static int affo(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.FontNameOverride"); }
	internal static int affp(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.FontSizeOverride"); }
	internal static int affq(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.FontRenderStyleOverride"); }
	internal static int affr(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.LightModelOverride"); }
	internal static int affs(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.LinePatternOverride"); }
	internal static int afft(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.LineWidthOverride"); }
	internal static int affu(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.MaterialBindingOverride"); }
	internal static int affv(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.PointSizeOverride"); }
	internal static int affw(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.PickStyleOverride"); }
	internal static int affx(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.ShapeHintsOverride"); }
	internal static int affy(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.ShininessOverride"); }
	internal static int affz(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.SpecularColorOverride"); }
	internal static int afga(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.TransparencyOverride"); }
	internal static int afgb(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.TransparencyTypeOverride"); }
	internal static int afgc(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.EnvironmentOverride"); }
	internal static int afgd(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.PolygonOffsetOverride"); }
	internal static int afge(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.PatternOverride"); }
	internal static int afgf(global::SoState* p0) { return KeptValue<int>(p0, "SoOverrideElement.FullSceneAntialiasingOverride"); }
	internal static void afgg(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.AmbientColorOverride", p2); }
	internal static void afgh(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.ColorIndexOverride", p2); }
	internal static void afgi(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.ComplexityOverride", p2); }
	internal static void afgj(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.ComplexityTypeOverride", p2); }
	internal static void afgk(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.CreaseAngleOverride", p2); }
	internal static void afgl(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.DrawStyleOverride", p2); }
	internal static void afgm(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.EmissiveColorOverride", p2); }
	internal static void afgn(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.FontNameOverride", p2); }
	internal static void afgo(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.FontSizeOverride", p2); }
	internal static void afgp(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.FontRenderStyleOverride", p2); }
	internal static void afgq(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.LightModelOverride", p2); }
	internal static void afgr(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.LinePatternOverride", p2); }
	internal static void afgs(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.LineWidthOverride", p2); }
	internal static void afgt(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.PickStyleOverride", p2); }
	internal static void afgu(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.PointSizeOverride", p2); }
	internal static void afgv(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.ShapeHintsOverride", p2); }
	internal static void afgw(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.ShininessOverride", p2); }
	internal static void afgx(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.SpecularColorOverride", p2); }
	internal static void afgy(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.TransparencyTypeOverride", p2); }
	internal static void afgz(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.EnvironmentOverride", p2); }
	internal static void afha(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.PolygonOffsetOverride", p2); }
	internal static void afhb(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.PatternOverride", p2); }
	internal static void afhc(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.FullSceneAntialiasingOverride", p2); }
	internal static void afhd(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.DiffuseColorOverride", p2); }
	internal static void afhe(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.MaterialBindingOverride", p2); }
	internal static void afhf(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoOverrideElement.TransparencyOverride", p2); }
	internal static global::SbViewVolume* afhk(global::SoState* p0) { return (global::SbViewVolume*)KeptBytes(p0, "SoPickRayElement.Value", 128); }
	internal static void afhl(global::SoState* p0, int p1) { Keep(p0, "SoPickStyleElement.Value", p1); }
	internal static void afhm(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoPickStyleElement.Value", p2); }
	internal static int afhn(global::SoState* p0) { return KeptValue<int>(p0, "SoPickStyleElement.Value"); }
	internal static void afho(global::SoState* p0, float p1) { Keep(p0, "SoPointSizeElement.Value", p1); }
	internal static void afho(global::SoState* p0, global::SoNode* p1, float p2) { KeepArgs(p0, "SoPointSizeElement.Value", p2); }
	internal static float afhp(global::SoState* p0) { return KeptValue<float>(p0, "SoPointSizeElement.Value"); }
	internal static void afhq(global::SoState* p0, global::SoNode* p1, float p2, float p3, int p4, int p5) { KeepArgs(p0, "SoPolygonOffsetElement.Value", p2, p3, p4, p5); }
	internal static void afij(global::SoState* p0, global::SoNode* p1, int p2, int p3, int p4) { KeepArgs(p0, "SoShapeHintsElement.Value", p2, p3, p4); }
	internal static void afik(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoShapeHintsElement.Value", p2); }
	internal static void afil(global::SoState* p0, int p1) { Keep(p0, "SoShapeHintsElement.VBOUsed", p1); }
	internal static void afil(global::SoState* p0, global::SoNode* p1, int p2) { Keep(p0, "SoShapeHintsElement.VBOUsed", p2); }
	internal static void afim(global::SoState* p0, int p1) { Keep(p0, "SoShapeHintsElement.Value", p1); }
	internal static void afin(global::SoState* p0, int p1, int p2, int p3) { KeepArgs(p0, "SoShapeHintsElement.Value", p1, p2, p3); }
	internal static int afiq(global::SoState* p0) { return KeptValue<int>(p0, "SoShapeHintsElement.VBOUsed"); }
	internal static int afir() { return KeptValue<int>(null, "SoShapeHintsElement.DefaultVertexOrdering"); }
	internal static int afis() { return KeptValue<int>(null, "SoShapeHintsElement.DefaultShapeType"); }
	internal static int afit() { return KeptValue<int>(null, "SoShapeHintsElement.DefaultFaceType"); }
	internal static int afiu() { return KeptValue<int>(null, "SoShapeHintsElement.DefaultWindingType"); }
	internal static int afiv() { return KeptValue<int>(null, "SoShapeHintsElement.DefaultVBOUsage"); }
	internal static void afjz(global::SoState* p0, int p1) { Keep(p0, "SoSwitchElement.Value", p1); }
	internal static void afjz(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoSwitchElement.Value", p2); }
	internal static int afka(global::SoState* p0) { return KeptValue<int>(p0, "SoSwitchElement.Value"); }
	internal static void afkb(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoTextAlignmentHElement.Value", p2); }
	internal static int afkc(global::SoState* p0) { return KeptValue<int>(p0, "SoTextAlignmentHElement.Value"); }
	internal static void afkd(global::SoState* p0, int p1) { Keep(p0, "SoTextAlignmentHElement.Value", p1); }
	internal static int afke() { return KeptValue<int>(null, "SoTextAlignmentHElement.Default"); }
	internal static void afkf(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoTextAlignmentVElement.Value", p2); }
	internal static int afkg(global::SoState* p0) { return KeptValue<int>(p0, "SoTextAlignmentVElement.Value"); }
	internal static void afkh(global::SoState* p0, int p1) { Keep(p0, "SoTextAlignmentVElement.Value", p1); }
	internal static int afki() { return KeptValue<int>(null, "SoTextAlignmentVElement.Default"); }
	internal static void afkj(global::SoState* p0, int p1) { Keep(p0, "SoTextKerningElement.Value", p1); }
	internal static int afkk(global::SoState* p0) { return KeptValue<int>(p0, "SoTextKerningElement.Value"); }
	internal static void afkl(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoTextOrientationElement.Value", p2); }
	internal static int afkm(global::SoState* p0) { return KeptValue<int>(p0, "SoTextOrientationElement.Value"); }
	internal static void afkn(global::SoState* p0, int p1) { Keep(p0, "SoTextOrientationElement.Value", p1); }
	internal static int afko() { return KeptValue<int>(null, "SoTextOrientationElement.Default"); }
	internal static void afks(global::SoState* p0, global::SoNode* p1) { Keep(p0, "SoTextureCoordinate3Element.Default", (global::System.IntPtr)p1); }
	internal static int afkv(global::SoState* p0, int p1) { return KeptValue<int>(p0, "SoTextureCoordinate3Element.Type"); }
	internal static int afky(global::SoTextureCoordinate3Element* p0, int p1) { return 0; }
	internal static int afkz(global::SoTextureCoordinate3Element* p0, int p1) { return 0; }
	internal static int afla(global::SoTextureCoordinate3Element* p0, int p1) { return 0; }
	internal static global::SbVec3f* aflb(global::SoTextureCoordinate3Element* p0, int p1, int p2) { return (global::SbVec3f*)KeptBytes(p0, "Coordinate3", 12); }
	internal static global::SbVec4f* aflc(global::SoTextureCoordinate3Element* p0, int p1, int p2) { return (global::SbVec4f*)KeptBytes(p0, "Coordinate4", 16); }
	internal static void aflg(global::SoState* p0, global::SoNode* p1) { Keep(p0, "SoTextureCoordinateElement.Default", (global::System.IntPtr)p1); }
	internal static int aflj(global::SoState* p0, int p1) { return KeptValue<int>(p0, "SoTextureCoordinateElement.Type"); }
	internal static int aflm(global::SoTextureCoordinateElement* p0, int p1) { return 0; }
	internal static int afln(global::SoTextureCoordinateElement* p0, int p1) { return 0; }
	internal static int aflo(global::SoTextureCoordinateElement* p0, int p1) { return 0; }
	internal static global::SbVec2f* aflp(global::SoTextureCoordinateElement* p0, int p1, int p2) { return (global::SbVec2f*)KeptBytes(p0, "Coordinate2", 8); }
	internal static global::SbVec4f* aflq(global::SoTextureCoordinateElement* p0, int p1, int p2) { return (global::SbVec4f*)KeptBytes(p0, "Coordinate4", 16); }
	internal static int aflt(global::SoState* p0, int p1) { return 0; }
	internal static int aflz(global::SoState* p0, int p1) { int hasTransparency; KeptTo(p0, TextureImage(p0, p1), &hasTransparency, 84, 4); return hasTransparency; }
	internal static void afmb(global::SoState* p0, global::SoNode* p1) { }
	internal static void* afmg(global::SoState* p0, int p1) { return KeptBytes(p0, "SoTextureMatrixElement.Value", 64); }
	internal static void afmo(global::SoState* p0, float p1) { Keep(p0, "SoTextureQualityElement.Value", p1); }
	internal static float afmp(global::SoState* p0) { return KeptValue<float>(p0, "SoTextureQualityElement.Value"); }
	internal static float afmq() { return KeptValue<float>(null, "SoTextureQualityElement.Default"); }
	internal static void afmr(global::SoState* p0, int p1) { Keep(p0, "SoTextureSendingEnabledElement.Value", p1); }
	internal static int afms(global::SoState* p0) { return KeptValue<int>(p0, "SoTextureSendingEnabledElement.Value"); }
	internal static void afmu(global::SoState* p0, global::SoNode* p1) { Keep(p0, "SoTextureTransformElement.Value", (global::System.IntPtr)p1); }
	internal static void afmw(global::SoState* p0, global::SoNode* p1, int p2, int p3) { Keep(p0, "SoTextureUnitElement.ActiveTextureUnit", p2); Keep(p0, "SoTextureUnitElement.ActiveMappingMethod", p3); Keep(p0, "SoTextureUnitElement.ImageMapping", p3 == 1 ? 1 : 0); Keep(p0, "SoTextureUnitElement.BumpMapping", p3 == 0 ? 1 : 0); }
	internal static int afmx(global::SoState* p0, int p1) { return 0; }
	internal static int afmy(global::SoState* p0) { return KeptValue<int>(p0, "SoTextureUnitElement.ActiveTextureUnit"); }
	internal static int afmz(global::SoState* p0) { return KeptValue<int>(p0, "SoTextureUnitElement.ActiveMappingMethod"); }
	internal static int afna() { return KeptValue<int>(null, "SoTextureUnitElement.MaxTextureUnit"); }
	internal static int afnb(global::SoState* p0) { return 0; }
	internal static int afnc(global::SoState* p0) { return KeptValue<int>(p0, "SoTextureUnitElement.ImageMapping"); }
	internal static int afnd(global::SoState* p0) { return KeptValue<int>(p0, "SoTextureUnitElement.BumpMapping"); }
	internal static void afne(global::SoState* p0, global::SoNode* p1, int p2) { KeepArgs(p0, "SoTransparencyTypeElement.Value", p2); }
	internal static void afnf(global::SoState* p0, int p1) { Keep(p0, "SoTransparencyTypeElement.Value", p1); }
	internal static int afng(global::SoState* p0) { return KeptValue<int>(p0, "SoTransparencyTypeElement.Value"); }
	internal static int afnh() { return KeptValue<int>(null, "SoTransparencyTypeElement.Default"); }
	internal static int afno(global::SoVertexFlagElement* p0) { return KeptValue<int>(p0, "NumMarked"); }
	internal static int afnp(global::SoVertexFlagElement* p0) { return KeptValue<int>(p0, "NumUnmarked"); }
	internal static void* afnq(global::SoVertexFlagElement* p0) { return (void*)KeptPtr(p0, "Marked"); }
	internal static void* afnr(global::SoVertexFlagElement* p0) { return (void*)KeptPtr(p0, "Unmarked"); }
	internal static void afns(global::SoState* p0, global::SoNode* p1) { }
	internal static void afnv(global::SoState* p0, global::SoVertexShaderParameter* p1) { KeptAdd(p0, "SoVertexShaderParameterElement.VertexAttribs", p1); }
	internal static global::SoNodeList* afnw(global::SoState* p0) { return (global::SoNodeList*)KeptPList(p0, "SoVertexShaderParameterElement.VertexAttribs"); }
	internal static void* afny(global::SoState* p0) { return (void*)KeptBytes(p0, "SoViewingMatrixElement.Value", 64); }
	internal static global::SbViewVolume* afoc(global::SoState* p0) { return (global::SbViewVolume*)KeptBytes(p0, "SoViewVolumeElement.Value", 128); }
	internal static global::SbVec3f* afzl(global::SoPickedPoint* p0) { return (global::SbVec3f*)KeptBytes(p0, "Point", 12); }
	internal static global::SbVec3f* afzm(global::SoPickedPoint* p0) { return (global::SbVec3f*)KeptBytes(p0, "Normal", 12); }
	internal static global::SbVec4f* afzn(global::SoPickedPoint* p0) { return (global::SbVec4f*)KeptBytes(p0, "TextureCoords", 16); }
	internal static int afzo(global::SoPickedPoint* p0) { return KeptValue<int>(p0, "MaterialIndex"); }
	internal static int afzq(global::SoPickedPoint* p0) { return KeptValue<int>(p0, "OnGeometry"); }
	internal static global::SoPickedPoint* afzr(global::SoPickedPoint* p0, global::SoPickedPoint* p1) { return (global::SoPickedPoint*)NewObject(); }
	internal static global::SoPickedPoint* afzr(global::SoPickedPoint* p0) { return (global::SoPickedPoint*)NewObject(); }
	internal static global::SoPickedPoint* afzs(global::SoPickedPoint* p0) { return (global::SoPickedPoint*)NewCopy(p0); }
	internal static void agbx(global::SoState* p0) { }
	internal static void agcc(global::SoState* p0) { }
	internal static int agem(global::SoLineDetail* p0) { return KeptValue<int>(p0, "LineIndex"); }
	internal static int agen(global::SoLineDetail* p0) { return KeptValue<int>(p0, "PartIndex"); }
	internal static sbyte* ager(global::SoNodeKitDetail* p0) { return KeptString(p0, "PartName"); }
	internal static int aget(global::SoPointDetail* p0) { return KeptValue<int>(p0, "CoordinateIndex"); }
	internal static int ageu(global::SoPointDetail* p0) { return KeptValue<int>(p0, "MaterialIndex"); }
	internal static int agev(global::SoPointDetail* p0) { return KeptValue<int>(p0, "NormalIndex"); }
	internal static int agew(global::SoPointDetail* p0) { return KeptValue<int>(p0, "TextureCoordIndex"); }
	internal static global::SoState* aijo(global::SoAction* p0) { return (global::SoState*)KeptPtr(p0, "State"); }
	internal static void aijq(global::SoBevelAction* p0, float p1) { Keep(p0, "Angle", p1); }
	internal static float aijr(global::SoBevelAction* p0) { return KeptValue<float>(p0, "Angle"); }
	internal static void aijs(global::SoBevelAction* p0, float p1) { Keep(p0, "Radius", p1); }
	internal static float aijt(global::SoBevelAction* p0) { return KeptValue<float>(p0, "Radius"); }
	internal static void aiju(global::SoBevelAction* p0, int p1) { Keep(p0, "AbsoluteRadius", p1); }
	internal static int aijv(global::SoBevelAction* p0) { return KeptValue<int>(p0, "AbsoluteRadius"); }
	internal static int aijw(global::SoBevelAction* p0) { return KeptValue<int>(p0, "OutputVRML"); }
	internal static void aijx(global::SoBevelAction* p0, int p1) { Keep(p0, "OutputVRML", p1); }
	internal static int aijy(global::SoBevelAction* p0) { return KeptValue<int>(p0, "CoplanarTest"); }
	internal static int aijz(global::SoBevelAction* p0) { return KeptValue<int>(p0, "DuplicateTest"); }
	internal static int aika(global::SoBevelAction* p0) { return KeptValue<int>(p0, "OrderingTest"); }
	internal static void aikb(global::SoBevelAction* p0, int p1) { Keep(p0, "CoplanarTest", p1); }
	internal static void aikc(global::SoBevelAction* p0, int p1) { Keep(p0, "DuplicateTest", p1); }
	internal static void aikd(global::SoBevelAction* p0, int p1) { Keep(p0, "OrderingTest", p1); }
	internal static int aikf(global::SoBoxHighlightRenderAction* p0) { return KeptValue<int>(p0, "Visible"); }
	internal static void aikh(global::SoBoxHighlightRenderAction* p0, int p1) { Keep(p0, "Visible", p1); }
	internal static global::SbColor* aikj(global::SoBoxHighlightRenderAction* p0) { return (global::SbColor*)KeptBytes(p0, "Color", 12); }
	internal static void aikk(global::SoBoxHighlightRenderAction* p0, ushort p1) { Keep(p0, "LinePattern", p1); }
	internal static ushort aikl(global::SoBoxHighlightRenderAction* p0) { return KeptValue<ushort>(p0, "LinePattern"); }
	internal static void aikm(global::SoBoxHighlightRenderAction* p0, float p1) { Keep(p0, "LineWidth", p1); }
	internal static float aikn(global::SoBoxHighlightRenderAction* p0) { return KeptValue<float>(p0, "LineWidth"); }
	internal static void aimx(global::SoDistributeAction* p0, int p1) { Keep(p0, "DistributeMethod", p1); }
	internal static int aimy(global::SoDistributeAction* p0) { return KeptValue<int>(p0, "DistributeMethod"); }
	internal static int ainu(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "TriangleCount"); }
	internal static int ainv(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "LineCount"); }
	internal static int ainw(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "PointCount"); }
	internal static int ainx(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "TextCount"); }
	internal static int ainy(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "ImageCount"); }
	internal static int ainz(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "DecimationType"); }
	internal static float aioa(global::SoGetPrimitiveCountAction* p0) { return KeptValue<float>(p0, "DecimationPercentage"); }
	internal static void aiob(global::SoGetPrimitiveCountAction* p0, int p1) { Keep(p0, "Count3DTextAsTriangles", p1); }
	internal static int aioc(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "Count3DTextAsTriangles"); }
	internal static void aiod(global::SoGetPrimitiveCountAction* p0, int p1) { Keep(p0, "CanApproximate", p1); }
	internal static int aioe(global::SoGetPrimitiveCountAction* p0) { return KeptValue<int>(p0, "CanApproximate"); }
	internal static int aiog(global::SoGetPrimitiveCountAction* p0) { return 0; }
	internal static int aioh(global::SoGetPrimitiveCountAction* p0) { return 0; }
	internal static void aioi(global::SoGetPrimitiveCountAction* p0, int p1, int p2) { Keep(p0, "DecimationType", p1); Keep(p0, "DecimationPercentage", (float)p2); }
	internal static void aioi(global::SoGetPrimitiveCountAction* p0, int p1, float p2) { Keep(p0, "DecimationType", p1); Keep(p0, "DecimationPercentage", p2); }
	internal static void aioj(global::SoGlobalSimplifyAction* p0, int p1) { Keep(p0, "SimplificationStrategy", p1); }
	internal static int aiok(global::SoGlobalSimplifyAction* p0) { return KeptValue<int>(p0, "SimplificationStrategy"); }
	internal static void aiom(global::SoGlobalSimplifyAction* p0, int p1) { Keep(p0, "NormalGenerated", p1); }
	internal static int aion(global::SoGlobalSimplifyAction* p0) { return KeptValue<int>(p0, "NormalGenerated"); }
	internal static void aioo(global::SoGlobalSimplifyAction* p0, int p1) { Keep(p0, "AllShapesCatched", p1); }
	internal static int aiop(global::SoGlobalSimplifyAction* p0) { return KeptValue<int>(p0, "AllShapesCatched"); }
	internal static void aioq(global::SoGlobalSimplifyAction* p0, int p1) { Keep(p0, "ShapeHintAdded", p1); }
	internal static int aior(global::SoGlobalSimplifyAction* p0) { return KeptValue<int>(p0, "ShapeHintAdded"); }
	internal static int aiqz(global::SoLineHighlightRenderAction* p0) { return KeptValue<int>(p0, "Visible"); }
	internal static void airb(global::SoLineHighlightRenderAction* p0, int p1) { Keep(p0, "Visible", p1); }
	internal static global::SbColor* aird(global::SoLineHighlightRenderAction* p0) { return (global::SbColor*)KeptBytes(p0, "Color", 12); }
	internal static void aire(global::SoLineHighlightRenderAction* p0, ushort p1) { Keep(p0, "LinePattern", p1); }
	internal static ushort airf(global::SoLineHighlightRenderAction* p0) { return KeptValue<ushort>(p0, "LinePattern"); }
	internal static void airg(global::SoLineHighlightRenderAction* p0, float p1) { Keep(p0, "LineWidth", p1); }
	internal static float airh(global::SoLineHighlightRenderAction* p0) { return KeptValue<float>(p0, "LineWidth"); }
	internal static void aise(global::SoReorganizeAction* p0, int p1) { Keep(p0, "NormalGenerated", p1); }
	internal static int aisf(global::SoReorganizeAction* p0) { return KeptValue<int>(p0, "NormalGenerated"); }
	internal static void aisg(global::SoReorganizeAction* p0, int p1) { Keep(p0, "TriangleStripGenerated", p1); }
	internal static int aish(global::SoReorganizeAction* p0) { return KeptValue<int>(p0, "TriangleStripGenerated"); }
	internal static void aisi(global::SoReorganizeAction* p0, int p1) { Keep(p0, "TexCoordsGenerated", p1); }
	internal static int aisj(global::SoReorganizeAction* p0) { return KeptValue<int>(p0, "TexCoordsGenerated"); }
	internal static void aisk(global::SoReorganizeAction* p0, int p1) { Keep(p0, "VPNodesGenerated", p1); }
	internal static int aisl(global::SoReorganizeAction* p0) { return KeptValue<int>(p0, "VPNodesGenerated"); }
	internal static void aism(global::SoReorganizeAction* p0, int p1) { Keep(p0, "IndexArraysMatched", p1); }
	internal static int aisn(global::SoReorganizeAction* p0) { return KeptValue<int>(p0, "IndexArraysMatched"); }
	internal static global::SoSimplifier* aiso(global::SoReorganizeAction* p0) { return (global::SoSimplifier*)KeptPtr(p0, "Simplifier"); }
	internal static void aisr() { }
	internal static void aiss(global::SoSearchAction* p0, int p1) { Keep(p0, "Find", p1); }
	internal static int aist(global::SoSearchAction* p0) { return KeptValue<int>(p0, "Find"); }
	internal static int aisx(global::SoSearchAction* p0) { return KeptValue<int>(p0, "Interest"); }
	internal static void aisy(global::SoSearchAction* p0, int p1) { Keep(p0, "Interest", p1); }
	internal static int aisz(global::SoSearchAction* p0) { return KeptValue<int>(p0, "SearchingAll"); }
	internal static void aita(global::SoSearchAction* p0, int p1) { Keep(p0, "SearchingAll", p1); }
	internal static void aite(global::SoSearchAction* p0, global::SoNode* p1) { Keep(p0, "Node", (global::System.IntPtr)p1); }
	internal static void aivv(global::SoToVRML2Action* p0, int p1) { Keep(p0, "ReuseAppearanceNodes", p1); }
	internal static int aivw(global::SoToVRML2Action* p0) { return KeptValue<int>(p0, "ReuseAppearanceNodes"); }
	internal static void aivx(global::SoToVRML2Action* p0, int p1) { Keep(p0, "ReusePropertyNodes", p1); }
	internal static int aivy(global::SoToVRML2Action* p0) { return KeptValue<int>(p0, "ReusePropertyNodes"); }
	internal static void aivz(global::SoToVRML2Action* p0, int p1) { Keep(p0, "ReuseGeometryNodes", p1); }
	internal static int aiwa(global::SoToVRML2Action* p0) { return KeptValue<int>(p0, "ReuseGeometryNodes"); }
	internal static int aiwb(global::SoToVRML2Action* p0) { return KeptValue<int>(p0, "Texture2NodeExpanded"); }
	internal static void aiwe(global::SoToVRMLAction* p0, int p1) { Keep(p0, "SoFileExpanded", p1); }
	internal static int aiwf(global::SoToVRMLAction* p0) { return KeptValue<int>(p0, "SoFileExpanded"); }
	internal static void aiwi(global::SoToVRMLAction* p0, int p1) { Keep(p0, "TexCoordWritten", p1); }
	internal static int aiwj(global::SoToVRMLAction* p0) { return KeptValue<int>(p0, "TexCoordWritten"); }
	internal static void aiwk(global::SoToVRMLAction* p0, int p1) { Keep(p0, "Texture2NodeExpanded", p1); }
	internal static int aiwl(global::SoToVRMLAction* p0) { return KeptValue<int>(p0, "Texture2NodeExpanded"); }
	internal static void aiwm(global::SoToVRMLAction* p0, int p1) { Keep(p0, "UnknownNodeKept", p1); }
	internal static int aiwn(global::SoToVRMLAction* p0) { return KeptValue<int>(p0, "UnknownNodeKept"); }
	internal static void aiwo(global::SoToVRMLAction* p0, int p1) { Keep(p0, "ConvertInlineNodes", p1); }
	internal static int aiwp(global::SoToVRMLAction* p0) { return KeptValue<int>(p0, "ConvertInlineNodes"); }
	internal static void aiwq(global::SoToVRMLAction* p0, int p1) { Keep(p0, "ConditionalConversion", p1); }
	internal static int aiwr(global::SoToVRMLAction* p0) { return KeptValue<int>(p0, "ConditionalConversion"); }
	internal static void ajlg(global::SoDirectVizCameraShaderElement* p0, global::SoDirectVizCameraShader* p1) { Keep(p0, "Shader", (global::System.IntPtr)p1); }
	internal static void ajlh(global::SoState* p0, global::SoNode* p1) { Keep(p0, "SoDirectVizCameraShaderElement.Value", (global::System.IntPtr)p1); }
	internal static void ajlj(global::SoDirectVizEnvironmentShaderElement* p0, global::SoDirectVizEnvironmentShader* p1) { Keep(p0, "Shader", (global::System.IntPtr)p1); }
	internal static void ajlk(global::SoState* p0, global::SoNode* p1) { Keep(p0, "SoDirectVizEnvironmentShaderElement.Value", (global::System.IntPtr)p1); }
	internal static void ajlo(global::SoState* p0, global::SoNode* p1, global::SoDirectVizShader* p2) { KeepArgs(p0, "SoDirectVizShaderElement.Value", Ptr(p2)); }
	internal static void ajwj() { }
	internal static void ajwk() { }
	internal static void ajzu() { }
	internal static void closeHTMLFile(global::SoToHTMLAction* p0) { }
	internal static int getDerivedIsOK(global::SoSearchPathAction* p0) { return KeptValue<int>(p0, "DerivedIsOK"); }
	internal static global::SbColor* getImageBackgroundColor(global::SoToHTMLAction* p0) { return (global::SbColor*)KeptBytes(p0, "ImageBackgroundColor", 12); }
	internal static int getImageComponents(global::SoToHTMLAction* p0) { return KeptValue<int>(p0, "ImageComponents"); }
	internal static int getImageFormat(global::SoToHTMLAction* p0) { return KeptValue<int>(p0, "ImageFormat"); }
	internal static float getImageQuality(global::SoToHTMLAction* p0) { return KeptValue<float>(p0, "ImageQuality"); }
	internal static sbyte* getImageURLName(global::SoToHTMLAction* p0) { return KeptString(p0, "ImageURLName"); }
	internal static int getNumItemsFound(global::SoSearchPathAction* p0) { return KeptValue<int>(p0, "NumItemsFound"); }
	internal static int getRegionShapeType(global::SoToHTMLAction* p0) { return KeptValue<int>(p0, "RegionShapeType"); }
	internal static ushort getSeparatorChar(global::SoSearchPathAction* p0) { return KeptValue<ushort>(p0, "SeparatorChar"); }
	internal static global::SbViewportRegion* getViewportRegion(global::SoToHTMLAction* p0) { return (global::SbViewportRegion*)KeptBytes(p0, "ViewportRegion", 48); }
	internal static int isMapHighlight(global::SoToHTMLAction* p0) { return KeptValue<int>(p0, "MapHighlight"); }
	internal static void resetHTMLBuffer(global::SoToHTMLAction* p0) { }
	internal static void setDerivedIsOK(global::SoSearchPathAction* p0, int p1) { Keep(p0, "DerivedIsOK", p1); }
	internal static void setImageComponents(global::SoToHTMLAction* p0, int p1) { Keep(p0, "ImageComponents", p1); }
	internal static void setImageFormat(global::SoToHTMLAction* p0, int p1) { Keep(p0, "ImageFormat", p1); }
	internal static void setImageQuality(global::SoToHTMLAction* p0, float p1) { Keep(p0, "ImageQuality", p1); }
	internal static void setMapHighlight(global::SoToHTMLAction* p0, int p1) { Keep(p0, "MapHighlight", p1); }
	internal static void setRegionShapeType(global::SoToHTMLAction* p0, int p1) { Keep(p0, "RegionShapeType", p1); }
	internal static void setSeparatorChar(global::SoSearchPathAction* p0, sbyte p1) { Keep(p0, "SeparatorChar", p1); }
}
