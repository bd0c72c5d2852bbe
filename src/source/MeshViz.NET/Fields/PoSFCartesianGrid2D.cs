/*
 * Wraps a native two-dimensional Cartesian grid field so managed code can compare, read, assign
 * and set its geometry. Each member reads the native pointer from m_HandleContainer, or from
 * GetUnmanagedHandle for arguments, and passes it to a Module1 native entry point. The (IntPtr,
 * command) constructor binds an existing native instance, then runs InitializeManagedFields. If
 * either step throws, it calls base.DestroyInstance. GetValue maps the returned native grid back
 * to a managed PbCartesianGrid2D through PanObjectManager.
 */
namespace CYNOVIA.MeshViz.Fields
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.MeshViz.Fields;
using CYNOVIA.MeshViz.Data;
using InvOS;

	public class PoSFCartesianGrid2D : PoSFMesh
	{
		// InitializeManagedFields
		protected new void InitializeManagedFields()
		{			
			base.InitializeManagedFields();
		}
	
		// operator!=
		unsafe public static bool operator!= (PoSFCartesianGrid2D dst, PoSFCartesianGrid2D otherField)
		{
			// Take care of null.
			if ( (object) dst == (object) otherField ) return(false);
			// The same-reference check has already handled two nulls, so here exactly one side is
			// null and the fields count as different. Only when both are non-null does the native
			// comparison run.
			if ( (object) dst == null || (object) otherField == null) return(true);

			IntPtr obj1= dst.m_HandleContainer.Handle;
			IntPtr obj2= GetUnmanagedHandle(otherField);

			global::PoSFCartesianGrid2D *obj1_handle = (global::PoSFCartesianGrid2D *) obj1.ToPointer();
			global::PoSFCartesianGrid2D *obj2_handle = (global::PoSFCartesianGrid2D *) obj2.ToPointer();			
			// Only a native return of exactly 1 gives true; any other value gives false.
			bool result = global::Module1.aegg(obj1_handle, obj2_handle) == 1;

			return result;
		}

		// operator==
		unsafe public static bool operator== (PoSFCartesianGrid2D dst, PoSFCartesianGrid2D otherField)
		{
			// Take care of null.
			if ( (object) dst == (object) otherField ) return(true);
			// Mirrors operator!=: two nulls are equal because of the reference check above, and
			// one null against a non-null field is unequal.
			if ( (object) dst == null || (object) otherField == null) return(false);

			IntPtr obj1= dst.m_HandleContainer.Handle;
			IntPtr obj2= GetUnmanagedHandle(otherField);

			global::PoSFCartesianGrid2D *obj1_handle = (global::PoSFCartesianGrid2D *) obj1.ToPointer();
			global::PoSFCartesianGrid2D *obj2_handle = (global::PoSFCartesianGrid2D *) obj2.ToPointer();			
			bool result = global::Module1.aegi(obj1_handle, obj2_handle) == 1;

			return result;
		}

		// SetGeometry
		public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn)
		{
			// Passes a null v array, which fixed turns into a null pointer, so the native call
			// receives no third coordinate array.
			this.SetGeometry(num_x, num_y, xn, yn, (float[]) null);
		}

		// SetGeometry
		unsafe public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn, float[] v)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			// fixed pins the three arrays so the garbage collector cannot move them while native
			// code reads them; a null or empty array yields a null pointer.
			fixed (float* x = xn, y = yn, z = v)
			{
				// Native method 'SetGeometry' call //
				global::Module1.PoSFCartesianGrid2D_setGeometry((global::PoSFCartesianGrid2D *) obj1.ToPointer(), num_x, num_y, x, y, z);
			}
		}

		// GetValue
		unsafe public PbCartesianGrid2D GetValue()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			// Native method 'GetValue' call //
			global::PbCartesianGrid2D *nativeRetVal = global::Module1.aege((global::PoSFCartesianGrid2D *) obj1.ToPointer());
			IntPtr nativeRetValPtr = new IntPtr(nativeRetVal);

			// Looks up or creates the managed wrapper for the native grid pointer returned above.
			return (PbCartesianGrid2D) PanObjectManager.GetManagedObjectFor(nativeRetValPtr, typeof(PbCartesianGrid2D));
		}

		// op_Assign
		unsafe public static new void op_Assign(PoSFCartesianGrid2D dst, PbCartesianGrid2D newValue)
		{
			IntPtr unmanaged_this = dst.m_HandleContainer.Handle;
			IntPtr unmanaged_3rdParam = GetUnmanagedHandle(newValue);

			// Native method 'operator_Assign' call //
			global::Module1.aegf((global::PoSFCartesianGrid2D *) unmanaged_this.ToPointer(), (global::PbCartesianGrid2D *) unmanaged_3rdParam.ToPointer());
		}

		// SetValue
		unsafe public void SetValue(PbCartesianGrid2D newValue)
		{
			IntPtr unmanaged_this = this.m_HandleContainer.Handle;
			IntPtr unmanaged_newValue = GetUnmanagedHandle(newValue);

			// Native method 'SetValue' call //
			global::Module1.aegh((global::PoSFCartesianGrid2D *) unmanaged_this.ToPointer(), (global::PbCartesianGrid2D *) unmanaged_newValue.ToPointer());
		}

		// (Constructor)
		unsafe protected internal PoSFCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal PoSFCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag starts true and is cleared only after both setup steps finish, so a throw
			// from either leaves it set and the finally block destroys the base instance.
			bool constructorError = true;
			try
			{
				// We need to keep a pointer to the C++ instance even if this managed instance is garbage
				// collected. This is why we don't use a standard pointer (CG PRO/22),
				// but a custom IntPtr.
				SetUnmanagedHandle( new IntPtr(obj.ToPointer()), false );

				InitializeManagedFields();

				// The constructor has worked OK
				constructorError = false;
			}
			finally
			{
				if (constructorError)
				{
					base.DestroyInstance();
				}
			}	
		}

		// DestroyInstance
		public new void DestroyInstance()
		{
			// Suppressing finalization first keeps the finalizer from later running cleanup again
			// for this object.
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
