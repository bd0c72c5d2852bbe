namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;

	/// <summary>
	/// The SoTextureCoordinate3Element class is an element that contains an array of 3D (or 4D) texture coordinates. It also contains a flag, coordType, that is true when the 3D/4D texture coordinates are in explicit mode (TexGen is in coordFunction mode).
	/// </summary>
	public partial class SoTextureCoordinate3Element : SoReplacedTextureElement
	{
		/// <summary>
		/// Texture coordinates type enumeration
		/// </summary>
		public enum CoordTypes
		{
			/// <summary>
			/// Keep these values as listed, because GetType casts the native integer straight to
			/// this enum. An integer outside them still converts without error, to an unnamed
			/// value.
			/// </summary>
			FUNCTION = 2,
			EXPLICIT = 1
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Texture coordinates type
		/// </summary>
		/// <param name="state">State to evalutate texture coordinates type</param>
		/// <returns>Returns texture coordinates type for the current texture unit</returns>
		public static CoordTypes GetType(CYNOVIA.Inventor.Misc.SoState state)
		{
			// This is a static overload with a parameter, so it overloads object.GetType rather
			// than hiding it. Static accessors take ConstructorMutex; the instance accessors below
			// do not.
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				IntPtr obj_state = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
				unsafe
				{
					// Passes unit 0.
					return (CoordTypes)Module1.afkv((global::SoState*)obj_state.ToPointer(), 0);
				}
			}
		}

		/// <summary>
		/// Texture coordinates type
		/// </summary>
		/// <param name="state">State to evalutate texture coordinates type</param>
		/// <param name="unit">Texture unit in state to retrieve texture coordinates set</param>
		/// <returns>Returns texture coordinates type for specified texture unit</returns>
		public static CoordTypes GetType(CYNOVIA.Inventor.Misc.SoState state, int unit)
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				IntPtr obj_state = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
				unsafe
				{
					return (CoordTypes)Module1.afkv((global::SoState*)obj_state.ToPointer(), unit);
				}
			}
		}

		/// <summary>
		/// Returns the projection, using default texture unit
		/// </summary>
		public SbVec4f Get([In] SbVec3f point, [In] SbVec3f normal)
		{
			// Passes unit 0.
			return Get(point, normal, 0);
		}

		/// <summary>
		/// Returns the number of texture coordinates in the array for specified unit.
		/// </summary>
		/// <param name="unit">Texture unit in state</param>
		/// <returns>The number of texture coordinates in the array of stored texture coordinates.</returns>
		public int GetNum(int unit)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				return Module1.afky((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), unit);
			}
		}

		/// <summary>
		/// Returns the number of texture coordinates in the array.
		/// </summary>
		public int GetNum()
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				// Passes unit 0.
				return Module1.afky((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), 0);
			}
		}


		/// <summary>
		/// Sets texture array of 3D space coordinates, using default texture unit.
		/// </summary>
		/// <param name="state">State to set coordinates</param>
		/// <param name="node">Node to set coordinates</param>
		/// <param name="coords">Array of texture coordinates</param>
		public static void Set3(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, SbVec3f[] coords)
		{
			// Passes forceSending false.
			Set3(state, node, coords, false);
		}

		/// <summary>
		/// Sets texture array of 4D (homogeneous) space coordinates, using default texture unit..
		/// </summary>
		/// <param name="state">State to set coordinates</param>
		/// <param name="node">Node to set coordinates</param>
		/// <param name="coords">Array of texture coordinates</param>
		public static void Set4(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, SbVec4f[] coords)
		{
			// Passes forceSending false.
			Set4(state, node, coords, false);
		}

		/// <summary>
		/// Returns texture coordinates at index location as 4d homogeneous coordinates for texture unit in state
		/// </summary>
		/// <param name="index">Texture coordinate index to return coordinates. </param>
		/// <param name="unit">Texture unit in state</param>
		/// <summary>
		/// Returns the projection for the specified texture unit.
		/// </summary>
		public SbVec4f Get([In] SbVec3f point, [In] SbVec3f normal, int unit)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				// point and normal are value-parameter copies, so taking their addresses leaves
				// the caller's vectors untouched. SbVec3f must match the native layout for the
				// cast.
				global::SbVec4f* __ptrResult0 = Module1.SoTextureCoordinate3Element_get((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), (global::SbVec3f*)&point, (global::SbVec3f*)&normal, unit);
				// SbVec4f.marshall reads the returned native pointer into a managed value.
				return SbVec4f.marshall(new IntPtr(__ptrResult0));
			}
		}

		/// <summary>
		/// Sets texture array of 3D space coordinates, using default texture unit; forceSending: send them even when they did not change.
		/// </summary>
		public static void Set3(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, SbVec3f[] coords, [MarshalAs(UnmanagedType.U1)] bool forceSending)
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				IntPtr obj_state = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
				IntPtr obj_node = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
				unsafe
				{
					// coords is pinned only for the duration of the call. A null array fails at
					// coords.Length. An empty array pins to a null pointer and passes a count of
					// 0.
					fixed (SbVec3f* pCoords = coords)
					{
						// forceSending is passed as 0 or 1.
						Module1.SoTextureCoordinate3Element_set3((global::SoState*)obj_state.ToPointer(), (global::SoNode*)obj_node.ToPointer(), coords.Length, (global::SbVec3f*)pCoords, forceSending ? 1 : 0);
					}
				}
			}
		}

		/// <summary>
		/// Sets texture array of 4D (homogeneous) space coordinates, using default texture unit; forceSending: send them even when they did not change.
		/// </summary>
		public static void Set4(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node, SbVec4f[] coords, [MarshalAs(UnmanagedType.U1)] bool forceSending)
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				IntPtr obj_state = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
				IntPtr obj_node = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
				unsafe
				{
					// Same pinning rules as Set3: a null array fails at coords.Length, and an
					// empty one passes a null pointer with count 0.
					fixed (SbVec4f* pCoords = coords)
					{
						Module1.SoTextureCoordinate3Element_set4((global::SoState*)obj_state.ToPointer(), (global::SoNode*)obj_node.ToPointer(), coords.Length, (global::SbVec4f*)pCoords, forceSending ? 1 : 0);
					}
				}
			}
		}

		public SbVec4f Get4(int index, int unit)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				SbVec4f __result0;
				global::SbVec4f* __ptrResult0;
				// index and unit are passed through as given.
				__ptrResult0 = Module1.aflc((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), index, unit);
				IntPtr __handleResult0 = new IntPtr(__ptrResult0);
				__result0 = SbVec4f.marshall(__handleResult0);
				return __result0;
			}
		}

		/// <summary>
		/// Returns texture coordinates at index location as 4d homogeneous coordinates
		/// </summary>
		/// <param name="index">Texture coordinate index to return coordinates. Uses texture unit 0.</param>
		public SbVec4f Get4(int index)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				SbVec4f __result0;
				global::SbVec4f* __ptrResult0;
				// Passes unit 0.
				__ptrResult0 = Module1.aflc((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), index, 0);
				IntPtr __handleResult0 = new IntPtr(__ptrResult0);
				__result0 = SbVec4f.marshall(__handleResult0);
				return __result0;
			}
		}

		/// <summary>
		/// Returns true if 3D texture coordinates are specified in the array for specified texture unit
		/// </summary>
		/// <param name="unit">Texture unit in state</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Is3D(int unit)
		{
			bool __result0;
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				// Any nonzero native result counts as true.
				int cs_result = (Module1.afkz((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), unit) == 0) ? (0) : (1);
				__result0 = cs_result != 0;
				return __result0;
			}
		}

		/// <summary>
		/// Returns true if 3D texture coordinates are specified in the array for the current texture unit.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Is3D()
		{
			bool __result0;
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				// Passes unit 0; any nonzero result counts as true.
				int cs_result = (Module1.afkz((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), 0) == 0) ? (0) : (1);
				__result0 = cs_result != 0;
				return __result0;
			}
		}

		/// <summary>
		/// Returns true if coordinates should be sent even if the current element came from a different node type (e.g., because current element is function from TexGen, but node is SoTextureCoordinate3; for specified texture unit.
		/// </summary>
		/// <param name="unit">Texture unit in state</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsForceSending(int unit)
		{
			bool __result0;
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				int cs_result = (Module1.afla((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), unit) == 0) ? (0) : (1);
				__result0 = cs_result != 0;
				return __result0;
			}
		}

		/// <summary>
		/// Returns true if coordinates should be sent even if the current element came from a different node type (e.g., because current element is function from TexGen, but node is SoTextureCoordinate3, using current texture unit.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsForceSending()
		{
			bool __result0;
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				// Passes unit 0; any nonzero result counts as true.
				int cs_result = (Module1.afla((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), 0) == 0) ? (0) : (1);
				__result0 = cs_result != 0;
				return __result0;
			}
		}

		/// <summary>
		/// Returns texture coordinates at index location as 3d coordinates
		/// </summary>
		/// <param name="index">Texture coordinate index to return coordinates.</param>
		/// <param name="unit">Texture unit in state</param>
		public SbVec3f Get3(int index, int unit)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				SbVec3f __result0;
				global::SbVec3f* __ptrResult0;
				__ptrResult0 = Module1.aflb((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), index, unit);
				IntPtr __handleResult0 = new IntPtr(__ptrResult0);
				__result0 = SbVec3f.marshall(__handleResult0);
				return __result0;
			}
		}

		/// <summary>
		/// Returns texture coordinates at index location as 3d coordinates. Uses current texture unit in the state.
		/// </summary>
		/// <param name="index">Texture coordinate index to return coordinates. </param>
		public SbVec3f Get3(int index)
		{
			IntPtr obj_this = m_HandleContainer.Handle;
			unsafe
			{
				SbVec3f __result0;
				global::SbVec3f* __ptrResult0;
				// Passes unit 0.
				__ptrResult0 = Module1.aflb((global::SoTextureCoordinate3Element*)obj_this.ToPointer(), index, 0);
				IntPtr __handleResult0 = new IntPtr(__ptrResult0);
				__result0 = SbVec3f.marshall(__handleResult0);
				return __result0;
			}
		}

		/// <summary>
		/// Sets the current state. This will be called by node's SetDefault.
		/// </summary>
		/// <param name="state">State to set texture coordinate element to default.</param>
		/// <param name="node">Node in specified state for texture coordinate element set to default</param>
		public static void SetDefault(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node)
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				IntPtr obj_state = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
				IntPtr obj_node = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
				unsafe
				{
					// The lock covers both handle lookups and the native call.
					Module1.afks((global::SoState*)obj_state.ToPointer(), (global::SoNode*)obj_node.ToPointer());
				}
			}
		}

		protected internal SoTextureCoordinate3Element(SoNetBase.ConstructorCommand c) : base(c)

		{
		}

		/// <summary>
		/// Wraps an existing native element. If attaching or initializing fails, the native object
		/// is deleted before the exception leaves.
		/// </summary>
		protected internal SoTextureCoordinate3Element(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool proceedFinally = false;
			try
			{
				unsafe
				{
					IntPtr __handleResult0;
					global::SoTextureCoordinate3Element* __ptrResult0;
					__ptrResult0 = (global::SoTextureCoordinate3Element*)obj.ToPointer();
					__handleResult0 = new IntPtr(__ptrResult0);
					SetUnmanagedHandle(__handleResult0, false);
				}

				InitializeManagedFields();
				proceedFinally = true;
			}
			finally
			{
				if (!proceedFinally)
				{
					SoNetBase.DeleteUnmanagedHandle(obj);
					obj = IntPtr.Zero;
				}
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			DisposeInternal(true);
		}
	}
}
