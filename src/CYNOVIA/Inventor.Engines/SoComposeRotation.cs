/*
 * Wraps a native engine object so .NET code can reach its two input fields and one output through
 * managed objects that point into the native instance's memory. The marshaller constructor adopts
 * an existing native pointer. InitializeManagedFields then builds this class's wrappers before the
 * base class sets up its own. If either step throws, Finalize runs the failed-construction
 * cleanup.
 */
namespace CYNOVIA.Inventor.Engines {
using System;
using CYNOVIA.Util.Native;


 	public class SoComposeRotation : CYNOVIA.Inventor.Engines.SoEngine {

		public CYNOVIA.Inventor.Fields.SoMFVec3f axis;

		public CYNOVIA.Inventor.Fields.SoMFFloat angle;

		public SoEngineOutput rotation;

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected unsafe void InitializeManagedFields()
		{
			System.IntPtr p;
			p = this.m_HandleContainer.Handle;
			// Each wrapper is created with CreateFromInstance at the handle address plus a fixed
			// byte offset. The offsets must match where the native object holds axis, angle and
			// rotation, or the wrapper would read unrelated memory.
			unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 84); this.axis = new CYNOVIA.Inventor.Fields.SoMFVec3f(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField1 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 144); this.angle = new CYNOVIA.Inventor.Fields.SoMFFloat(pUnmanagedField1, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField2 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 204); this.rotation = new SoEngineOutput(pUnmanagedField2, ConstructorCommand.CreateFromInstance);}
			// Base fields are wired after this class's own, so on return every level of the
			// hierarchy has its wrappers.
			base.InitializeManagedFields();
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoComposeRotation(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoComposeRotation(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// Passing DontCreateInstance to the base means no new native object is made; the
				// given pointer is adopted, and then the field wrappers are built over it.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// If adopting the handle or building wrappers throws, constructorCompleted is
				// still false, so cleanup runs before the exception leaves the constructor.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		/// <summary>
		/// Hides Object.Finalize rather than overriding it. It stops the runtime finalizer for this
		/// object and hands cleanup to FinalizeFailedConstruction.
		/// </summary>
		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			base.FinalizeFailedConstruction();
		}
	}
}
