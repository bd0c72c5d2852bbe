/*
 * Wraps a native multi-valued field of four-float vectors. The setters pass the four components
 * straight to native code after calling OnSetValue or OnSet1Value, and the indexer and GetValues
 * return values built from native pointers. StartEditing returns an array sized by GetNum, and
 * FinishEditing is its native counterpart. Equality and disposal follow the same pattern as
 * SoMFNode.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


	public partial class SoMFVec4f : SoMField
	{
		private GCHandle m_setValuesPointer_data_StrongReference;

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]
			bool disposingManaged)
		{
			if (!m_hasDispose)
			{
				if (m_setValuesPointer_data_StrongReference.IsAllocated)
				{
					m_setValuesPointer_data_StrongReference.Free();
				}
			}

			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public void Set1Value(int index, float x, float y, float z, float w)
		{
			OnSet1Value(index);
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFVec4f.calli_SoMFVec4f_Set1Value(inventorHandle.ToPointer(), index, x, y, z, w);
			}
		}

  
		public void SetValue(float x, float y, float z, float w)
		{
			OnSetValue();
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFVec4f.calli_SoMFVec4f_SetValue(inventorHandle.ToPointer(), x, y, z, w);
			}
		}

		/// <summary>
		/// Native code returns the address of element i, which SbVec4f.marshall turns into the
		/// returned value. The index i is not range-checked here.
		/// </summary>
		public SbVec4f this[int i]
		{
			get
			{
				IntPtr raw;
				IntPtr inventorHandle = this.m_HandleContainer.Handle;
				unsafe
				{
					void* cppResult = 
					SoMFVec4f.calli_SoMFVec4f___subscript(inventorHandle.ToPointer(), i);
                    raw = new IntPtr((void*)cppResult);
				}
				return SbVec4f.marshall(raw);
			}
	      
		}

		/// <summary>
		/// The native pointer is wrapped without a length, whereas StartEditing also passes the
		/// element count.
		/// </summary>
		public unsafe SbNativeVec4fArray GetValues(int start)
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			SbNativeVec4fArray result = new SbNativeVec4fArray(SoMFVec4f.calli_SoMFVec4f_GetValues(inventorHandle.ToPointer(), start));
			return result;
		}

		public SbNativeVec4fArray StartEditing()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				// The array length comes from GetNum at the moment of the call; a field holding 5
				// vectors, for example, gives a 5-element array.
				SbNativeVec4fArray __retval = new SbNativeVec4fArray(SoMFVec4f.calli_SoMFVec4f_StartEditing(inventorHandle.ToPointer()), (uint)this.GetNum());
				return __retval;
			}
		}

		public void FinishEditing()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFVec4f.calli_SoMFVec4f_FinishEditing(inventorHandle.ToPointer());
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator==(SoMFVec4f dst, SoMFVec4f otherField)
		{
			IntPtr otherFieldHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr inventorHandle = dst.m_HandleContainer.Handle;
				unsafe
				{
					bool ret = SoMFVec4f.calli_SoMFVec4f___equal(inventorHandle.ToPointer(), otherFieldHandle.ToPointer()) == 1;
					return ret;
				}
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator!=(SoMFVec4f dst, SoMFVec4f otherField)
		{
			IntPtr otherFieldHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr inventorHandle = dst.m_HandleContainer.Handle;
				unsafe
				{
					bool ret = SoMFVec4f.calli_SoMFVec4f___not_equal(inventorHandle.ToPointer(), otherFieldHandle.ToPointer()) == 1;
					return ret;
				}
			}
			return true;
		}

		protected internal SoMFVec4f(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adopts the existing native field at obj; c is ignored and no native object is created.
		/// __MCDestruct runs if binding throws.
		/// </summary>
		protected internal unsafe SoMFVec4f(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				base.InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success)
				{
					__MCDestruct();
				}
			}
		}
	}
}
