/*
 * Extends the array field wrapper with 2D SetValue overloads, one taking an SbVec2s size and one
 * an SbVec2i32 size. Each overload stores a GCHandle on the passed array in this class's own
 * handle field, separate from the base class's, and then calls the native 2D setter. Disposal
 * frees this handle and then lets the base free its own. op_Assign copies another 2D field
 * natively, and the marshaller constructor adopts an existing native object.
 */
namespace CYNOVIA.Inventor.Fields {
using System.Runtime.InteropServices;
using System;
using CYNOVIA.Util.Native;
using SbLinear;


 	public partial class SoSFArray2D : CYNOVIA.Inventor.Fields.SoSFArray {

		/// <summary>
		/// Private, so this is a different field from the base class's handle of the same name. The
		/// SetValue overloads here fill only this one, and the inherited 3D overloads fill only
		/// theirs.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setValue_data_StrongReference;

		///<summary><para>This method releases the resources associated with this instance. It is always called before the instance is garbage collected.</para></summary>
		///<param name="disposingManaged">True when called from <see cref="M:CYNOVIA.Inventor.Fields.SoSFArray2D.Dispose"></see> and false when called from the finalizer. If true dispose the associated managed object as well</param>
		protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
		{
			// Frees this class's handle under the same m_hasDispose condition;
			// base.DisposeInternal then handles the base class's handle.
			if ( !this.m_hasDispose && this.m_setValue_data_StrongReference.IsAllocated)
			{
				this.m_setValue_data_StrongReference.Free(); 			}
			base.DisposeInternal(disposingManaged);
		}

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected void InitializeManagedFields()
		{
			// No own fields; it forwards so the SoSFArray chain is wired.
			base.InitializeManagedFields();
		}

		public void SetValue([System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbVec2s size, CYNOVIA.Inventor.Fields.SoSFArray.DataTypes dataType, CYNOVIA.Inventor.SbNativeArray data)
		{
			// Defaults to COPY, which is 0.
			SetValue(size, dataType, data, CopyPolicies.COPY);
		}

		public unsafe void SetValue([System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbVec2s size, CYNOVIA.Inventor.Fields.SoSFArray.DataTypes dataType, CYNOVIA.Inventor.SbNativeArray data, CopyPolicies copy)
		{
			// Both 2D overloads share this handle, so a call through either one releases the array
			// held by the other.
			if (this.m_setValue_data_StrongReference.IsAllocated)
			{
				this.m_setValue_data_StrongReference.Free(); 			}
			this.m_setValue_data_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(data);
			System.IntPtr p = this.m_HandleContainer.Handle;
			// dataType is already a DataTypes value and goes straight to int. The native setter
			// gets the SbVec2s size by address and the start pointer from data.At(0, 0).
			global::NativeMethods.SoSFArray2D_SetValue((global::SoSFArray2D*)p.ToPointer(), (global::SbVec2s*)&size, (int)dataType, data.At(0, 0), (int)copy);
		}

		public void SetValue([System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbVec2i32 size, CYNOVIA.Inventor.Fields.SoSFArray.DataTypes dataType, CYNOVIA.Inventor.SbNativeArray data)
		{
			// Defaults to COPY, as in the SbVec2s overload.
			SetValue(size, dataType, data, CopyPolicies.COPY);
		}

		public unsafe void SetValue([System.Runtime.InteropServices.InAttribute()] CYNOVIA.Inventor.SbVec2i32 size, CYNOVIA.Inventor.Fields.SoSFArray.DataTypes dataType, CYNOVIA.Inventor.SbNativeArray data, CopyPolicies copy)
		{
			if (this.m_setValue_data_StrongReference.IsAllocated)
			{
				this.m_setValue_data_StrongReference.Free(); 			}
			this.m_setValue_data_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(data);
			System.IntPtr p = this.m_HandleContainer.Handle;
			// Same path as the SbVec2s overload, but the SbVec2i32 size is passed by address.
			global::NativeMethods.SoSFArray2D_SetValue((global::SoSFArray2D*)p.ToPointer(), (global::SbVec2i32*)&size, (int)dataType, data.At(0, 0), (int)copy);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void op_Assign(SoSFArray2D dst, CYNOVIA.Inventor.Fields.SoSFArray2D f)
		{
			System.IntPtr pObj = SoNetBase.GetUnmanagedHandle(f);
			System.IntPtr p = dst.m_HandleContainer.Handle;
			#pragma warning restore 1634
			// Both fields are reduced to native pointers, and the native 2D assignment copies f
			// into dst.
			global::NativeMethods.SoSFArray2D_Assign((global::SoSFArray2D*)p.ToPointer(), (global::SoSFArray2D*)pObj.ToPointer());
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoSFArray2D(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoSFArray2D(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// Adopts the existing native pointer instead of creating one, then wires the
				// inherited field wrappers.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Reached with constructorCompleted false only after a throw, and triggers the
				// failed-construction cleanup.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			// base.Finalize here is SoSFArray's hiding Finalize. It repeats the suppression and
			// then runs FinalizeFailedConstruction.
			base.Finalize();
		}
	}
}
