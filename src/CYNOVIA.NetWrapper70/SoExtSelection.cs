namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Elements;

#region SoExtSelection
	public partial class SoExtSelection : SoSelection
	{
		public enum LassoModes
		{
			ALL_SHAPES = 1,
			VISIBLE_SHAPES = 0
		}

		public enum LassoPolicies
		{
			PART = 3,
			FULL = 2,
			PART_BBOX = 1,
			FULL_BBOX = 0
		}

		public enum LassoTypes
		{
			ELLIPSE = 3,
			LASSO = 1,
			NOLASSO = 0,
			RECTANGLE = 2
		}

		/// <summary>
		/// This is an SoSFEnum field. The lassoType field defines the behavior when lasso selecting is active (that is, a pick with the ⇑ key down). Three lasso selection techniques are supported.In addition to these three lasso types, a lassoType of NOLASSO can be specified to turn off the lasso globally.The picking apparatus defaults to the rectangle type when NOLASSO is not specified. Note that in the LASSO mode, it is assumed that pointer motion covers every pixel underneath.If the pointer moves quickly, ⇑-B button 1 DOWN to vertex N DOWN to vertex 2 DOWN to vertex 1 DOWN, motions1, 2, . . . , N may swim over or under a vertex without selecting it.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum lassoType;

		/// <summary>
		/// This is an SoSFEnum field. The Policy field controls whether PART of an object is enough to select it(partial inclusion); the alternative requires the object to be COMPLETELYin the lasso. This applies only when using a geometric lasso.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum lassoPolicy;

		/// <summary>
		/// This is an SoSFEnum field. The Mode field describes when to use lasso selection: all objects (ALLSHAPES) or visible objects(VISIBLESHAPES); all objects is the default.Thus, with the invarion, with a MODE of ALLSHAPES,lasso selection operates on objects in viewable layers but not currently being drawn, as well as those being drawn. The field pick policy (ALLSHAPES or VISIBLE_SHAPE) takes precedence over the Selection pick policy.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum lassoMode;

		/// <summary>
		/// Wraps the three native enum fields at fixed byte offsets in the native object, 52 bytes
		/// apart (720, 772, 824). The offsets must match the native layout. The base fields are set
		/// up last.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr tempVar;
			IntPtr tempVar2;
			IntPtr tempVar3;
			IntPtr fieldHandle;
			tempVar = m_HandleContainer.Handle;
			tempVar2 = m_HandleContainer.Handle;
			tempVar3 = m_HandleContainer.Handle;
			fieldHandle = tempVar3 + 720;
			// The handle points inside the native node's memory, so each field is usable only
			// while that node exists.
			lassoType = new CYNOVIA.Inventor.Fields.SoSFEnum(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			fieldHandle = tempVar2 + 772;
			lassoPolicy = new CYNOVIA.Inventor.Fields.SoSFEnum(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			fieldHandle = tempVar + 824;
			lassoMode = new CYNOVIA.Inventor.Fields.SoSFEnum(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Animate overlay lasso pattern.
		/// </summary>
		public unsafe void AnimateOverlayLasso()
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			// Same as AnimateOverlayLasso(true): passes 1.
			Module1.ahor((global::SoExtSelection*)obj_this.ToPointer(), 1);
		}

		/// <summary>
		/// Turn on or off overlay lasso pattern with boolean value.
		/// </summary>
		public unsafe void AnimateOverlayLasso([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			IntPtr obj_this;
			int cs_var0;
			// The native call takes an int flag, 0 or 1.
			cs_var0 = (flg == false) ? (0) : (1);
			int cs_var1 = cs_var0;
			obj_this = m_HandleContainer.Handle;
			Module1.ahor((global::SoExtSelection*)obj_this.ToPointer(), cs_var1);
		}

		/// <summary>
		/// Returns if the overlay lasso pattern should be animated or not.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOverlayLassoAnimated()
		{
			bool __result0;
			IntPtr obj_this = m_HandleContainer.Handle;
			// Any nonzero native result counts as true.
			int cs_result = (Module1.ahon((global::SoExtSelection*)obj_this.ToPointer()) == 0) ? (0) : (1);
			__result0 = cs_result != 0;
			return __result0;
		}

		/// <summary>
		/// Turn on overlay lasso.
		/// </summary>
		public unsafe void UseOverlay([MarshalAs(UnmanagedType.U1)] bool flg)
		{
			IntPtr obj_this;
			int cs_var0;
			cs_var0 = (flg == false) ? (0) : (1);
			int cs_var1 = cs_var0;
			obj_this = m_HandleContainer.Handle;
			Module1.ahod((global::SoExtSelection*)obj_this.ToPointer(), cs_var1);
		}

		/// <summary>
		/// Turn on overlay lasso.
		/// </summary>
		public unsafe void UseOverlay()
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			// Same as UseOverlay(true): passes 1.
			Module1.ahod((global::SoExtSelection*)obj_this.ToPointer(), 1);
		}

		/// <summary>
		/// Returns a copy of the last pick list of paths.
		/// </summary>
		public unsafe SoPathList GetSelectionPathList()
		{
			IntPtr instance_temp0;
			IntPtr obj_this;
			// A new managed SoPathList is made on every call and filled by CopyFrom from the
			// native list pointer.
			SoPathList __result0 = new SoPathList();
			obj_this = m_HandleContainer.Handle;
			instance_temp0 = new IntPtr(Module1.ahoo((global::SoExtSelection*)obj_this.ToPointer()));
			__result0.CopyFrom(instance_temp0);
			return __result0;
		}

		/// <summary>
		/// Returns the overlay lasso pattern.
		/// </summary>
		public unsafe ushort GetOverlayLassoPattern()
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			return Module1.ahom((global::SoExtSelection*)obj_this.ToPointer());
		}

		/// <summary>
		/// Returns if the overlay lasso should be used or not.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsUsingOverlay()
		{
			bool __result0;
			IntPtr obj_this = m_HandleContainer.Handle;
			int cs_result = (Module1.ahoe((global::SoExtSelection*)obj_this.ToPointer()) == 0) ? (0) : (1);
			__result0 = cs_result != 0;
			return __result0;
		}

		/// <summary>
		/// Sets the overlay lasso color, from a color map index.
		/// </summary>
		public unsafe void SetOverlayLassoColorIndex(int index)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			Module1.ahog((global::SoExtSelection*)obj_this.ToPointer(), index);
		}

		/// <summary>
		/// Passes the command to the base; no native pointer is attached here.
		/// </summary>
		unsafe protected internal SoExtSelection(SoNetBase.ConstructorCommand c) : base(c)

		{
		}

		/// <summary>
		/// Wraps an existing native object. The base always gets DontCreateInstance, so no second
		/// native object is made; c is not passed on.
		/// </summary>
		unsafe protected internal SoExtSelection(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool proceedFinally = false;
			try
			{
				IntPtr __handleResult0;
				global::SoExtSelection* __ptrResult0;
				__ptrResult0 = (global::SoExtSelection*)obj.ToPointer();
				__handleResult0 = new IntPtr(__ptrResult0);
				SetUnmanagedHandle(__handleResult0, false);
				InitializeManagedFields();
				proceedFinally = true;
			}
			finally
			{
				// If attaching the handle or initializing the fields throws, the native object is
				// deleted before the exception propagates, so no half-built wrapper keeps it.
				if (!proceedFinally)
				{
					SoNetBase.DeleteUnmanagedHandle(obj);
					obj = IntPtr.Zero;
				}
			}
		}

		/// <summary>
		/// Sets the lasso width.
		/// </summary>
		public unsafe void SetLassoWidth(float width)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			Module1.ahok((global::SoExtSelection*)obj_this.ToPointer(), width);
		}

		/// <summary>
		/// Returns the lasso width.
		/// </summary>
		public unsafe float GetLassoWidth()
		{
			float __result0;
			IntPtr obj_this = m_HandleContainer.Handle;
			__result0 = Module1.ahol((global::SoExtSelection*)obj_this.ToPointer());
			return __result0;
		}

		/// <summary>
		/// Sets the overlay lasso pattern.
		/// </summary>
		public unsafe void SetOverlayLassoPattern(ushort pattern)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			Module1.ahoq((global::SoExtSelection*)obj_this.ToPointer(), pattern);
		}

		/// <summary>
		/// Returns the overlay lasso color index.
		/// </summary>
		public unsafe int GetOverlayLassoColorIndex()
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			return Module1.ahoh((global::SoExtSelection*)obj_this.ToPointer());
		}

		/// <summary>
		/// Filter delegates return true to keep a primitive for intersection and false to skip it.
		/// The UserData variants also receive the object given when the filter was set.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool TriangleUserDataCB(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1, SoPrimitiveVertex v2, SoPrimitiveVertex v3, object userData);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool TriangleCB(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1, SoPrimitiveVertex v2, SoPrimitiveVertex v3);
		protected TriangleCB triangleFilterCB = null;
		protected TriangleUserDataCB triangleFilterUserDataCB = null;
		/// <summary>
		/// At most one of the two triangle delegates is set at a time, because each setter clears
		/// the other one and its data.
		/// </summary>
		protected object triangleFilterUserDataCBData = null;

		/// <summary>
		/// Set callback function to be called when each triangle is intersected. The callback function is of type TriangleCB, which takes the action and three vertices of the intersected triangle as generated by the default intersection routine. The callback routine returns TRUE if the triangle is to be intersected, FALSE it not.
		/// </summary>
		public void SetTriangleFilterCallback(TriangleUserDataCB cb, object userData)
		{
			// Clearing the other delegate and its user data first makes this overload the only
			// live triangle filter.
			triangleFilterCB = null;
			triangleFilterUserDataCB = cb;
			triangleFilterUserDataCBData = userData;
			byte cs_var0;
			// A null cb hands null to the native side instead of the weak handle.
			cs_var0 = (cb == null) ? ((byte)0) : ((byte)1);
			byte tmp0 = cs_var0;
			RegisterNativeTriangleCB(tmp0 != 0);
		}

		/// <summary>
		/// Set callback function to be called when each triangle is intersected. The callback function is of type TriangleCB, which takes the action and three vertices of the intersected triangle as generated by the default intersection routine. The callback routine returns TRUE if the triangle is to be intersected, FALSE it not.
		/// </summary>
		public void SetTriangleFilterCallback(TriangleCB cb)
		{
			triangleFilterCB = cb;
			triangleFilterUserDataCB = null;
			triangleFilterUserDataCBData = null;
			byte cs_var0;
			cs_var0 = (cb == null) ? ((byte)0) : ((byte)1);
			byte tmp0 = cs_var0;
			RegisterNativeTriangleCB(tmp0 != 0);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool LineSegmentUserDataCB(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1, SoPrimitiveVertex v2, object userData);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool LineSegmentCB(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1, SoPrimitiveVertex v2);
		/// <summary>
		/// Same rule as the triangle filter: only one of the two line delegates is set at a time.
		/// </summary>
		protected LineSegmentCB lineFilterCB = null;
		protected LineSegmentUserDataCB lineFilterUserDataCB = null;
		protected object lineFilterUserDataCBData = null;

		/// <summary>
		/// Set callback function to be called for each line segment that is intersected. The callback function is of type LineCB, which takes the action and the two vertices of the line segment as generated by the default intersection routine.
		/// </summary>
		public void SetLineSegmentFilterCallback(LineSegmentUserDataCB cb, object userData)
		{
			lineFilterCB = null;
			lineFilterUserDataCB = cb;
			lineFilterUserDataCBData = userData;
			byte cs_var0;
			cs_var0 = (cb == null) ? ((byte)0) : ((byte)1);
			byte tmp0 = cs_var0;
			RegisterNativeLineCB(tmp0 != 0);
		}

		/// <summary>
		/// Set callback function to be called for each line segment that is intersected. The callback function is of type LineCB, which takes the action and the two vertices of the line segment as generated by the default intersection routine.
		/// </summary>
		public void SetLineSegmentFilterCallback(LineSegmentCB cb)
		{
			lineFilterCB = cb;
			lineFilterUserDataCB = null;
			lineFilterUserDataCBData = null;
			byte cs_var0;
			cs_var0 = (cb == null) ? ((byte)0) : ((byte)1);
			byte tmp0 = cs_var0;
			RegisterNativeLineCB(tmp0 != 0);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool PointUserDataCB(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1, object userData);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool PointCB(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1);
		/// <summary>
		/// Same rule as the triangle filter: only one of the two point delegates is set at a time.
		/// </summary>
		protected PointCB pointFilterCB = null;
		protected PointUserDataCB pointFilterUserDataCB = null;
		protected object pointFilterUserDataCBData = null;

		/// <summary>
		/// Set callback function to be called for each point that is intersected. The callback function is of type LineCB, which takes the action and the each point as generated by the default intersection routine.
		/// </summary>
		public void SetPointFilterCallback(PointUserDataCB cb, object userData)
		{
			pointFilterCB = null;
			pointFilterUserDataCB = cb;
			pointFilterUserDataCBData = userData;
			byte cs_var0;
			cs_var0 = (cb == null) ? ((byte)0) : ((byte)1);
			byte tmp0 = cs_var0;
			RegisterNativePointCB(tmp0 != 0);
		}

		/// <summary>
		/// Set callback function to be called for each point that is intersected. The callback function is of type LineCB, which takes the action and the each point as generated by the default intersection routine.
		/// </summary>
		public void SetPointFilterCallback(PointCB cb)
		{
			pointFilterCB = cb;
			pointFilterUserDataCB = null;
			pointFilterUserDataCBData = null;
			byte cs_var0;
			cs_var0 = (cb == null) ? ((byte)0) : ((byte)1);
			byte tmp0 = cs_var0;
			RegisterNativePointCB(tmp0 != 0);
		}

		// hand the native side this selection's weak handle as the user data of its filter callbacks, or clear it
		private unsafe void RegisterNativeTriangleCB(bool register)
		{
			// The native side gets the GCHandle of m_weakReference as its user data, or null when
			// register is false.
			Module1.SoExtSelection_setTriangleFilterCallback((global::SoExtSelection*)m_HandleContainer.Handle.ToPointer(), register ? GCHandle.ToIntPtr(m_weakReference).ToPointer() : null);
		}

		private unsafe void RegisterNativeLineCB(bool register)
		{
			Module1.SoExtSelection_setLineSegmentFilterCallback((global::SoExtSelection*)m_HandleContainer.Handle.ToPointer(), register ? GCHandle.ToIntPtr(m_weakReference).ToPointer() : null);
		}

		private unsafe void RegisterNativePointCB(bool register)
		{
			Module1.SoExtSelection_setPointFilterCallback((global::SoExtSelection*)m_HandleContainer.Handle.ToPointer(), register ? GCHandle.ToIntPtr(m_weakReference).ToPointer() : null);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool InvokeTriangleCallback(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1, SoPrimitiveVertex v2, SoPrimitiveVertex v3)
		{
			// Reading into a local means a concurrent setter that clears the field cannot null it
			// between the test and the call.
			TriangleUserDataCB localCB = triangleFilterUserDataCB;
			// The user-data delegate is tried first. The setters never leave both delegates set.
			if (localCB != null)
				return localCB(action, v1, v2, v3, triangleFilterUserDataCBData);
			TriangleCB localCB1 = triangleFilterCB;
			if (localCB1 != null)
				return localCB1(action, v1, v2, v3);
			// With no filter set, the primitive is reported as not intersected.
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool InvokeLineCallback(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1, SoPrimitiveVertex v2)
		{
			// Same order as the triangle case: user-data delegate first, then plain, else false.
			LineSegmentUserDataCB localCB = lineFilterUserDataCB;
			if (localCB != null)
				return localCB(action, v1, v2, lineFilterUserDataCBData);
			LineSegmentCB localCB1 = lineFilterCB;
			if (localCB1 != null)
				return localCB1(action, v1, v2);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool InvokePointCallback(CYNOVIA.Inventor.Actions.SoAction action, SoPrimitiveVertex v1)
		{
			// Same order as the triangle case: user-data delegate first, then plain, else false.
			PointUserDataCB localCB = pointFilterUserDataCB;
			if (localCB != null)
				return localCB(action, v1, pointFilterUserDataCBData);
			PointCB localCB1 = pointFilterCB;
			if (localCB1 != null)
				return localCB1(action, v1);
			return false;
		}

		protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Does its work only while m_hasDispose is false, so a repeated call does nothing
			// here.
			if (!m_hasDispose)
			{
				global::SoExtSelection* obj_this;
				IntPtr handle;
				handle = m_HandleContainer.Handle;
				obj_this = (global::SoExtSelection*)handle.ToPointer();
				// These three calls use the handle read above, each with two zero arguments. They
				// come before base.DisposeInternal, while this class still holds the handle.
				Module1.ahov((global::SoExtSelection*)obj_this, 0, 0);
				Module1.ahow((global::SoExtSelection*)obj_this, 0, 0);
				Module1.ahox((global::SoExtSelection*)obj_this, 0, 0);
				base.DisposeInternal(disposingManaged);
			}
		}

		public void Dispose()
		{
			// Finalization is suppressed first; true is the disposingManaged argument.
			GC.SuppressFinalize(this);
			DisposeInternal(true);
		}

		public enum ReturnTypes
		{
			NOSELECT_RETURN = 3,
			SELECT_CONTINUE = 2,
			SELECT_RETURN = 1,
			NOSELECT_CONTINUE = 0
		}
	}
#endregion


 

}
