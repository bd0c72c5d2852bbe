/*
 * Exposes a native callback action to managed code: each getter reads the native object behind
 * m_HandleContainer.Handle and turns native enums, ints and pointers into managed enums, bools and
 * value wrappers. Node, triangle, line-segment and point callbacks are packed with optional user
 * data into a data object and registered natively through RegisterCallbackData and the node or
 * shape type name. Pre- and post-tail callbacks stay managed: plain ones are chained into a
 * multicast delegate, user-data ones stored in a Hashtable, and the internal Invoke methods run
 * both. Both constructors call ExtraConstructor, which creates these collections and the weak
 * self-reference that DisposeInternal removes.
 */
namespace CYNOVIA.Inventor.Actions
{
	using System;
	using System.Collections;
	using CYNOVIA.Inventor.Lists;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Elements;
	using CYNOVIA.Inventor.SoType;
	using System.Runtime.InteropServices;

	public partial class SoCallbackAction : SoAction
	{
		/// <summary>
		/// Node callback signature. When used as a tail callback, InvokePreTailCallbacks and
		/// InvokePostTailCallbacks stop at any answer other than CONTINUE and return that answer.
		/// </summary>
		public delegate Responses CallbackActionCB(SoCallbackAction action,SoNode node);

		/// <summary>
		/// Same as CallbackActionCB, plus the object supplied at registration, which is handed back
		/// unchanged on every call.
		/// </summary>
		public delegate Responses CallbackActionUserDataCB(SoCallbackAction action,SoNode node,Object userData);

		/// <summary>
		/// Receives the three vertices of one triangle from a shape type registered through
		/// AddTriangleCallback.
		/// </summary>
		public delegate void TriangleCB(SoCallbackAction action,SoPrimitiveVertex v1,SoPrimitiveVertex v2,SoPrimitiveVertex v3);

		/// <summary>
		/// User-data variant of TriangleCB; userData is the object given to AddTriangleCallback.
		/// </summary>
		public delegate void TriangleUserDataCB(SoCallbackAction action,SoPrimitiveVertex v1,SoPrimitiveVertex v2,SoPrimitiveVertex v3,Object userData);

		/// <summary>
		/// Receives the two end vertices of one line segment from a shape type registered through
		/// AddLineSegmentCallback.
		/// </summary>
		public delegate void LineSegmentCB(SoCallbackAction action,SoPrimitiveVertex v1,SoPrimitiveVertex v2);

		public delegate void LineSegmentUserDataCB(SoCallbackAction action,SoPrimitiveVertex v1,SoPrimitiveVertex v2,Object userData);

		/// <summary>
		/// Receives a single point vertex from a shape type registered through AddPointCallback.
		/// </summary>
		public delegate void PointCB(SoCallbackAction action,SoPrimitiveVertex v);

		public delegate void PointUserDataCB(SoCallbackAction action,SoPrimitiveVertex v,Object userData);

		/// <summary>
		/// Multicast chain built by AddPreTailCallback(CallbackActionCB). Because it is a public
		/// field, callers can also replace or clear it directly. Invoking a multicast delegate
		/// returns only the last delegate's answer.
		/// </summary>
		public CallbackActionCB preTailCallback;
		/// <summary>
		/// Post-tail counterpart of preTailCallback, built by AddPostTailCallback(CallbackActionCB)
		/// and run by InvokePostTailCallbacks.
		/// </summary>
		public CallbackActionCB postTailCallback;

		/// <summary>
		/// The handles given to native code are weak, so this list is what keeps each data object
		/// reachable. Entries are only ever added here, and they are all dropped at once in
		/// DisposeInternal.
		/// </summary>
		protected ArrayList						m_callbackDatas;
		/// <summary>
		/// Keyed by the delegate itself. Delegates compare equal when they share method and target,
		/// so registering the same user-data delegate twice makes Hashtable.Add throw
		/// ArgumentException, even with different userData.
		/// </summary>
		protected Hashtable						m_preTailCallbacksWithData;
		protected Hashtable						m_postTailCallbacksWithData;
		/// <summary>
		/// Weak handle to this action that tracks resurrection. It is allocated in
		/// ExtraConstructor, registered with PanReferenceManager, and removed and freed in
		/// DisposeInternal.
		/// </summary>
		protected GCHandle						m_weakReference;

