/*
 * Wraps a native node derived from SoTranslation, adding two vector fields, a float and a bool.
 * Wrappers are built at fixed offsets into the native object, and then SoTranslation's fields are
 * set up through the base call. The class has no methods beyond construction and cleanup.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Util.Native;
using SbLinear;


 	public class SoShuttle : CYNOVIA.Inventor.Nodes.SoTranslation {

		public CYNOVIA.Inventor.Fields.SoSFVec3f translation0;

		public CYNOVIA.Inventor.Fields.SoSFVec3f translation1;

		public CYNOVIA.Inventor.Fields.SoSFFloat speed;

		public CYNOVIA.Inventor.Fields.SoSFBool on;

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected unsafe void InitializeManagedFields()
		{
			System.IntPtr p;
			p = this.m_HandleContainer.Handle;
			// Offsets 252, 296, 340 and 376 rise in declaration order. Each must match the native
			// layout, or the wrapper reads the wrong member.
			unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 252); this.translation0 = new CYNOVIA.Inventor.Fields.SoSFVec3f(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField1 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 296); this.translation1 = new CYNOVIA.Inventor.Fields.SoSFVec3f(pUnmanagedField1, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField2 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 340); this.speed = new CYNOVIA.Inventor.Fields.SoSFFloat(pUnmanagedField2, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField3 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 376); this.on = new CYNOVIA.Inventor.Fields.SoSFBool(pUnmanagedField3, ConstructorCommand.CreateFromInstance);}
			// SoTranslation's wrappers are created after these four.
			base.InitializeManagedFields();
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoShuttle(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoShuttle(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// Adopts the given native pointer, since DontCreateInstance stops the base from
				// making one, and then wires the fields.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Runs cleanup only when the try block did not finish.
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
