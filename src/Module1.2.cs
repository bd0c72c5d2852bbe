/*
 * Wraps native scene-graph objects as managed classes: a one-shot time engine, a plane projector,
 * large-data-management helpers, a box field, a resource-parameter field and a data-set node. Each
 * class holds a handle to a native instance and forwards its calls to Module1 functions, passing
 * booleans as the ints 0 or 1. Every wrapper class has a constructor that adopts an existing
 * native pointer without ownership (SetUnmanagedHandle with false), and most then map their
 * fields. The public SbPlaneProjector constructors instead create and own a native instance under
 * ConstructorMutex. SoDataSet also holds readers in GCHandles and keeps managed transform
 * callbacks, which InvokeLDMTransformCB dispatches.
 */
namespace CYNOVIA.Inventor.Engines {
	using System;
	using CYNOVIA.Inventor.Fields;

	/// <summary>
	/// Exposes the native engine's inputs (duration, trigger, flags, disable, timeIn) and outputs
	/// (timeOut, isActive, ramp) as wrappers that InitializeManagedFields creates over the native
	/// object's storage.
	/// </summary>
	public class SoOneShot : SoEngine {
		public SoSFTime duration;
		public SoSFTrigger trigger;
		public SoSFBitMask flags;
		public SoSFBool disable;
		public SoSFTime timeIn;
		public SoEngineOutput timeOut;
		public SoEngineOutput isActive;
		public SoEngineOutput ramp;
		/// <summary>
		/// Builds each wrapper over memory at a fixed byte offset inside the native engine, using
		/// CreateFromInstance so the wrapper adopts that storage instead of allocating a new field.
		/// The offsets have to match the native layout, or the wrappers address the wrong bytes.
		/// The base call comes last, so inherited fields are mapped after this class's own.
		/// </summary>
		protected unsafe void InitializeManagedFields() {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
		  this.duration = new SoSFTime(new IntPtr((byte*)address + (84)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.trigger = new SoSFTrigger(new IntPtr((byte*)address + (124)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.flags = new SoSFBitMask(new IntPtr((byte*)address + (156)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.disable = new SoSFBool(new IntPtr((byte*)address + (208)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.timeIn = new SoSFTime(new IntPtr((byte*)address + (244)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.timeOut = new SoEngineOutput(new IntPtr((byte*)address + (284)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.isActive = new SoEngineOutput(new IntPtr((byte*)address + (324)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.ramp = new SoEngineOutput(new IntPtr((byte*)address + (364)), SoNetBase.ConstructorCommand.CreateFromInstance);
		  base.InitializeManagedFields();
		}
		protected internal SoOneShot(SoNetBase.ConstructorCommand c) : base(c) {
		}
		/// <summary>
		/// Adopts the native engine at obj without taking ownership, then maps its fields. The
		/// argument c is ignored, and the base always gets DontCreateInstance so it allocates
		/// nothing. If any step throws, __ctorSuccessful stays false and the finally block calls
		/// base.Destroy.
		/// </summary>
		protected internal unsafe SoOneShot(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
				  InitializeManagedFields();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		/// <summary>
		/// Bit values for the flags field; as distinct powers of two they combine, e.g.
		/// RETRIGGERABLE | HOLD_FINAL gives 3.
		/// </summary>
		public enum FlagsType {
			HOLD_FINAL = 2,
			RETRIGGERABLE = 1,
		}
		/// <summary>
		/// Suppresses finalization first so the finalizer does not run as well, then hands teardown
		/// to SoNetBase.FinalizeFailedConstruction through the cast.
		/// </summary>
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}

namespace CYNOVIA.Inventor.Projectors {
	using System;
	using System.Runtime.InteropServices;

	public partial class SbPlaneProjector : SbProjector {
		/// <summary>
		/// The class has no fields of its own to map, so only base fields are set up.
		/// </summary>
		protected void InitializeManagedFields() {
		  base.InitializeManagedFields();
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOrientToEye() {
			bool __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			int tmpRetInt;
		if (Module1.SbPlaneProjector_IsOrientToEye((global::SbPlaneProjector*)address) == 0) {
			tmpRetInt = 0;
			} else {
			tmpRetInt = 1;
			}
			__retValue = tmpRetInt != 0;
			return __retValue;
		}
		/// <summary>
		/// Creates a native projector with a null plane pointer and owns it (true). Creation is
		/// serialized on ConstructorMutex, while field setup runs after the lock is released.
		/// </summary>
		private unsafe void CommonConstructor(bool orientToEye) {
			lock (ConstructorMutex) {
				SetUnmanagedHandle(new IntPtr(Module1.SbPlaneProjector_new(null, orientToEye ? 1 : 0)), true);
			}
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Same as the plane-less overload, except that it passes the address of this method's own
		/// copy of plane to the native constructor during the call.
		/// </summary>
		private unsafe void CommonConstructor(SbPlane plane, bool orientToEye) {
			lock (ConstructorMutex) {
				SetUnmanagedHandle(new IntPtr(Module1.SbPlaneProjector_new((global::SbPlane*)&plane, orientToEye ? 1 : 0)), true);
			}
			base.InitializeManagedFields();
		}
		protected internal SbPlaneProjector(SoNetBase.ConstructorCommand c) : base(c) {
		}
		/// <summary>
		/// Adopts an existing native projector without ownership. The c argument is ignored, and a
		/// failure before __ctorSuccessful is set calls base.Destroy.
		/// </summary>
		protected internal unsafe SbPlaneProjector(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
				  base.InitializeManagedFields();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		/// <summary>
		/// The base starts with DontCreateInstance so nothing is allocated twice; CommonConstructor
		/// then creates the native object with orientToEye false, and base.Destroy runs if that
		/// throws.
		/// </summary>
		public SbPlaneProjector() : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				  this.CommonConstructor(false);
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		/// <summary>
		/// Like the parameterless constructor, but the native projector is built from the given
		/// plane, with orientToEye false.
		/// </summary>
		public SbPlaneProjector([In] SbPlane plane) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				  this.CommonConstructor(plane, false);
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		/// <summary>
		/// Converts the flag to 1 for true or 0 for false before the native call.
		/// </summary>
		public unsafe void SetOrientToEye([MarshalAs(UnmanagedType.U1)] bool orientToEye) {
			int tmpRetInt;
			if (!orientToEye) {
			tmpRetInt = 0;
			} else {
			tmpRetInt = 1;
			}
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			Module1.SbPlaneProjector_SetOrientToEye((global::SbPlaneProjector*)address, tmpRetInt);
		}
		/// <summary>
		/// The native call returns a pointer to a plane, and SbPlane.marshall turns that pointer
		/// into the managed value that is returned.
		/// </summary>
		public unsafe SbPlane GetPlane() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SbPlane* tmpRetNative = Module1.SbPlaneProjector_GetPlane((global::SbPlaneProjector*)address);
			__retValue = new IntPtr((void*)tmpRetNative);
			return SbPlane.marshall(__retValue);
		}
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}

namespace CYNOVIA.LDM {
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Base for the large-data-management wrappers. It maps no fields itself, and its static Init
	/// and Finish forward to the native start-up and shutdown routines.
	/// </summary>
	public class SoLDMLargeDataManagement : CYNOVIA.Inventor.SoNetBase {
		/// <summary>
		/// Left empty because there is nothing to map; derived classes still reach it through
		/// base.InitializeManagedFields.
		/// </summary>
		protected override void InitializeManagedFields() {
		}
		/// <summary>
		/// Reading ConstructorMutex makes sure SoNetBase's static fields are initialized before the
		/// native call, and KeepAlive keeps that read from being removed.
		/// </summary>
		public static void Init() {
		GC.KeepAlive(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		Module1.SoLDMLargeDataManagement_Init();
		}
		public static void Finish() {
		GC.KeepAlive(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		Module1.SoLDMLargeDataManagement_Finish();
		}
		protected internal SoLDMLargeDataManagement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		/// <summary>
		/// Adopts the native pointer without ownership and, unlike the other adopting constructors,
		/// maps no fields.
		/// </summary>
		protected internal unsafe SoLDMLargeDataManagement(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}

	public partial class SoLDMNodeFrontManager : SoLDMLargeDataManagement {
		protected void InitializeManagedFields() {
		  base.InitializeManagedFields();
		}
		/// <summary>
		/// Sends 1 for true and 0 for false to the native notifier.
		/// </summary>
		public unsafe void MovingChangeNotify([MarshalAs(UnmanagedType.U1)] bool movingValue) {
			int tmpRetInt;
			if (!movingValue) {
			tmpRetInt = 0;
			} else {
			tmpRetInt = 1;
			}
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			Module1.SoLDMNodeFrontManager_MovingChangeNotify((global::SoLDMNodeFrontManager*)address, tmpRetInt);
		}
		public unsafe void ResourceChangeNotify() {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
		Module1.SoLDMNodeFrontManager_ResourceChangeNotify((global::SoLDMNodeFrontManager*)address);
		}
		/// <summary>
		/// This overload sends 0, the same as calling GeomChangeNotify(false).
		/// </summary>
		public unsafe void GeomChangeNotify() {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
		Module1.SoLDMNodeFrontManager_GeomChangeNotify((global::SoLDMNodeFrontManager*)address, 0);
		}
		public unsafe void GeomChangeNotify([MarshalAs(UnmanagedType.U1)] bool redraw) {
			int tmpRetInt;
			if (!redraw) {
			tmpRetInt = 0;
			} else {
			tmpRetInt = 1;
			}
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			Module1.SoLDMNodeFrontManager_GeomChangeNotify((global::SoLDMNodeFrontManager*)address, tmpRetInt);
		}
		/// <summary>
		/// Uses front 0.
		/// </summary>
		public void GetNextTexFront([Out] Queue toLoad, [Out] Queue toUnload) {
		  this.GetNextTexFront(toLoad, toUnload, 0);
		}
		// the tiles to load and to unload next: the native front manager fills both queues
		public unsafe void GetNextTexFront([Out] Queue toLoad, [Out] Queue toUnload, int frontId) {
		 // For frontId, first asks native code how many tiles there are under selector 1 and
		 // fetches each one by index into toLoad, then repeats with selector 0 into toUnload. Each
		 // tile id is widened to long before it is boxed into the Queue. For example, counts of 3
		 // and 1 enqueue load ids at indices 0, 1 and 2, then one unload id at index 0. Items are
		 // appended, so the queues are not cleared first.
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			int numToLoad = Module1.SoLDMNodeFrontManager_GetNumTilesInFront((global::SoLDMNodeFrontManager*)address, frontId, 1);
			for (int i = 0; i < numToLoad; i++)
			  toLoad.Enqueue((long)Module1.SoLDMNodeFrontManager_GetTileInFront((global::SoLDMNodeFrontManager*)address, frontId, 1, i));
			int numToUnload = Module1.SoLDMNodeFrontManager_GetNumTilesInFront((global::SoLDMNodeFrontManager*)address, frontId, 0);
			for (int i = 0; i < numToUnload; i++)
			  toUnload.Enqueue((long)Module1.SoLDMNodeFrontManager_GetTileInFront((global::SoLDMNodeFrontManager*)address, frontId, 0, i));
		}
		protected internal SoLDMNodeFrontManager(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		protected internal unsafe SoLDMNodeFrontManager(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
				  base.InitializeManagedFields();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		/// <summary>
		/// Sets no native handle, so a subclass that uses this constructor must attach one before
		/// any method reads m_HandleContainer.
		/// </summary>
		protected SoLDMNodeFrontManager() : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
		}
		public unsafe int GetNumFileIDs() {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			return Module1.SoLDMNodeFrontManager_GetNumFileIDs((global::SoLDMNodeFrontManager*)address);
		}
		/// <summary>
		/// Returns a long, unlike GetNumFileIDs, so tile counts wider than int pass through
		/// unchanged.
		/// </summary>
		public unsafe long GetNumTileIDs() {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			return Module1.SoLDMNodeFrontManager_GetNumTileIDs((global::SoLDMNodeFrontManager*)address);
		}
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}

	public class SoLDMTileVisitor : SoLDMLargeDataManagement {
		protected override void InitializeManagedFields() {
		  base.InitializeManagedFields();
		}
		/// <summary>
		/// Forwards the notification to the native tile visitor.
		/// </summary>
		public unsafe void ValuationChangeNotify() {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
		Module1.SoLDMTileVisitor_ValuationChangeNotify((global::SoLDMTileVisitor*)address);
		}
		protected internal SoLDMTileVisitor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		protected internal unsafe SoLDMTileVisitor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
				  base.InitializeManagedFields();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
		/// <summary>
		/// A plain managed value with three flags and no native handle; the U1 attributes make each
		/// bool marshal as a single byte.
		/// </summary>
		public struct NodeStatus {
			private bool m_visible;
			private bool m_inROI;
			private bool m_inSubVolume;
			public bool M_inSubVolume {
				[return: MarshalAs(UnmanagedType.U1)]get {			return this.m_inSubVolume;}
				[param: MarshalAs(UnmanagedType.U1)]set {			this.m_inSubVolume = value;}
			}
			public bool M_inROI {
				[return: MarshalAs(UnmanagedType.U1)]get {			return this.m_inROI;}
				[param: MarshalAs(UnmanagedType.U1)]set {			this.m_inROI = value;}
			}
			public bool M_visible {
				[return: MarshalAs(UnmanagedType.U1)]get {			return this.m_visible;}
				[param: MarshalAs(UnmanagedType.U1)]set {			this.m_visible = value;}
			}
		}
	}
}

namespace CYNOVIA.Inventor.Fields {
	using System;
	using System.Runtime.InteropServices;

	public class SoSFBox3f : SoSField {
		protected void InitializeManagedFields() {
		  base.InitializeManagedFields();
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator !=(SoSFBox3f dst, SoSFBox3f otherField) {
			bool __retValue;
		 void* otherAddress = SoNetBase.GetUnmanagedHandle(otherField).ToPointer();
		if ((object)dst == (object)otherField) {
			__retValue = false;
			return __retValue;
		}
		if ((object)dst != null && (object)(otherField) != null) {
		 void* address = dst.m_HandleContainer.Handle.ToPointer();
			__retValue = Module1.SoSFBox3f_NotEquals((global::SoSFBox3f*)address, (global::SoSFBox3f*)otherAddress) == 1;
			return __retValue;
		}
			__retValue = true;
			return __retValue;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(SoSFBox3f dst, SoSFBox3f otherField) {
			bool __retValue;
		 void* otherAddress = SoNetBase.GetUnmanagedHandle(otherField).ToPointer();
		if ((object)dst == (object)otherField) {
			__retValue = true;
			return __retValue;
		}
		if ((object)dst != null && (object)(otherField) != null) {
		 void* address = dst.m_HandleContainer.Handle.ToPointer();
			__retValue = Module1.SoSFBox3f_Equals((global::SoSFBox3f*)address, (global::SoSFBox3f*)otherAddress) == 1;
			return __retValue;
		}
			__retValue = false;
			return __retValue;
		}
		/// <summary>
		/// Passes the minimum corner and then the maximum corner as six floats, in the order the
		/// native setter takes them.
		/// </summary>
		public unsafe void SetValue(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax) {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
		Module1.SoSFBox3f_SetValue((global::SoSFBox3f*)address, xmin, ymin, zmin, xmax, ymax, zmax);
		}
		/// <summary>
		/// The native getter returns a pointer, and SbBox3f.marshall turns it into the managed box
		/// that is returned.
		/// </summary>
		public unsafe SbBox3f GetValue() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SbBox3f* tmpRetNative = Module1.SoSFBox3f_GetValue((global::SoSFBox3f*)address);
			__retValue = new IntPtr((void*)tmpRetNative);
			return SbBox3f.marshall(__retValue);
		}
		protected internal SoSFBox3f(SoNetBase.ConstructorCommand c) : base(c) {
		}
		protected internal unsafe SoSFBox3f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
				  base.InitializeManagedFields();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}

namespace CYNOVIA.LDM.Fields {
	using System;
	using System.Runtime.CompilerServices;

	public class SoSFLDMResourceParameters : CYNOVIA.Inventor.Fields.SoSFFieldContainer {
		protected void InitializeManagedFields() {
		  base.InitializeManagedFields();
		}
		[SpecialName]
		public static unsafe void op_Assign(SoSFLDMResourceParameters dst, CYNOVIA.LDM.Nodes.SoLDMResourceParameters newValue) {
		 IntPtr handle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newValue);
		 void* address = dst.m_HandleContainer.Handle.ToPointer();
		Module1.SoSFLDMResourceParameters_Assign((global::SoSFLDMResourceParameters*)address, (global::SoLDMResourceParameters*)handle.ToPointer());
		}
		protected internal SoSFLDMResourceParameters(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
		}
		protected internal unsafe SoSFLDMResourceParameters(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
				  base.InitializeManagedFields();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}

namespace CYNOVIA.LDM.Nodes {
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.LDM.Fields;
	using CYNOVIA.LDM.Readers;

	public partial class SoDataSet : CYNOVIA.Inventor.Nodes.SoNode {
		public SoSFUShort dataSetId;
		public SoSFFilePathString fileName;
		public SoSFBool useCompressedTexture;
		public SoSFUShort texturePrecision;
		public SoSFBox3f extent;
		public SoSFLDMResourceParameters ldmResourceParameters;
		/// <summary>
		/// These GCHandles keep the last reader passed to SetReader or SetLDMReader reachable while
		/// native code holds its pointer. Each handle is freed when it is replaced and in
		/// DisposeInternal.
		/// </summary>
		private GCHandle m_setReader_reader_StrongReference;
		private GCHandle m_setLDMReader_p0_Argument_StrongReference;
		/// <summary>
		/// Only one of the two callback styles is set at a time, because each SetLDMDataTransformCB
		/// overload clears the other style.
		/// </summary>
		private LDMDataTransformCB m_LDMTransformCB;
		private LDMDataTransformUserDataCB m_LDMTransformUserDataCB;
		private object m_LDMTransformUserDataCBUserData;
		private SoVolumeReader m_readerStrongReference;
		/// <summary>
		/// Starts with no transform callback, so InvokeLDMTransformCB does nothing until one is
		/// set.
		/// </summary>
		private void ExtraConstructor() {
		  this.m_LDMTransformCB = null;
		  this.m_LDMTransformUserDataCB = null;
		  this.m_LDMTransformUserDataCBUserData = null;
		}
		private unsafe void SoDataSetDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
		Module1.SoDataSet_Dispose((global::SoDataSet*)address, 0, 0);
		}
		/// <summary>
		/// Maps the node's fields at fixed byte offsets into the native data set, as in the engine
		/// above; the offsets must match the native layout. Base fields are mapped afterwards.
		/// </summary>
		protected unsafe void InitializeManagedFields() {
		 void* address = this.m_HandleContainer.Handle.ToPointer();
		  this.dataSetId = new SoSFUShort(new IntPtr((byte*)address + (208)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.fileName = new SoSFFilePathString(new IntPtr((byte*)address + (244)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.useCompressedTexture = new SoSFBool(new IntPtr((byte*)address + (364)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.texturePrecision = new SoSFUShort(new IntPtr((byte*)address + (400)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.extent = new SoSFBox3f(new IntPtr((byte*)address + (436)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		  this.ldmResourceParameters = new SoSFLDMResourceParameters(new IntPtr((byte*)address + (492)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
		  base.InitializeManagedFields();
		}
		/// <summary>
		/// While m_hasDispose is false, frees both reader handles before the native dispose so the
		/// readers can be collected. The base DisposeInternal is called in every case.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
			if (!this.m_hasDispose) {
			  if (this.m_setLDMReader_p0_Argument_StrongReference.IsAllocated)
			  this.m_setLDMReader_p0_Argument_StrongReference.Free();
			   if (this.m_setReader_reader_StrongReference.IsAllocated)
			  this.m_setReader_reader_StrongReference.Free();
			   this.SoDataSetDispose(disposingManaged);
			}
		  base.DisposeInternal(disposingManaged);
		}
		/// <summary>
		/// Casts the native int straight to DataTypes, so a value with no matching member is kept
		/// as a raw number; for example, a native 10 gives FLOAT.
		/// </summary>
		public unsafe DataTypes GetDataType() {
			DataTypes __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			__retValue = (DataTypes)Module1.SoDataSet_GetDataType((global::SoDataSet*)address);
			return __retValue;
		}
		public unsafe int GetDataSize() {
			int __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			__retValue = Module1.SoDataSet_GetDataSize((global::SoDataSet*)address);
			return __retValue;
		}
		public unsafe int NumSigBits() {
			int __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			__retValue = Module1.SoDataSet_NumSigBits((global::SoDataSet*)address);
			return __retValue;
		}
		/// <summary>
		/// Sends the enum's numeric value to native code and maps any non-zero answer to true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsDataFloat(DataTypes dataType) {
			bool __retValue;
		GC.KeepAlive(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		int tmpRetInt;
		if (Module1.SoDataSet_IsDataFloat((int)dataType) == 0) {
		tmpRetInt = 0;
		} else {
		tmpRetInt = 1;
		}
			__retValue = tmpRetInt != 0;
			return __retValue;
		}
		public static int GetMaxNumDataSets() {
			int __retValue;
		GC.KeepAlive(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			__retValue = Module1.SoDataSet_GetMaxNumDataSets();
			return __retValue;
		}
		/// <summary>
		/// First frees any handle held for the previous reader, then takes a new one only when
		/// reader is non-null, so SetReader(null) holds no handle. takeOwnership reaches native
		/// code as 1 or 0.
		/// </summary>
		public unsafe void SetReader(SoVolumeReader reader, [MarshalAs(UnmanagedType.U1)] bool takeOwnership) {
		if(this.m_setReader_reader_StrongReference.IsAllocated)
		 this.m_setReader_reader_StrongReference.Free();
		 if (reader != null) {
				 m_setReader_reader_StrongReference = GCHandle.Alloc(reader);
			}
		
		 int tmpArg0;
		 IntPtr p0_Argument = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(reader);
		if (!takeOwnership) {
		tmpArg0 = 0;
		} else {
		tmpArg0 = 1;
		}
		{
		 IntPtr tmpThis = this.m_HandleContainer.Handle;
		Module1.SoDataSet_SetReader((global::SoDataSet*)tmpThis.ToPointer(), (global::SoVolumeReader*)(p0_Argument).ToPointer(), tmpArg0);
		}
		}
		/// <summary>
		/// Passes false for takeOwnership.
		/// </summary>
		public void SetReader(SoVolumeReader reader) {
		  this.SetReader(reader, false);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsDataSigned(DataTypes dataType) {
			bool __retValue;
		GC.KeepAlive(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
		int tmpRetInt;
		if (Module1.SoDataSet_IsDataSigned((int)dataType) == 0) {
		tmpRetInt = 0;
		} else {
		tmpRetInt = 1;
		}
			__retValue = tmpRetInt != 0;
			return __retValue;
		}
		public static int DataSize(DataTypes dataType) {
			int __retValue;
		GC.KeepAlive(CYNOVIA.Inventor.SoNetBase.ConstructorMutex);
			__retValue = Module1.SoDataSet_DataSize((int)dataType);
			return __retValue;
		}
		/// <summary>
		/// A null native pointer gives null. Otherwise PanObjectManager.GetManagedObjectFor returns
		/// the managed object for the pointer, cast to SoVolumeReader.
		/// </summary>
		public unsafe SoVolumeReader GetReader() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SoVolumeReader* tmpRetNative = Module1.SoDataSet_GetReader((global::SoDataSet*)address);
			if (tmpRetNative == null) {
				 return null;
			}
			__retValue = new IntPtr((void*)tmpRetNative);
			return (SoVolumeReader)PanObjectManager.GetManagedObjectFor(__retValue, typeof (SoVolumeReader), false);
		}
		public unsafe uint GetDatumSize() {
			uint __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			__retValue = Module1.SoDataSet_GetDatumSize((global::SoDataSet*)address);
			return __retValue;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsTimeDependent() {
			bool __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			int tmpRetInt;
			if (Module1.SoDataSet_IsTimeDependent((global::SoDataSet*)address) == 0) {
			tmpRetInt = 0;
			} else {
			tmpRetInt = 1;
			}
			__retValue = tmpRetInt != 0;
			return __retValue;
		}
		public unsafe int GetNumTimeSteps() {
			int __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			__retValue = Module1.SoDataSet_GetNumTimeSteps((global::SoDataSet*)address);
			return __retValue;
		}
		/// <summary>
		/// Uses the same null check and object lookup as GetReader; the later getters repeat the
		/// pattern for their own types.
		/// </summary>
		public unsafe SoLDMNodeFrontManager GetNodeFrontManager() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SoLDMNodeFrontManager* tmpRetNative = Module1.SoDataSet_GetNodeFrontManager((global::SoDataSet*)address);
			if (tmpRetNative == null) {
				 return null;
			}
			__retValue = new IntPtr((void*)tmpRetNative);
			return (SoLDMNodeFrontManager)PanObjectManager.GetManagedObjectFor(__retValue, typeof (SoLDMNodeFrontManager), false);
		}
		public unsafe SoLDMGeometry GetVVizGeometry() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SoLDMGeometry* tmpRetNative = Module1.SoDataSet_GetVVizGeometry((global::SoDataSet*)address);
			if (tmpRetNative == null) {
				 return null;
			}
			__retValue = new IntPtr((void*)tmpRetNative);
			return (SoLDMGeometry)PanObjectManager.GetManagedObjectFor(__retValue, typeof (SoLDMGeometry), false);
		}
		/// <summary>
		/// Replaces the held reader handle just as SetReader does, then passes the reader's native
		/// handle to the data set.
		/// </summary>
		public unsafe void SetLDMReader(SoLDMReader p0_Argument) {
		if(this.m_setLDMReader_p0_Argument_StrongReference.IsAllocated)
		 this.m_setLDMReader_p0_Argument_StrongReference.Free();
		 if (p0_Argument != null) {
				 m_setLDMReader_p0_Argument_StrongReference = GCHandle.Alloc(p0_Argument);
			}
		
		 IntPtr p0_Handle = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(p0_Argument);
		{
		 IntPtr tmpThis = this.m_HandleContainer.Handle;
		Module1.SoDataSet_SetLDMReader((global::SoDataSet*)tmpThis.ToPointer(), (global::SoLDMReader*)(p0_Handle).ToPointer());
		}
		}
		public unsafe SoLDMTileManager GetTileManager() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SoLDMTileManager* tmpRetNative = Module1.SoDataSet_GetTileManager((global::SoDataSet*)address);
			if (tmpRetNative == null) {
				 return null;
			}
			__retValue = new IntPtr((void*)tmpRetNative);
			return (SoLDMTileManager)PanObjectManager.GetManagedObjectFor(__retValue, typeof (SoLDMTileManager), false);
		}
		public unsafe SoLDMDataAccess GetLdmDataAccess() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SoLDMDataAccess* tmpRetNative = Module1.SoDataSet_GetLdmDataAccess((global::SoDataSet*)address);
			if (tmpRetNative == null) {
				 return null;
			}
			__retValue = new IntPtr((void*)tmpRetNative);
			return (SoLDMDataAccess)PanObjectManager.GetManagedObjectFor(__retValue, typeof (SoLDMDataAccess), false);
		}
		public unsafe SoLDMTileVisitor GetTileVisitor() {
			IntPtr __retValue;
		 void* address = this.m_HandleContainer.Handle.ToPointer();
			global::SoLDMTileVisitor* tmpRetNative = Module1.SoDataSet_GetTileVisitor((global::SoDataSet*)address);
			if (tmpRetNative == null) {
				 return null;
			}
			__retValue = new IntPtr((void*)tmpRetNative);
			return (SoLDMTileVisitor)PanObjectManager.GetManagedObjectFor(__retValue, typeof (SoLDMTileVisitor), false);
		}
		/// <summary>
		/// Only resets the callback state; unlike the pointer-adopting constructor, it maps no
		/// fields.
		/// </summary>
		protected internal SoDataSet(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c) {
			bool __ctorSuccessful = false;
			try {
				  this.ExtraConstructor();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		/// <summary>
		/// Adopts the native pointer without ownership, maps fields, then resets the callbacks;
		/// base.Destroy runs if any step throws.
		/// </summary>
		protected internal unsafe SoDataSet(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __ctorSuccessful = false;
			try {
				 void* address = obj.ToPointer();
				 IntPtr handle = new IntPtr((void*)address);
				 SetUnmanagedHandle(handle, false);
				  this.InitializeManagedFields();
				  this.ExtraConstructor();
			 __ctorSuccessful = true;
			}
			finally {
				if (!__ctorSuccessful)
				  base.Destroy();
			}
		}
		/// <summary>
		/// A null cb gives b = 1, so remove is true and native code receives 0, which turns the
		/// callback off; a non-null cb makes native code receive 1. It then stores cb and userData
		/// and clears the plain-style delegate.
		/// </summary>
		public void SetLDMDataTransformCB(LDMDataTransformUserDataCB cb, object userData) {
		 byte b = (byte)(cb == null ? 1 : 0);
		  this.SetNativeLDMDataTransformCB(b != 0);
		  this.m_LDMTransformCB = null;
		  this.m_LDMTransformUserDataCB = cb;
		  this.m_LDMTransformUserDataCBUserData = userData;
		}
		/// <summary>
		/// Same native switch as the user-data overload, but it stores the plain-style delegate and
		/// clears the user-data delegate together with its data.
		/// </summary>
		public void SetLDMDataTransformCB(LDMDataTransformCB cb) {
		 byte b = (byte)(cb == null ? 1 : 0);
		  this.SetNativeLDMDataTransformCB(b != 0);
		  this.m_LDMTransformCB = cb;
		  this.m_LDMTransformUserDataCB = null;
		  this.m_LDMTransformUserDataCBUserData = null;
		}
		/// <summary>
		/// Copies each delegate field to a local before the null test, so a reset between the test
		/// and the call cannot null the local. The plain-style callback is checked first, and the
		/// user-data callback receives the stored userData.
		/// </summary>
		internal void InvokeLDMTransformCB(SbVec3i32 bufferDimension, ref SbNativeArray bufferToTransform, SbBox3i32 dataBox, int resolutionLevel) {
		 LDMDataTransformCB __tmpcb1 = this.m_LDMTransformCB;
			if (__tmpcb1 != null) {
				__tmpcb1(this, bufferDimension, bufferToTransform, dataBox, resolutionLevel);
			} else {
			 LDMDataTransformUserDataCB __tmpcb2 = this.m_LDMTransformUserDataCB;
				if (__tmpcb2 != null) {
					__tmpcb2(this, bufferDimension, bufferToTransform, dataBox, resolutionLevel, this.m_LDMTransformUserDataCBUserData);
				}
			}
		}
		/// <summary>
		/// Inverts the flag for native code: remove true sends 0, and false sends 1.
		/// </summary>
		private unsafe void SetNativeLDMDataTransformCB([MarshalAs(UnmanagedType.U1)] bool remove) {
		 IntPtr tmpThis = this.m_HandleContainer.Handle;
		Module1.SoDataSet_SetLDMDataTransformCallback((global::SoDataSet*)tmpThis.ToPointer(), remove ? 0 : 1);
		}
		public new void Destroy() {
		  GC.SuppressFinalize(this);
		  ((CYNOVIA.Inventor.SoNetBase)this).FinalizeFailedConstruction();
		}
		/// <summary>
		/// The numbers are sent unchanged to native calls such as IsDataFloat and DataSize, so they
		/// must keep matching the native numbering.
		/// </summary>
		public enum DataTypes {
			SIGNED_INT32 = 6,
			SIGNED_SHORT = 5,
			SIGNED_BYTE = 4,
			UNSIGNED_INT32 = 2,
			UNSIGNED_SHORT = 1,
			UNSIGNED_BYTE = 0,
			FLOAT = 10,
		}
		/// <summary>
		/// The two callback shapes stored by SetLDMDataTransformCB; the user-data form also
		/// receives the object given with it.
		/// </summary>
		public delegate void LDMDataTransformCB(SoDataSet volumeData, SbVec3i32 bufferDimension, SbNativeArray bufferToTransform, SbBox3i32 dataBox, int resolutionLevel);
		public delegate void LDMDataTransformUserDataCB(SoDataSet volumeData, SbVec3i32 bufferDimension, SbNativeArray bufferToTransform, SbBox3i32 dataBox, int resolutionLevel, object userData);
	}
}
