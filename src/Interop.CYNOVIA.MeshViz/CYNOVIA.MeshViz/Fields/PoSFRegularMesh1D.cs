/*
 * Wraps a native single-value field that holds a regular 1D mesh. The equality operators compare
 * by reference first and then ask the native side. The mesh can be replaced with SetValue or
 * op_Assign, or rebuilt from a point count and an X range with SetGeometry. GetValue reads it back
 * and maps the native mesh pointer to its managed PbRegularMesh1D through PanObjectManager.
 */
namespace CYNOVIA.MeshViz.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.MeshViz.Data;
using CYNOVIA.Inventor;

	unsafe public class PoSFRegularMesh1D : PoSFMesh
	{
		#region Methods

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}




		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(PoSFRegularMesh1D dst, PoSFRegularMesh1D otherField)
		{
			bool bRes;
			IntPtr dstPtr;
			IntPtr otherFieldPtr = SoNetBase.GetUnmanagedHandle(otherField);
			// The same reference, including both null, means not different, and exactly one null
			// means different. Otherwise the native aeje result decides, and only 1 counts as
			// true.
			if ((object)dst == (object)otherField) return false;
			if ((object)dst != null && (object)otherField != null)
			{
				dstPtr = dst.m_HandleContainer.Handle;
				bRes = Module1.aeje((global::PoSFRegularMesh1D*) dstPtr.ToPointer(), (global::PoSFRegularMesh1D*) otherFieldPtr.ToPointer()) == 1;
				return bRes;
			}
			return true;
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(PoSFRegularMesh1D dst, PoSFRegularMesh1D otherField)
		{
			bool bRes;
			IntPtr dstPtr;
			IntPtr otherFieldPtr = SoNetBase.GetUnmanagedHandle(otherField);
			// Two null operands compare equal here. One null operand and one field compare unequal
			// without a native comparison.
			if ((object)dst == (object)otherField) return true;
			if ((object)dst != null && (object)otherField != null)
			{
				dstPtr = dst.m_HandleContainer.Handle;
				bRes = Module1.aejg((global::PoSFRegularMesh1D*) dstPtr.ToPointer(), (global::PoSFRegularMesh1D*) otherFieldPtr.ToPointer()) == 1;
				return bRes;
			}
			return false;
		}


        /// <summary>
        /// Sets user-defined regular(X) mesh.
        /// </summary>
		public void SetGeometry(Int32 numX, float xmin, float xmax)
		{
			IntPtr thisPtr = m_HandleContainer.Handle;
			// numX, xmin and xmax pass to the native call unchanged, and nothing in this method
			// checks their values.
			Module1.aejh((global::PoSFRegularMesh1D*) thisPtr.ToPointer(), (Int32) numX, (float) xmin, (float) xmax);
		}


		/// <summary>
		/// op_Assign is a static method marked SpecialName and is not a C# operator, so C# code
		/// calls it by name. Unlike SetValue, it takes the target field as its first argument.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(PoSFRegularMesh1D dst, PbRegularMesh1D newValue)
		{
			IntPtr newValuePtr = SoNetBase.GetUnmanagedHandle(newValue);
			IntPtr dstPtr = dst.m_HandleContainer.Handle;
			Module1.aejd((global::PoSFRegularMesh1D*) dstPtr.ToPointer(), (global::PbRegularMesh1D*) newValuePtr.ToPointer());
		}

        /// <summary>
        /// Returns a pointer to the current mesh
        /// </summary>
		public PbRegularMesh1D GetValue()
		{
			IntPtr thisPtr = m_HandleContainer.Handle;
			var sRes = Module1.aejc((global::PoSFRegularMesh1D*) thisPtr.ToPointer());
			var resRes = new System.IntPtr(sRes);
			// PanObjectManager turns the native pointer into a managed object, using
			// typeof(PbRegularMesh1D) as the expected type for the lookup.
			return (PbRegularMesh1D) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(resRes, typeof(PbRegularMesh1D));
		}


        /// <summary>
        /// Sets a pointer to a user-defined mesh
        /// </summary>
		public void SetValue(PbRegularMesh1D newValue)
		{
			IntPtr newValuePtr = SoNetBase.GetUnmanagedHandle(newValue);
			IntPtr thisPtr = m_HandleContainer.Handle;
			Module1.aejf((global::PoSFRegularMesh1D*) thisPtr.ToPointer(), (global::PbRegularMesh1D*) newValuePtr.ToPointer());
		}



		protected internal PoSFRegularMesh1D(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal PoSFRegularMesh1D(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::PoSFRegularMesh1D*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
				InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		#endregion


		#region Finalizer
		~PoSFRegularMesh1D()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
