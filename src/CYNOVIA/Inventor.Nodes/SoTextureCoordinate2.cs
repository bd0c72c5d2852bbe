/*
 * Wraps a native node holding a multi-value 2D vector field and a bool, each exposed through a
 * managed wrapper at a fixed offset into the native object. Construction from a native pointer
 * wires these wrappers and then SoNode's through the base call. If that fails, the
 * failed-construction cleanup runs.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Util.Native;
using SbLinear;


 	public class SoTextureCoordinate2 : CYNOVIA.Inventor.Nodes.SoNode {

		public CYNOVIA.Inventor.Fields.SoMFVec2f point;

		public CYNOVIA.Inventor.Fields.SoSFBool forceSending;

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected unsafe void InitializeManagedFields()
		{
			System.IntPtr p;
			p = this.m_HandleContainer.Handle;
			// point sits at offset 208 and forceSending at 268. Both must match the native layout.
			unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 208); this.point = new CYNOVIA.Inventor.Fields.SoMFVec2f(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField1 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 268); this.forceSending = new CYNOVIA.Inventor.Fields.SoSFBool(pUnmanagedField1, ConstructorCommand.CreateFromInstance);}
			// SoNode's wrappers are set up after these two.
			base.InitializeManagedFields();
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoTextureCoordinate2(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoTextureCoordinate2(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// The base creates no native object, so the given pointer is adopted and the
				// fields are wired over it.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Runs the cleanup only if adopting or wiring threw.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			// Stops the runtime finalizer and delegates to FinalizeFailedConstruction.
			base.FinalizeFailedConstruction();
		}
	}
}
