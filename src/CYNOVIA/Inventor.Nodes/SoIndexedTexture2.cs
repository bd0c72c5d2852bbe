/*
 * Wraps a native texture node that adds two float fields, a 2D array field, a bool and an enum to
 * the fields of SoTexture. InitializeManagedFields creates these five wrappers at offsets beyond
 * SoTexture's own. It then lets SoTexture set up its eleven fields, so one call wires the whole
 * chain. ComputeDataRange forwards to native code and returns nothing.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using CYNOVIA.Util.Native;


 	public class SoIndexedTexture2 : CYNOVIA.Inventor.Nodes.SoTexture {

		public CYNOVIA.Inventor.Fields.SoSFFloat minValue;

		public CYNOVIA.Inventor.Fields.SoSFFloat maxValue;

		/// <summary>
		/// Typed as SoSFArray2D, so setting it goes through the 2D overloads and the handle they
		/// keep.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFArray2D imageIndex;

		public CYNOVIA.Inventor.Fields.SoSFBool rescaleTexCoord;

		public CYNOVIA.Inventor.Fields.SoSFEnum wrapT;

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected unsafe void InitializeManagedFields()
		{
			System.IntPtr p;
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField0 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 728); this.minValue = new CYNOVIA.Inventor.Fields.SoSFFloat(pUnmanagedField0, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField1 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 764); this.maxValue = new CYNOVIA.Inventor.Fields.SoSFFloat(pUnmanagedField1, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			// Offsets here start at 728, above SoTexture's highest (652), so these wrappers and
			// SoTexture's point at different parts of the same native object.
			unsafe {System.IntPtr pUnmanagedField2 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 800); this.imageIndex = new CYNOVIA.Inventor.Fields.SoSFArray2D(pUnmanagedField2, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField3 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 864); this.rescaleTexCoord = new CYNOVIA.Inventor.Fields.SoSFBool(pUnmanagedField3, ConstructorCommand.CreateFromInstance);}
			p = this.m_HandleContainer.Handle;
			unsafe {System.IntPtr pUnmanagedField4 = (System.IntPtr) ( ((long) ((byte*) p.ToPointer() )) + 900); this.wrapT = new CYNOVIA.Inventor.Fields.SoSFEnum(pUnmanagedField4, ConstructorCommand.CreateFromInstance);}
			// SoTexture's wrappers are created after this class's five.
			base.InitializeManagedFields();
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoIndexedTexture2(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoIndexedTexture2(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// The base builds no native object; the given pointer is adopted and then all
				// texture fields are wired over it.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Cleanup for the case where wiring threw partway.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		public unsafe void ComputeDataRange()
		{
			System.IntPtr p = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// No value comes back; any effect is on the native node.
			global::NativeMethods.SoIndexedTexture2_ComputeDataRange((global::SoIndexedTexture2*)p.ToPointer());
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			// Runs through SoTexture's Finalize, which suppresses the finalizer and calls
			// FinalizeFailedConstruction.
			base.Finalize();
		}
	}
}
