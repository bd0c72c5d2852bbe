/*
 * Wraps a native single-value field that holds an indexed 3D mesh. GetValue, SetValue and
 * op_Assign convert between managed wrappers and native pointers to read or write the value.
 * Equality first checks managed references and nulls, and only when both sides are distinct
 * non-null objects does a native comparison decide.
 */
namespace CYNOVIA.MeshViz.Fields
{
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Data;
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
	public unsafe class PoSFIndexedMesh3D : PoSFMesh
	{
		protected new void InitializeManagedFields() {
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Reference identity is checked first, so two nulls or the same object give false. If
		/// exactly one side is null, the result is true. Otherwise the native inequality decides,
		/// and only a native result of exactly 1 counts as true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(PoSFIndexedMesh3D dst, PoSFIndexedMesh3D otherField) {
			global::PoSFIndexedMesh3D* pPoSFIndexedMesh3D = (global::PoSFIndexedMesh3D*) (void*)SoNetBase.GetUnmanagedHandle(otherField);
			if ((object) dst == otherField) {
				return false;
			}
			if ((object) dst == null || (object) otherField == null) {
				return true;
			}
			IntPtr handle = dst.m_HandleContainer.Handle;
			return global::Module1.PoSFIndexedMesh3D_OpNE((global::PoSFIndexedMesh3D*)handle.ToPointer(), pPoSFIndexedMesh3D) == 1;
		}

		/// <summary>
		/// Mirrors the != operator: the same object or two nulls give true, and one null gives
		/// false. Otherwise the result is true only when the native equality returns 1. For
		/// example, comparing a non-null field with null returns false without a native call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(PoSFIndexedMesh3D dst, PoSFIndexedMesh3D otherField) {
			global::PoSFIndexedMesh3D* pPoSFIndexedMesh3D = (global::PoSFIndexedMesh3D*) (void*)SoNetBase.GetUnmanagedHandle(otherField);
			if ((object) dst == otherField) {
				return true;
			}
			if ((object) dst == null || (object) otherField == null) {
				return false;
			}
			IntPtr handle = dst.m_HandleContainer.Handle;
			return global::Module1.PoSFIndexedMesh3D_OpEq((global::PoSFIndexedMesh3D*)handle.ToPointer(), pPoSFIndexedMesh3D) == 1;
		}

		/// <summary>
		/// Static counterpart of SetValue that passes newValue's native pointer to a separate
		/// native entry point, PoSFIndexedMesh3D_Op_PbIndexedMesh3D, on dst.
		/// </summary>
		[SpecialName]
		public static void op_Assign(PoSFIndexedMesh3D dst, PbIndexedMesh3D newValue) {
			global::PbIndexedMesh3D* pPbIndexedMesh3D = (global::PbIndexedMesh3D*) (void*)SoNetBase.GetUnmanagedHandle(newValue);
			IntPtr handle = dst.m_HandleContainer.Handle;
			global::Module1.PoSFIndexedMesh3D_Op_PbIndexedMesh3D((global::PoSFIndexedMesh3D*)handle.ToPointer(), pPbIndexedMesh3D);
		}

		public PbIndexedMesh3D GetValue() {
			IntPtr handle = m_HandleContainer.Handle;
			global::PbIndexedMesh3D* pPbIndexedMesh3D = global::Module1.PoSFIndexedMesh3D_GetValue((global::PoSFIndexedMesh3D*)handle.ToPointer());
			// The native pointer is wrapped as is and handed to PanObjectManager to obtain its
			// PbIndexedMesh3D wrapper.
			IntPtr obj = new IntPtr((void*)pPbIndexedMesh3D);
			return (PbIndexedMesh3D) PanObjectManager.GetManagedObjectFor(obj, typeof(PbIndexedMesh3D));
		}

		public void SetValue(PbIndexedMesh3D newValue) {
			global::PbIndexedMesh3D* pPbIndexedMesh3D = (global::PbIndexedMesh3D*) (void*)SoNetBase.GetUnmanagedHandle(newValue);
			IntPtr handle = m_HandleContainer.Handle;
			global::Module1.PoSFIndexedMesh3D_SetValue((global::PoSFIndexedMesh3D*)handle.ToPointer(), pPbIndexedMesh3D);
		}
		protected internal PoSFIndexedMesh3D(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Wraps an existing native field. If setup throws, FinalizePoSFMesh releases the partial
		/// object.
		/// </summary>
		protected internal PoSFIndexedMesh3D(IntPtr obj, SoNetBase.ConstructorCommand c) :
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bInit = false;
			try
			{
				global::PoSFIndexedMesh3D* ptr = (global::PoSFIndexedMesh3D*) (void*)obj;
				IntPtr obj2 = new IntPtr((void*)ptr);
				SetUnmanagedHandle(obj2, false);
				base.InitializeManagedFields();
				bInit = true;
			}
			finally
			{
				if (!bInit)
				{
					FinalizePoSFMesh();
				}
			}
		}
		public void FinalizePoSFIndexedMesh3D()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
