/*
 * Wraps a native light node and exposes its location field as a managed SoSFVec3f placed at a
 * fixed offset inside the native object. Unlike the other wrappers here, the marshaller
 * constructor builds that wrapper inline instead of calling InitializeManagedFields. It then calls
 * the base setup directly.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Util.Native;
using SbLinear;


 	public class SoPointLight : CYNOVIA.Inventor.Nodes.SoLight {

		public CYNOVIA.Inventor.Fields.SoSFVec3f location;

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected unsafe void InitializeManagedFields()
		{
			System.IntPtr p;
			p = this.m_HandleContainer.Handle;
			// The location wrapper sits at offset 328 from the native object's start, then the
			// base class wires its fields.
			unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 328); this.location = new CYNOVIA.Inventor.Fields.SoSFVec3f(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
			base.InitializeManagedFields();
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoPointLight(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoPointLight(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				System.IntPtr pUnmanagedObject = new IntPtr(obj.ToPointer());
				this.SetUnmanagedHandle(pUnmanagedObject, false);
				System.IntPtr p = this.m_HandleContainer.Handle;
				// Same offset as in InitializeManagedFields. The two must stay equal, or the two
				// construction paths would point location at different memory.
				unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 328); this.location = new CYNOVIA.Inventor.Fields.SoSFVec3f(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
				// Calling the base setup directly here gives the same result as calling this
				// class's InitializeManagedFields.
				base.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Triggers the failed-construction cleanup when any step above threw.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			// Stops the runtime finalizer and hands cleanup to FinalizeFailedConstruction.
			base.FinalizeFailedConstruction();
		}
	}
}
