/*
 * Wraps a native interpolator node with a multi-value float field and a multi-value rotation
 * field. Both wrappers are created at fixed offsets into the native object, and then
 * SoVRMLInterpolator sets up its own. A constructor that throws partway runs the
 * failed-construction cleanup.
 */
namespace CYNOVIA.Inventor.VRMLnodes {
using System;
using CYNOVIA.Util.Native;


 	public class SoVRMLOrientationInterpolator : CYNOVIA.Inventor.VRMLnodes.SoVRMLInterpolator {

		public CYNOVIA.Inventor.Fields.SoMFFloat key;

		public CYNOVIA.Inventor.Fields.SoMFRotation keyValue;

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected unsafe void InitializeManagedFields()
		{
			System.IntPtr p;
			p = this.m_HandleContainer.Handle;
			// key sits at offset 252 and keyValue at 312. Both must match where the native object
			// holds them.
			unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 252); this.key = new CYNOVIA.Inventor.Fields.SoMFFloat(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField1 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 312); this.keyValue = new CYNOVIA.Inventor.Fields.SoMFRotation(pUnmanagedField1, ConstructorCommand.CreateFromInstance);}
			// SoVRMLInterpolator's wrappers are created after these two.
			base.InitializeManagedFields();
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoVRMLOrientationInterpolator(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoVRMLOrientationInterpolator(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// Adopts the existing native pointer, because the base was told not to create an
				// instance, and then wires the fields.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Reached with constructorCompleted false only after a throw in the try block.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			// Suppresses the runtime finalizer and hands cleanup to FinalizeFailedConstruction.
			base.FinalizeFailedConstruction();
		}
	}
}
