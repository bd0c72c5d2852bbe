/*
 * Wraps a native field that holds a regular 2D Cartesian grid mesh. GetValue asks native code for
 * the grid pointer and looks up the matching managed PbRegularCartesianGrid2D through
 * PanObjectManager. SetValue and op_Assign both pass the new grid's native pointer to native code,
 * but through different Module1 entries. The equality operators settle identity and null in
 * managed code and compare only two distinct fields natively.
 */
namespace CYNOVIA.MeshViz.Fields
{
using CYNOVIA.Forge;
using CYNOVIA.Forge.MESHVIZ;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Data;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	public class PoSFRegularCartesianGrid2D : PoSFMesh
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator !=(PoSFRegularCartesianGrid2D dst, PoSFRegularCartesianGrid2D otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				bool flag = false;
				return flag;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr handle = dst.m_HandleContainer.Handle;
				bool value = Module1.aeis((global::PoSFRegularCartesianGrid2D*)(void*)handle, (global::PoSFRegularCartesianGrid2D*)(void*)unmanagedHandle) == 1;
				return value;
			}
			bool flag1 = true;
			return flag1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator ==(PoSFRegularCartesianGrid2D dst, PoSFRegularCartesianGrid2D otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				bool flag = true;
				return flag;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr handle = dst.m_HandleContainer.Handle;
				bool value = Module1.aeiu((global::PoSFRegularCartesianGrid2D*)(void*)handle, (global::PoSFRegularCartesianGrid2D*)(void*)unmanagedHandle) == 1;
				return value;
			}
			bool flag1 = false;
			return flag1;
		}

		public unsafe PbRegularCartesianGrid2D GetValue()
		{
			IntPtr nativeObj;
			IntPtr handle = base.m_HandleContainer.Handle;
			global::PbRegularCartesianGrid2D* pbRegularCartesianGrid2DPointer = Module1.aeiq((global::PoSFRegularCartesianGrid2D*)(void*)handle);
			nativeObj = new IntPtr((void*)pbRegularCartesianGrid2DPointer);
			// The lookup is cast with as, so a result that is missing or of another type comes
			// back as null.
			return PanObjectManager.GetManagedObjectFor(nativeObj, typeof(PbRegularCartesianGrid2D)) as PbRegularCartesianGrid2D;
		}

		/// <summary>
		/// dst is dereferenced without a null check, so a null dst throws NullReferenceException
		/// before any native call.
		/// </summary>
		[SpecialName]
		public static unsafe void op_Assign(PoSFRegularCartesianGrid2D dst, PbRegularCartesianGrid2D newValue)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(newValue);
			IntPtr handle = dst.m_HandleContainer.Handle;
			Module1.aeir((global::PoSFRegularCartesianGrid2D*)(void*)handle, (global::PbRegularCartesianGrid2D*)(void*)unmanagedHandle);
		}

		/// <summary>
		/// Hides the inherited SetValue with new. It reaches native code through aeit, while
		/// op_Assign uses aeir.
		/// </summary>
		public unsafe new void SetValue(PbRegularCartesianGrid2D newValue)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(newValue);
			IntPtr handle = base.m_HandleContainer.Handle;
			Module1.aeit((global::PoSFRegularCartesianGrid2D*)(void*)handle, (global::PbRegularCartesianGrid2D*)(void*)unmanagedHandle);
		}

		protected internal PoSFRegularCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		protected internal unsafe PoSFRegularCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::PoSFRegularCartesianGrid2D* unmanagedHandle = (global::PoSFRegularCartesianGrid2D*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					base.Destroy();
				}
			}
		}

		public new void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
