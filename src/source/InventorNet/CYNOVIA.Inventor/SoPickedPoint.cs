/*
 * Wraps an unmanaged pick result and exposes its point, normal, texture coordinates, material
 * index, detail and transforms to managed code. The parameterless object-space getters forward to
 * versions taking a node, passing null; each of those converts the node to its handle and marshals
 * the returned native pointer into a managed vector or matrix. The two public constructors
 * allocate a native instance under ConstructorMutex and own it, while the pointer constructor
 * wraps an existing one without owning it. Copy and GetDetail return null when the native call
 * returns a null pointer.
 */
namespace CYNOVIA.Inventor {
	public partial class SoPickedPoint : CYNOVIA.Inventor.SoNetBase {
		protected void InitializeManagedFields() {}
		/// <summary>
		/// The null is cast to SoNode so the overload taking a node is chosen; the other seven
		/// parameterless getters below use the same pattern.
		/// </summary>
		public SbVec3f GetObjectNormal() {
			return this.GetObjectNormal(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		public SbVec4f GetObjectTextureCoords() {
			return this.GetObjectTextureCoords(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		public CYNOVIA.Inventor.Details.SoDetail GetDetail() {
			return this.GetDetail(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		public SbMatrix GetObjectToImage() {
			return this.GetObjectToImage(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		public SbMatrix GetImageToObject() {
			return this.GetImageToObject(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		public SbVec3f GetObjectPoint() {
			return this.GetObjectPoint(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		public SbMatrix GetObjectToWorld() {
			return this.GetObjectToWorld(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		public SbMatrix GetWorldToObject() {
			return this.GetWorldToObject(((CYNOVIA.Inventor.Nodes.SoNode)(null)));
		}
		/// <summary>
		/// Own handle first, then the node's handle; SbVec3f.marshall builds the result from the
		/// native pointer that comes back.
		/// </summary>
		public unsafe SbVec3f GetObjectNormal(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SbVec3f * __retvalp_ptr = global::Module1.SoPickedPoint_getObjectNormal(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			return ((CYNOVIA.Inventor.SbVec3f)(CYNOVIA.Inventor.SbVec3f.marshall(new System.IntPtr(__retvalp_ptr))));
		}
		public unsafe SbVec4f GetObjectTextureCoords(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SbVec4f * __retvalp_ptr = global::Module1.SoPickedPoint_getObjectTextureCoords(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			return ((CYNOVIA.Inventor.SbVec4f)(CYNOVIA.Inventor.SbVec4f.marshall(new System.IntPtr(__retvalp_ptr))));
		}
		/// <summary>
		/// The four matrix getters share this shape and differ only in the native entry point
		/// called.
		/// </summary>
		public unsafe SbMatrix GetObjectToImage(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SbMatrix * __retvalp_ptr = global::Module1.SoPickedPoint_getObjectToImage(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			return ((CYNOVIA.Inventor.SbMatrix)(CYNOVIA.Inventor.SbMatrix.marshall(new System.IntPtr(__retvalp_ptr))));
		}
		public unsafe SbMatrix GetImageToObject(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SbMatrix * __retvalp_ptr = global::Module1.SoPickedPoint_getImageToObject(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			return ((CYNOVIA.Inventor.SbMatrix)(CYNOVIA.Inventor.SbMatrix.marshall(new System.IntPtr(__retvalp_ptr))));
		}
		public unsafe SbVec3f GetObjectPoint(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SbVec3f * __retvalp_ptr = global::Module1.SoPickedPoint_getObjectPoint(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			return ((CYNOVIA.Inventor.SbVec3f)(CYNOVIA.Inventor.SbVec3f.marshall(new System.IntPtr(__retvalp_ptr))));
		}
		public unsafe SbMatrix GetObjectToWorld(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SbMatrix * __retvalp_ptr = global::Module1.SoPickedPoint_getObjectToWorld(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			return ((CYNOVIA.Inventor.SbMatrix)(CYNOVIA.Inventor.SbMatrix.marshall(new System.IntPtr(__retvalp_ptr))));
		}
		public unsafe SbMatrix GetWorldToObject(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SbMatrix * __retvalp_ptr = global::Module1.SoPickedPoint_getWorldToObject(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			return ((CYNOVIA.Inventor.SbMatrix)(CYNOVIA.Inventor.SbMatrix.marshall(new System.IntPtr(__retvalp_ptr))));
		}
		/// <summary>
		/// A null native detail gives null; otherwise the pointer is wrapped as the declared
		/// SoDetail type with false as the last argument, where SoDetail.Clone passes true and its
		/// own runtime type.
		/// </summary>
		public unsafe CYNOVIA.Inventor.Details.SoDetail GetDetail(CYNOVIA.Inventor.Nodes.SoNode node) {
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
			System.IntPtr node_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			global::SoDetail * detail_ptr = global::Module1.SoPickedPoint_getDetail(((global::SoPickedPoint*)tmp_ptr), ((global::SoNode*)node_ptr));
			if (detail_ptr == null) {return null;}
			return ((CYNOVIA.Inventor.Details.SoDetail)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(new System.IntPtr(detail_ptr), typeof(CYNOVIA.Inventor.Details.SoDetail), false)));
		}
		public unsafe SoPickedPoint Copy() {
			global::SoPickedPoint * pp_ptr;
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			// A null pointer from afzs gives null instead of a wrapper; otherwise PanObjectManager
			// supplies the SoPickedPoint object for it.
			pp_ptr = global::Module1.afzs(((global::SoPickedPoint*)tmp_ptr));
		if (pp_ptr == null) {return null;}
		System.IntPtr pp_intptr = new System.IntPtr(pp_ptr);
	return ((CYNOVIA.Inventor.SoPickedPoint)(CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(pp_intptr, typeof(CYNOVIA.Inventor.SoPickedPoint), false)));
		}
		/// <summary>
		/// GetPoint and GetNormal take no node and call their own native entry points, unlike the
		/// object-space getters above.
		/// </summary>
		public unsafe SbVec3f GetPoint() {
			System.IntPtr __retvalBl__intptr;
			global::SbVec3f * __retvalp_ptr;
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			__retvalp_ptr = global::Module1.afzl(((global::SoPickedPoint*)tmp_ptr));
			__retvalBl__intptr = new System.IntPtr(__retvalp_ptr);
			return ((CYNOVIA.Inventor.SbVec3f)(CYNOVIA.Inventor.SbVec3f.marshall(__retvalBl__intptr)));
		}
		public unsafe SbVec3f GetNormal() {
			System.IntPtr __retvalBl__intptr;
			global::SbVec3f * __retvalp_ptr;
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			__retvalp_ptr = global::Module1.afzm(((global::SoPickedPoint*)tmp_ptr));
			__retvalBl__intptr = new System.IntPtr(__retvalp_ptr);
			return ((CYNOVIA.Inventor.SbVec3f)(CYNOVIA.Inventor.SbVec3f.marshall(__retvalBl__intptr)));
		}
		protected internal SoPickedPoint(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {}
		protected internal unsafe SoPickedPoint(System.IntPtr obj,CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
	try {
System.IntPtr * obj_ptr = (System.IntPtr *)obj.ToPointer();
	System.IntPtr ptr = new System.IntPtr(obj_ptr);
// Ownership flag false: the pick point stays under native control, unlike objects made by the
// public constructors.
this.SetUnmanagedHandle(ptr, false);	flag1 = true;
	} finally {
		if (!flag1) {
			base.Dispose();
		}
	}
		}
		/// <summary>
		/// Builds a native pick point from pp: storage comes from Module1.@new, afzr initializes it
		/// with pp's handle, and the result becomes this wrapper's owned handle.
		/// </summary>
		public unsafe SoPickedPoint(SoPickedPoint pp) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
		try {
			global::SoPickedPoint * newInstance_ptr;
			global::SoPickedPoint * newObject_ptr;
			System.IntPtr ptr;
			System.IntPtr pp_ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(pp);
			// ConstructorMutex is held from allocation until afzr returns, so native construction
			// is serialized across threads.
			System.Threading.Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			newInstance_ptr = (global::SoPickedPoint *)global::Module1.@new(0x98);
			bool flag2 = false;
			try {
			// A null allocation skips afzr and leaves newObject_ptr null, which then becomes the
			// stored handle.
			if (newInstance_ptr != null) {
				newObject_ptr = global::Module1.afzr(newInstance_ptr, ((global::SoPickedPoint*)pp_ptr));
			} else {
				newObject_ptr = null;
			}
			flag2 = true;
			} finally {
				// flag2 is false only if afzr threw: the block is freed and the mutex released
				// here, since the exception skips the Exit call after this block.
				if (!flag2) {
				global::Module1.delete((void *) newInstance_ptr);
				System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
				}
			}
			System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			ptr = new System.IntPtr(newObject_ptr);
			// true marks the new native object as owned by this wrapper.
			this.SetUnmanagedHandle(ptr, true);
			flag1 = true;
		} finally {
			// Any throw after the native part still disposes the managed base.
			if (!flag1) {
				base.Dispose();
			}
		}
		}
		/// <summary>
		/// Same sequence as the copy constructor, except that afzr receives only the new storage,
		/// with no source point.
		/// </summary>
		public unsafe SoPickedPoint() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		bool flag1 = false;
		try {
			global::SoPickedPoint * newInstance_ptr;
			global::SoPickedPoint * newObject_ptr;
			System.IntPtr ptr;
			System.Threading.Monitor.Enter(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			newInstance_ptr = (global::SoPickedPoint *)global::Module1.@new(0x98);
			bool flag2 = false;
			try {
			if (newInstance_ptr != null) {
				newObject_ptr = global::Module1.afzr(newInstance_ptr);
			} else {
				newObject_ptr = null;
			}
			flag2 = true;
			} finally {
				if (!flag2) {
				global::Module1.delete((void *) newInstance_ptr);
				System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
				}
			}
			System.Threading.Monitor.Exit(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			ptr = new System.IntPtr(newObject_ptr);
			this.SetUnmanagedHandle(ptr, true);
			flag1 = true;
		} finally {
			if (!flag1) {
				base.Dispose();
			}
		}
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsOnGeometry() {
			bool __retval;
			System.IntPtr tmp_ptr = this.m_HandleContainer.Handle;
		// Any non-zero native value means true.
		int __int__retval2 = ((global::Module1.afzq(((global::SoPickedPoint*)tmp_ptr)) == 0) ? 0 : 1);
		__retval =  __int__retval2 != 0;
			return __retval;
		}
		public unsafe SbVec4f GetTextureCoords() {
			System.IntPtr __retvalBl__intptr;
			global::SbVec4f * __retvalp_ptr;
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			__retvalp_ptr = global::Module1.afzn(((global::SoPickedPoint*)tmp_ptr));
			__retvalBl__intptr = new System.IntPtr(__retvalp_ptr);
			return ((CYNOVIA.Inventor.SbVec4f)(CYNOVIA.Inventor.SbVec4f.marshall(__retvalBl__intptr)));
		}
		/// <summary>
		/// The native int is returned unchanged, with no managed-side mapping.
		/// </summary>
		public unsafe int GetMaterialIndex() {
			System.IntPtr tmp_ptr;
			tmp_ptr = this.m_HandleContainer.Handle;
			return global::Module1.afzo(((global::SoPickedPoint*)tmp_ptr));
		}
		public void Dispose() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