		void ExtraConstructor()
		{
			// Both chains start empty. Delegate.Combine(null, cb) returns cb, so the first plain
			// tail callback simply becomes the chain.
			preTailCallback  = null;
			postTailCallback = null;

			m_preTailCallbacksWithData = new Hashtable();
			m_postTailCallbacksWithData = new Hashtable();

			m_callbackDatas = new ArrayList();

			// Register a weak reference to this object with the manager
			lock( PanReferenceManager.Instance )
			{
				// WeakTrackResurrection lets the handle's target stay readable until the object is
				// really reclaimed, even past finalization, and it does not keep the action alive.
				// The lock is the same one DisposeInternal takes to remove and free the handle.
				m_weakReference = GCHandle.Alloc( this, GCHandleType.WeakTrackResurrection );
				PanReferenceManager.Instance.AddWeakReference( (IntPtr)m_weakReference );
			}
		}

		/// <summary>
		/// The Add overloads fill either cb or cbData and leave the other null; userData only
		/// accompanies cbData. action is set for natively registered node callbacks but stays null
		/// for the tail entries, which only use cbData and userData.
		/// </summary>
		internal class CallbackActionCBData
		{
			public SoCallbackAction			action;
			public CallbackActionCB			cb;
			public CallbackActionUserDataCB cbData;
			public Object					userData;
		}

		/// <summary>
		/// Triangle form of CallbackActionCBData: action, cb or cbData, and userData, as filled in
		/// by AddTriangleCallback.
		/// </summary>
		internal class TriangleCBData
		{
			public SoCallbackAction     action;
			public TriangleCB           cb;
			public TriangleUserDataCB   cbData;
			public Object               userData;

		}

		/// <summary>
		/// Line-segment form of the callback data object, filled by AddLineSegmentCallback.
		/// </summary>
		internal class LineCBData
		{
			public SoCallbackAction		action;
			public LineSegmentCB 	    cb;
			public LineSegmentUserDataCB	cbData;
			public Object               userData;
		}

		/// <summary>
		/// Point form of the callback data object, filled by AddPointCallback.
		/// </summary>
		internal class PointCBData
		{
			public SoCallbackAction		action;
			public PointCB              cb;
			public PointUserDataCB      cbData;
			public Object               userData;
		}

		/// <summary>
		/// Only CONTINUE lets the tail-callback loops go on. ABORT and PRUNE both end them and are
		/// returned unchanged.
		/// </summary>
		public enum Responses
		{
			PRUNE      = 2,
			ABORT      = 1,
			CONTINUE   = 0
		}

		/// <summary>
		/// Adds nothing to the base fields. It is called by the pointer-wrapping constructor once
		/// the handle is set.
		/// </summary>
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// The pointer-returning getters all follow this pattern. They read the native handle, call
		/// the matching SbCallbackAction function, wrap the returned native pointer in an IntPtr
		/// and let the type's marshall build the managed value. index is passed through with no
		/// managed range check.
		/// </summary>
		public SbVec4f GetTextureCoordinate4(int  index)
		{
			SbVec4f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec4f* returnUnmanaged = SbCallbackAction.GetTextureCoordinate4((global::SoCallbackAction*)examineThis.ToPointer(),index);
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec4f.marshall(__objPtr);
			}
			return result;
		}

