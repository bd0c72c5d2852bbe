namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Graph;
using InvOS;

	/// <summary>
	/// Managed wrapper over a native isovalue list. The four SetRegularIsoList overloads forward to
	/// native overloads of one entry point, chosen by argument types.
	/// </summary>
	public class PbIsovaluesList : PbBase
	{
		// InitializeManagedFields
		protected new void InitializeManagedFields()
		{			
			base.InitializeManagedFields();
		}
	
		// SetRegularIsoList
		unsafe public void SetRegularIsoList(float min, float max)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'SetRegularIsoList' call //
			global::Module1.admh((global::PbIsovaluesList *) obj1.ToPointer(), min, max);
		
		}

		// SetRegularIsoList
		unsafe public void SetRegularIsoList(float min, float max, int numValues)
		{
			// With numValues this picks the three-argument native overload. The two-float form
			// above leaves the count to the native side.
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'SetRegularIsoList' call //
			global::Module1.admh((global::PbIsovaluesList *) obj1.ToPointer(), min, max, numValues);
		
		}

		// SetRegularIsoList
		unsafe public void SetRegularIsoList(int numValues)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'SetRegularIsoList' call //
			global::Module1.admh((global::PbIsovaluesList *) obj1.ToPointer(), numValues);
		
		}

		// SetRegularIsoList
		unsafe public void SetRegularIsoList(int numValues, float firstValue, float step)
		{
			// Three int arguments, as in SetRegularIsoList(0, 10, 5), match this overload and
			// (float, float, int) with neither better, so the call does not compile. Write float
			// literals with an f suffix.
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'SetRegularIsoList' call //
			global::Module1.admh((global::PbIsovaluesList *) obj1.ToPointer(), numValues, firstValue, step);
		
		}

		// (Constructor)
		unsafe protected internal PbIsovaluesList(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal PbIsovaluesList(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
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

		// operator!=
		unsafe public static bool operator!= (PbIsovaluesList dst, PbIsovaluesList isoList)
		{
			// Take care of null.
			if ( (object) dst == (object) isoList ) return(false);
			// The same reference, including two nulls, has already returned false. Exactly one
			// null means unequal.
			if ( (object) dst == null || (object) isoList == null) return(true);

			IntPtr obj1= dst.m_HandleContainer.Handle;
			IntPtr obj2= GetUnmanagedHandle(isoList);

			global::PbIsovaluesList *obj1_handle = (global::PbIsovaluesList *) obj1.ToPointer();
			global::PbIsovaluesList *obj2_handle = (global::PbIsovaluesList *) obj2.ToPointer();			
			// != uses its own native call and is true only on a result of exactly 1. It does not
			// negate ==.
			bool result = global::Module1.admc(obj1_handle, obj2_handle) == 1;

			return result;
		}

		// operator==
		unsafe public static bool operator== (PbIsovaluesList dst, PbIsovaluesList isoList)
		{
			// Take care of null.
			if ( (object) dst == (object) isoList ) return(true);
			if ( (object) dst == null || (object) isoList == null) return(false);

			IntPtr obj1= dst.m_HandleContainer.Handle;
			IntPtr obj2= GetUnmanagedHandle(isoList);

			global::PbIsovaluesList *obj1_handle = (global::PbIsovaluesList *) obj1.ToPointer();
			global::PbIsovaluesList *obj2_handle = (global::PbIsovaluesList *) obj2.ToPointer();			
			// Equal only when the native comparison returns exactly 1.
			bool result = global::Module1.admf(obj1_handle, obj2_handle) == 1;

			return result;
		}

		// op_Assign
		unsafe public static new void op_Assign(PbIsovaluesList dst, PbIsovaluesList isovalList)
		{
			// Static because C# cannot overload assignment. It copies isovalList into dst through
			// the native operator.
			IntPtr unmanaged_this = dst.m_HandleContainer.Handle;
			IntPtr unmanaged_1stParam = GetUnmanagedHandle(isovalList);

			// Native method 'operator_Assign' call //
			global::Module1.adme((global::PbIsovaluesList *) unmanaged_this.ToPointer(), (global::PbIsovaluesList *) unmanaged_1stParam.ToPointer());
		}

		// DestroyInstance
		public new void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
