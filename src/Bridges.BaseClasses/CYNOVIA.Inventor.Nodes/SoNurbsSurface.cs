/*
 * Exposes a native NURBS surface shape to managed code by binding managed field wrappers onto
 * fixed byte offsets inside the native object. The handle-taking constructor stores the native
 * pointer first and then runs InitializeManagedFields, which reads that handle, so the handle must
 * be set before any field is built. If either step throws, ajwm is called before the exception
 * leaves the constructor.
 */
namespace CYNOVIA.Inventor.Nodes
{
  using CYNOVIA.Inventor.Fields;
  using System;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoNurbsSurface : CYNOVIA.Inventor.Nodes.SoShape
	{
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32 numUControlPoints;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32 numVControlPoints;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32 numSControlPoints;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFInt32 numTControlPoints;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFFloat uKnotVector;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFFloat vKnotVector;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFFloat sKnotVector;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoMFFloat tKnotVector;
		
		/// <summary>
		/// Load settings and apply them to the current wrapper instance or to a new wrapper instance
		/// </summary>
		protected void InitializeManagedFields() {
			// Several temporaries are reassigned later (tempArg14, tempArg13 and others), but each
			// earlier value has already been used by then, so the reuse does not change which
			// address a field gets.
			System.IntPtr tempArg0;
			System.IntPtr tempArg1;
			System.IntPtr tempArg2;
			System.IntPtr tempArg3;
			System.IntPtr tempArg10;
			System.IntPtr tempArg11;
			System.IntPtr tempArg12;
			System.IntPtr tempArg13;
			System.IntPtr tempArg14;
			System.IntPtr tempArg15;
			System.IntPtr tempArg16;
			tempArg14 = this.m_HandleContainer.Handle;
			// Each wrapper points at a fixed byte offset into the native object. The four
			// SoSFInt32 offsets step by 36 (228, 264, 300, 336) and the four SoMFFloat offsets
			// step by 60 (372, 432, 492, 552), so they hold only for the native layout these
			// numbers match.
			tempArg16 = new System.IntPtr((((byte*) tempArg14.ToPointer()) + 228));
			this.numUControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(tempArg16, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg13 = this.m_HandleContainer.Handle;
			tempArg15 = new System.IntPtr((((byte*) tempArg13.ToPointer()) + 264));
			this.numVControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(tempArg15, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg12 = this.m_HandleContainer.Handle;
			tempArg14 = new System.IntPtr((((byte*) tempArg12.ToPointer()) + 300));
			this.numSControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(tempArg14, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg11 = this.m_HandleContainer.Handle;
			tempArg13 = new System.IntPtr((((byte*) tempArg11.ToPointer()) + 336));
			this.numTControlPoints = new CYNOVIA.Inventor.Fields.SoSFInt32(tempArg13, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg10 = this.m_HandleContainer.Handle;
			tempArg12 = new System.IntPtr((((byte*) tempArg10.ToPointer()) + 372));
			this.uKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(tempArg12, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg1 = this.m_HandleContainer.Handle;
			tempArg11 = new System.IntPtr((((byte*) tempArg1.ToPointer()) + 432));
			this.vKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(tempArg11, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg0 = this.m_HandleContainer.Handle;
			tempArg10 = new System.IntPtr((((byte*) tempArg0.ToPointer()) + 492));
			this.sKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(tempArg10, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg2 = this.m_HandleContainer.Handle;
			tempArg3 = new System.IntPtr((((byte*) tempArg2.ToPointer()) + 552));
			this.tKnotVector = new CYNOVIA.Inventor.Fields.SoMFFloat(tempArg3, SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base class binds its own fields only after this class's eight fields are in
			// place.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoNurbsSurface(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoNurbsSurface(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			// The flag becomes true only once the handle is set and every field is bound. Any
			// exception before that leaves it false, so the finally block calls ajwm before the
			// exception propagates.
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoNurbsSurface*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				if ((__fatalCleanup == false)) {
					this.ajwm();
				}
			}
		}
		
		/// <summary>
		/// Suppresses finalization for this instance before calling FinalizeFailedConstruction, so
		/// the finalizer will not also run for an object released here.
		/// </summary>
		public void ReleaseSoNurbsSurface() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
	}
}