		/// <summary>
		/// Enum getters cast the native integer straight to the managed enum. A native value with
		/// no matching member therefore arrives as an unnamed enum value rather than failing.
		/// </summary>
		public SoTextureCoordinateBinding.Bindings GetTextureCoordinateBinding()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoTextureCoordinateBinding.Bindings)SbCallbackAction.GetTextureCoordinateBinding((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public int GetNumTextureCoordinates()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return SbCallbackAction.GetNumTextureCoordinates((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SbVec2f GetTextureCoordinate2(int  index)
		{
			SbVec2f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec2f* returnUnmanaged = SbCallbackAction.GetTextureCoordinate2((global::SoCallbackAction*)examineThis.ToPointer(),index);
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec2f.marshall(__objPtr);
			}
			return result;
		}

		/// <summary>
		/// The native string pointer goes through mc.interop.Marshal.TPtrToStr, and a new String is
		/// built from that result on every call.
		/// </summary>
		public String GetTextureFileName()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return new String(mc.interop.Marshal.TPtrToStr(SbCallbackAction.GetTextureFileName((global::SoCallbackAction*)examineThis.ToPointer())));
			}
		}

		public SbMatrix GetTextureMatrix()
		{
			SbMatrix result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbMatrix* returnUnmanaged = SbCallbackAction.GetTextureMatrix((global::SoCallbackAction*)examineThis.ToPointer());
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbMatrix.marshall(__objPtr);
			}
			return result;
		}

		public SbVec3f GetProfileCoordinate3(int  index)
		{
			SbVec3f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec3f* returnUnmanaged = SbCallbackAction.GetProfileCoordinate3((global::SoCallbackAction*)examineThis.ToPointer(),index);
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec3f.marshall(__objPtr);
			}
			return result;
		}

		/// <summary>
		/// Returns a new SoNodeList on every call, filled from the native list by CopyFrom, so
		/// repeated calls never hand out the same managed list.
		/// </summary>
		public SoNodeList GetProfile()
		{
			SoNodeList result = new SoNodeList();
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SoNodeList* tempResult = SbCallbackAction.GetProfile((global::SoCallbackAction*)examineThis.ToPointer());
				result.CopyFrom(tempResult);
			}
			return result;
		}

		public int GetNumProfileCoordinates()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return SbCallbackAction.GetNumProfileCoordinates((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SbVec2f GetProfileCoordinate2(int  index)
		{
			SbVec2f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec2f* returnUnmanaged = SbCallbackAction.GetProfileCoordinate2((global::SoCallbackAction*)examineThis.ToPointer(),index);
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec2f.marshall(__objPtr);
			}
			return result;
		}

		public SoShapeHints.FaceTypes GetFaceType()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoShapeHints.FaceTypes)SbCallbackAction.GetFaceType((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public float GetCreaseAngle()
		{
			float result;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				result = SbCallbackAction.GetCreaseAngle((global::SoCallbackAction*)examineThis.ToPointer());
			}
			return result;
		}

		public SoShapeHints.VertexOrderings GetVertexOrdering()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoShapeHints.VertexOrderings)SbCallbackAction.GetVertexOrdering((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SoShapeHints.ShapeTypes GetShapeType()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoShapeHints.ShapeTypes)SbCallbackAction.GetShapeType((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SoPickStyle.Styles GetPickStyle()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoPickStyle.Styles)SbCallbackAction.GetPickStyle((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public int GetSwitch()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return SbCallbackAction.GetSwitch((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SbMatrix GetViewingMatrix()
		{
			SbMatrix result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbMatrix* returnUnmanaged = SbCallbackAction.GetViewingMatrix((global::SoCallbackAction*)examineThis.ToPointer());
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbMatrix.marshall(__objPtr);
			}
			return result;
		}

		public SbViewVolume GetViewVolume()
		{
			SbViewVolume result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbViewVolume* returnUnmanaged = SbCallbackAction.GetViewVolume((global::SoCallbackAction*)examineThis.ToPointer());
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbViewVolume.marshall(__objPtr);
			}
			return result;
		}

		/// <summary>
		/// Shorthand for material index 0.
		/// </summary>
		public void GetMaterial(out SbColor ambient,out SbColor diffuse,out SbColor specular,out SbColor emission,out float shininess,out float transparency)
		{
			GetMaterial(out ambient, out diffuse, out specular, out emission, out shininess, out transparency, 0);
		}

		public void GetMaterial(out SbColor ambient,out SbColor diffuse,out SbColor specular,out SbColor emission,out float shininess,out float transparency,int mtlIndex)
		{
			// Native code writes through the addresses of these locals. Only after the call
			// returns are they assigned to the out parameters, so all six outputs get set whenever
			// the call returns normally.
			SbColor nativeAmbient = new SbColor(), nativeDiffuse = new SbColor(), nativeSpecular = new SbColor(), nativeEmission = new SbColor();
			float nativeShininess = 0, nativeTransparency = 0;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				SbCallbackAction.GetMaterial((global::SoCallbackAction*)examineThis.ToPointer(),(global::SbColor*)&nativeAmbient,(global::SbColor*)&nativeDiffuse,(global::SbColor*)&nativeSpecular,(global::SbColor*)&nativeEmission,&nativeShininess,&nativeTransparency,mtlIndex);
			}
			ambient = nativeAmbient;
			diffuse = nativeDiffuse;
			specular = nativeSpecular;
			emission = nativeEmission;
			shininess = nativeShininess;
			transparency = nativeTransparency;
		}

		public void SetCallbackAll([MarshalAs(UnmanagedType.U1)]bool  flag)
		{
			int convertFlag;
			// Turns the flag into 0 or 1 for the native int parameter.
			if(!flag)
			   convertFlag = System.Convert.ToInt32(false);
			else
			   convertFlag = System.Convert.ToInt32(true);
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				SbCallbackAction.SetCallbackAll((global::SoCallbackAction*)examineThis.ToPointer(),convertFlag);
			}
		}

		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsCallbackAll()
		{
			bool return_value;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				// Any nonzero native result reads as true.
				return_value = System.Convert.ToBoolean(SbCallbackAction.IsCallbackAll((global::SoCallbackAction*)examineThis.ToPointer()));
			}
			return return_value;
		}

		public SoTexture.WrapType GetTextureWrapS()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoTexture.WrapType)SbCallbackAction.GetTextureWrapS((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SoTexture.WrapType GetTextureWrapT()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoTexture.WrapType)SbCallbackAction.GetTextureWrapT((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SoTexture.Models GetTextureModel()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoTexture.Models)SbCallbackAction.GetTextureModel((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public float GetFocalDistance()
		{
			float result;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				result = SbCallbackAction.GetFocalDistance((global::SoCallbackAction*)examineThis.ToPointer());
			}
			return result;
		}

		public SbMatrix GetProjectionMatrix()
		{
			SbMatrix result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbMatrix* returnUnmanaged = SbCallbackAction.GetProjectionMatrix((global::SoCallbackAction*)examineThis.ToPointer());
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbMatrix.marshall(__objPtr);
			}
			return result;
		}

		public SbMatrix GetModelMatrix()
		{
			SbMatrix result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbMatrix* returnUnmanaged = SbCallbackAction.GetModelMatrix((global::SoCallbackAction*)examineThis.ToPointer());
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbMatrix.marshall(__objPtr);
			}
			return result;
		}

		public SoUnits.UnitsType GetUnits()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoUnits.UnitsType)SbCallbackAction.GetUnits((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SoComplexity.Types GetComplexityType()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoComplexity.Types)SbCallbackAction.GetComplexityType((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public int GetNumCoordinates()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return SbCallbackAction.GetNumCoordinates((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public float GetComplexity()
		{
			float result;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				result = SbCallbackAction.GetComplexity((global::SoCallbackAction*)examineThis.ToPointer());
			}
			return result;
		}

		public SoDecimationTypeElement.Types GetDecimationType()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoDecimationTypeElement.Types)SbCallbackAction.GetDecimationType((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public float GetDecimationPercentage()
		{
			float result;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				result = SbCallbackAction.GetDecimationPercentage((global::SoCallbackAction*)examineThis.ToPointer());
			}
			return result;
		}

		public SbVec3f GetCoordinate3(int  index)
		{
			SbVec3f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec3f* returnUnmanaged = SbCallbackAction.GetCoordinate3((global::SoCallbackAction*)examineThis.ToPointer(),index);
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec3f.marshall(__objPtr);
			}
			return result;
		}

		public SbVec4f GetCoordinate4(int  index)
		{
			SbVec4f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec4f* returnUnmanaged = SbCallbackAction.GetCoordinate4((global::SoCallbackAction*)examineThis.ToPointer(),index);
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec4f.marshall(__objPtr);
			}
			return result;
		}

		/// <summary>
		/// Hands the command to the base, then builds the managed collections. If ExtraConstructor
		/// throws, bSuccess stays false and __CleanupVarsOnFailedConstruct runs before the
		/// exception propagates.
		/// </summary>
		protected internal SoCallbackAction( SoNetBase.ConstructorCommand  c )
			: base(c)
		{
			bool bSuccess = false;
			try
			{
				ExtraConstructor();
				bSuccess = true;
			}
			finally 
			{
				if (!bSuccess) 
					__CleanupVarsOnFailedConstruct();
			}
		}

		/// <summary>
		/// Adopts the existing native object at obj. The base gets DontCreateInstance, and c is not
		/// used. SetUnmanagedHandle receives false here, unlike the sheet projector constructors,
		/// which pass true for a native object they have just created.
		/// </summary>
		protected internal SoCallbackAction( IntPtr  obj,SoNetBase.ConstructorCommand  c )
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bSuccess = false;
			try
			{
				unsafe
				{
					IntPtr __objPtr = new System.IntPtr(( global::SoCallbackAction *) obj.ToPointer());
					this.SetUnmanagedHandle(__objPtr, false);
					// The handle must be set first, then the managed fields, then
					// ExtraConstructor, matching the order in the other constructor where the base
					// has already run.
					InitializeManagedFields();
				}
				ExtraConstructor();
				bSuccess = true;
			}
			finally 
			{
				if (!bSuccess) 
					__CleanupVarsOnFailedConstruct();
			}
		}

		public SoMaterialBinding.Bindings GetMaterialBinding()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoMaterialBinding.Bindings)SbCallbackAction.GetMaterialBinding((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SoLightModel.Models GetLightModel()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoLightModel.Models)SbCallbackAction.GetLightModel((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SbVec3f GetLightAttenuation()
		{
			SbVec3f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec3f* returnUnmanaged = SbCallbackAction.GetLightAttenuation((global::SoCallbackAction*)examineThis.ToPointer());
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec3f.marshall(__objPtr);
			}
			return result;
		}

		public SbVec3f GetNormal(int  index)
		{
			SbVec3f result;
			unsafe
			{
				IntPtr			__objPtr;

				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbVec3f* returnUnmanaged = SbCallbackAction.GetNormal((global::SoCallbackAction*)examineThis.ToPointer(),index);
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbVec3f.marshall(__objPtr);
			}
			return result;
		}

		public SoNormalBinding.Bindings GetNormalBinding()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoNormalBinding.Bindings)SbCallbackAction.GetNormalBinding((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public SoTransparencyType.TransparencyTypes GetTransparencyType()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoTransparencyType.TransparencyTypes)SbCallbackAction.GetTransparencyType((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public int GetNumNormals()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return SbCallbackAction.GetNumNormals((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public int GetLinePatternScaleFactor()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return SbCallbackAction.GetLinePatternScaleFactor((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public float GetLineWidth()
		{
			float result;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				result = SbCallbackAction.GetLineWidth((global::SoCallbackAction*)examineThis.ToPointer());
			}
			return result;
		}

		public SoDrawStyle.Styles GetDrawStyle()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoDrawStyle.Styles)SbCallbackAction.GetDrawStyle((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public UInt16 GetLinePattern()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return SbCallbackAction.GetLinePattern((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public float GetFontSize()
		{
			float result;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				result = SbCallbackAction.GetFontSize((global::SoCallbackAction*)examineThis.ToPointer());
			}
			return result;
		}

		public SoFont.RenderStyles GetFontRenderStyle()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return(SoFont.RenderStyles)SbCallbackAction.GetFontRenderStyle((global::SoCallbackAction*)examineThis.ToPointer());
			}
		}

		public float GetPointSize()
		{
			float result;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				result = SbCallbackAction.GetPointSize((global::SoCallbackAction*)examineThis.ToPointer());
			}
			return result;
		}

		public String GetFontName()
		{
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return new String(mc.interop.Marshal.TPtrToStr(SbCallbackAction.GetFontName((global::SoCallbackAction*)examineThis.ToPointer())));
			}
		}

		/// <summary>
		/// Stored in the hashtable rather than chained, so each delegate keeps its own userData.
		/// These entries run after preTailCallback, in Hashtable enumeration order, which need not
		/// match registration order.
		/// </summary>
		public void AddPreTailCallback(CallbackActionUserDataCB cb,Object userData)
		{
			CallbackActionCBData dataObj = new CallbackActionCBData();
			dataObj.cbData = cb;
			dataObj.userData = userData;
			m_preTailCallbacksWithData.Add(cb,dataObj);
		}

		/// <summary>
		/// Appends cb to the chain. Adding the same delegate twice makes it run twice.
		/// </summary>
		public void AddPreTailCallback(CallbackActionCB cb) 
		{
			preTailCallback = (CallbackActionCB)System.Delegate.Combine(preTailCallback,cb);
		}

		/// <summary>
		/// Post-tail counterpart of the user-data AddPreTailCallback, with the same duplicate-key
		/// and ordering rules.
		/// </summary>
		public void AddPostTailCallback(CallbackActionUserDataCB cb,Object userData)
		{
			CallbackActionCBData dataObj = new CallbackActionCBData();
			dataObj.cbData = cb;
			dataObj.userData = userData;
			m_postTailCallbacksWithData.Add(cb,dataObj);
		}

		public void AddPostTailCallback(CallbackActionCB cb)
		{
			postTailCallback = (CallbackActionCB)System.Delegate.Combine(postTailCallback,cb);
		}

		/// <summary>
		/// Forwards with cb null, so the data object carries only cbData and userData.
		/// </summary>
		public void AddPreCallback( Type nodeType,CallbackActionUserDataCB cb,Object userData )
		{
			AddPreCallback(nodeType,null,cb,userData);
		}

		/// <summary>
		/// Forwards with cbData and userData null.
		/// </summary>
		public void AddPreCallback( Type nodeType,CallbackActionCB cb )
		{
			AddPreCallback(nodeType,cb,null,null);
		}

		public void AddPostCallback( Type nodeType,CallbackActionUserDataCB cb,Object userData )
		{
			AddPostCallback(nodeType,null,cb,userData);
		}

		public void AddPostCallback( Type nodeType,CallbackActionCB cb )
		{
			AddPostCallback(nodeType,cb,null,null);
		}

		public void AddTriangleCallback( Type shapeType,TriangleUserDataCB cb,Object userData )
		{
			AddTriangleCallback(shapeType,null,cb,userData);
		}

		public void AddTriangleCallback( Type shapeType,TriangleCB cb )
		{
			AddTriangleCallback(shapeType,cb,null,null);
		}

		public void AddLineSegmentCallback( Type shapeType, LineSegmentUserDataCB cb, Object userData )
		{
			AddLineSegmentCallback(shapeType,null,cb,userData);
		}

		public void AddLineSegmentCallback( Type shapeType, LineSegmentCB cb )
		{
			AddLineSegmentCallback(shapeType,cb,null,null);
		}

		public void AddPointCallback( Type shapeType,PointUserDataCB cb,Object userData )
		{
			AddPointCallback(shapeType,null,cb,userData);
		}

		public void AddPointCallback( Type shapeType,PointCB cb )
		{
			AddPointCallback(shapeType,cb,null,null);
		}

		// The native side calls the callback's trampoline in Module1 with a weak GCHandle of its data, which the
		// action keeps in m_callbackDatas as long as it lives; the node or shape type is handed over by name.
		private unsafe void* RegisterCallbackData( Object dataObj )
		{
			m_callbackDatas.Add( dataObj );
			return ((IntPtr)GCHandle.Alloc( dataObj, GCHandleType.Weak )).ToPointer();
		}

		/// <summary>
		/// Packs the delegates into a data object bound to this action and registers it natively
		/// under nodeType.Name, the short type name without namespace; for example,
		/// typeof(SoNode).Name gives "SoNode".
		/// </summary>
		public void AddPreCallback( Type nodeType,CallbackActionCB cb,CallbackActionUserDataCB cbData,Object userData )
		{
			CallbackActionCBData dataObj = new CallbackActionCBData();
			dataObj.action = this;
			dataObj.cb = cb;
			dataObj.cbData = cbData;
			dataObj.userData = userData;
			unsafe
			{
				// The ANSI copy of the name lives only until FreeHGlobal, immediately after the
				// native call returns.
				IntPtr typeName = Marshal.StringToHGlobalAnsi(nodeType.Name);
				// RegisterCallbackData is evaluated as an argument, so the data object is already
				// held in m_callbackDatas when native registration happens.
				SbCallbackAction.AddPreCallback((global::SoCallbackAction*)this.m_HandleContainer.Handle.ToPointer(),(sbyte*)typeName.ToPointer(),RegisterCallbackData(dataObj));
				Marshal.FreeHGlobal(typeName);
			}
		}

		/// <summary>
		/// Same steps as AddPreCallback, registered through the native AddPostCallback.
		/// </summary>
		public void AddPostCallback( Type nodeType,CallbackActionCB cb,CallbackActionUserDataCB cbData,Object userData )
		{
			CallbackActionCBData dataObj = new CallbackActionCBData();
			dataObj.action = this;
			dataObj.cb = cb;
			dataObj.cbData = cbData;
			dataObj.userData = userData;
			unsafe
			{
				IntPtr typeName = Marshal.StringToHGlobalAnsi(nodeType.Name);
				SbCallbackAction.AddPostCallback((global::SoCallbackAction*)this.m_HandleContainer.Handle.ToPointer(),(sbyte*)typeName.ToPointer(),RegisterCallbackData(dataObj));
				Marshal.FreeHGlobal(typeName);
			}
		}

		/// <summary>
		/// Same steps as AddPreCallback with a TriangleCBData; shapeType.Name selects the shape
		/// type.
		/// </summary>
		public void AddTriangleCallback( Type shapeType,TriangleCB cb,TriangleUserDataCB cbData,Object userData )
		{
			TriangleCBData dataObj = new TriangleCBData();
			dataObj.action = this;
			dataObj.cb = cb;
			dataObj.cbData = cbData;
			dataObj.userData = userData;
			unsafe
			{
				IntPtr typeName = Marshal.StringToHGlobalAnsi(shapeType.Name);
				SbCallbackAction.AddTriangleCallback((global::SoCallbackAction*)this.m_HandleContainer.Handle.ToPointer(),(sbyte*)typeName.ToPointer(),RegisterCallbackData(dataObj));
				Marshal.FreeHGlobal(typeName);
			}
		}

		/// <summary>
		/// Same steps as AddTriangleCallback with a LineCBData, registered through the native
		/// AddLineSegmentCallback.
		/// </summary>
		public void AddLineSegmentCallback( Type shapeType,LineSegmentCB cb,LineSegmentUserDataCB cbData,Object userData )
		{
			LineCBData dataObj = new LineCBData();
			dataObj.action = this;
			dataObj.cb = cb;
			dataObj.cbData = cbData;
			dataObj.userData = userData;
			unsafe
			{
				IntPtr typeName = Marshal.StringToHGlobalAnsi(shapeType.Name);
				SbCallbackAction.AddLineSegmentCallback((global::SoCallbackAction*)this.m_HandleContainer.Handle.ToPointer(),(sbyte*)typeName.ToPointer(),RegisterCallbackData(dataObj));
				Marshal.FreeHGlobal(typeName);
			}
		}

		/// <summary>
		/// Same steps as AddTriangleCallback with a PointCBData, registered through the native
		/// AddPointCallback.
		/// </summary>
		public void AddPointCallback( Type shapeType,PointCB cb,PointUserDataCB cbData,Object userData )
		{
			PointCBData dataObj = new PointCBData();
			dataObj.action = this;
			dataObj.cb = cb;
			dataObj.cbData = cbData;
			dataObj.userData = userData;
			unsafe
			{
				IntPtr typeName = Marshal.StringToHGlobalAnsi(shapeType.Name);
				SbCallbackAction.AddPointCallback((global::SoCallbackAction*)this.m_HandleContainer.Handle.ToPointer(),(sbyte*)typeName.ToPointer(),RegisterCallbackData(dataObj));
				Marshal.FreeHGlobal(typeName);
			}
		}

		/// <summary>
		/// Runs the plain chain first, then each user-data entry, stopping at the first answer
		/// other than CONTINUE. For example, if the chain returns CONTINUE and the first entry
		/// returns PRUNE, PRUNE is returned and the remaining entries are skipped. With no
		/// callbacks at all, the result is CONTINUE.
		/// </summary>
		internal Responses InvokePreTailCallbacks( SoNode node )
		{
			Responses returnValue = Responses.CONTINUE;
			CallbackActionCB callDelegate;

			callDelegate = preTailCallback;
			if(callDelegate != null) 
			{
				// For a multicast chain only the last delegate's answer is checked. The answers of
				// earlier delegates in the chain are discarded.
				returnValue = callDelegate( this, node);
				if( returnValue != Responses.CONTINUE ) 
					return returnValue;
			}

			IEnumerator enumerator = m_preTailCallbacksWithData.Values.GetEnumerator();
			// The MoveNext guard before the do-while keeps an empty table from reading Current; in
			// that case the chain's CONTINUE is returned.
			if(enumerator.MoveNext()) 
			{
				CallbackActionCBData dataObj;
				do
				{
					dataObj = ( CallbackActionCBData )enumerator.Current;
					// Calls cbData, the only delegate that tail entries set.
					returnValue = dataObj.cbData( this, node, dataObj.userData );
				}while(returnValue == Responses.CONTINUE && enumerator.MoveNext());
			}

			return returnValue ;
		}

		/// <summary>
		/// Same order and stopping rule as InvokePreTailCallbacks, applied to postTailCallback and
		/// m_postTailCallbacksWithData.
		/// </summary>
		internal Responses InvokePostTailCallbacks( SoNode node )
		{
			Responses returnValue = Responses.CONTINUE;
			CallbackActionCB callDelegate;

			callDelegate = postTailCallback;
			if(callDelegate != null) 
			{
				returnValue = callDelegate( this, node);
				if( returnValue != Responses.CONTINUE ) 
					return returnValue;
			}

			IEnumerator enumerator = m_postTailCallbacksWithData.Values.GetEnumerator();
			if(enumerator.MoveNext()) 
			{
				CallbackActionCBData dataObj;
				do
				{
					dataObj = ( CallbackActionCBData )enumerator.Current;
					returnValue = dataObj.cbData( this, node, dataObj.userData );
				}while(returnValue == Responses.CONTINUE && enumerator.MoveNext());
			}

			return returnValue ;
		}

		/// <summary>
		/// The body runs only while m_hasDispose is false. Clearing m_callbackDatas leaves only the
		/// weak handles held by native code, so from here on the data objects can be collected.
		/// </summary>
		protected override void DisposeInternal( [MarshalAs(UnmanagedType.U1)]bool disposingManaged )
		{
			if ( !m_hasDispose )
			{
				m_callbackDatas.Clear() ;
				m_preTailCallbacksWithData.Clear() ;
				m_postTailCallbacksWithData.Clear() ;
				lock (PanReferenceManager.Instance)
				{
					// The handle is taken out of the manager under the same lock used at
					// registration before Free invalidates it.
					IntPtr weakHandle = (IntPtr)m_weakReference;
					PanReferenceManager.Instance.RemoveWeakReference(weakHandle);
					m_weakReference.Free();
				}
				// Base disposal comes last, after the managed callback state has been released.
				base.DisposeInternal( disposingManaged );
			}
		}
	}
}
