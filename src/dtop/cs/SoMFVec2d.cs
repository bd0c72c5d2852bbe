/*
 * Wraps a native multi-valued field of two-component double vectors. Values are written whole or
 * one index at a time through native calls, each preceded by a notification hook. They are read
 * through a read-only indexer or a native array view. Equality operators handle reference and null
 * cases in managed code and defer the rest to native comparison.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;

	public partial class SoMFVec2d : SoMField
	{
		/// <summary>
		/// Released in DisposeInternal when allocated.
		/// </summary>
		System.Runtime.InteropServices.GCHandle m_setValuesPointer_data_StrongReference;

		/// <summary>
		/// The handle is freed only when the object is not yet disposed and the handle is
		/// allocated; the base dispose runs in every case.
		/// </summary>
		protected override void DisposeInternal(bool disposingManaged)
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

		public void FinishEditing()
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeFinishEditing(__native_this.ToPointer());
			}
		}

		/// <summary>
		/// OnSetValue runs before the native write, so it observes the field before the change.
		/// </summary>
		public void SetValue(double x, double y)
		{
			OnSetValue();
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSetVecValue(__native_this.ToPointer(), x, y);
			}
		}

		/// <summary>
		/// The index is given to OnSet1Value and then passed unchanged to the native setter.
		/// </summary>
		public void Set1Value(int index, double x, double y)
		{
			OnSet1Value(index);
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				MC_Module.NativeSet1VecValue(__native_this.ToPointer(), index, x, y);
			}
		}

		/// <summary>
		/// The returned array's length is the element count from GetNum at the moment of the call.
		/// </summary>
		public SbNativeVec2dArray StartEditing()
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				return new SbNativeVec2dArray(MC_Module.NativeStartEditing(__native_this.ToPointer()), (uint)GetNum());
			}
		}

		/// <summary>
		/// The index goes straight to native code, and the element is copied out through
		/// SbVec2d.marshall.
		/// </summary>
		public SbVec2d this[int i]
		{
			get
			{
				unsafe
				{
					IntPtr _retVal;
					IntPtr __native_this = m_HandleContainer.Handle;
					_retVal = (IntPtr)MC_Module.NativeIndexer(__native_this.ToPointer(), i);
					return SbVec2d.marshall(_retVal);
				}
			}
		}

		/// <summary>
		/// Only a start index is passed; no length is given to the array wrapper.
		/// </summary>
		public SbNativeVec2dArray GetValues(int start)
		{
			unsafe
			{
				IntPtr __native_this = m_HandleContainer.Handle;
				return new SbNativeVec2dArray(MC_Module.NativeGetValues(__native_this.ToPointer(), start));
			}
		}
		
		/// <summary>
		/// The same reference (including both null) gives false, and exactly one null gives true.
		/// Otherwise the result is true only when the native inequality returns 1.
		/// </summary>
		public static bool operator !=(SoMFVec2d dst, SoMFVec2d otherField)
		{
			unsafe
			{
				bool _retVal = false;
				IntPtr _args_otherField = SoNetBase.GetUnmanagedHandle(otherField);
				
				if( (object)dst == (object)otherField )
					return false;
				
				if ( (object)dst != null && (object)otherField != null )
				{
					IntPtr __native_this = dst.m_HandleContainer.Handle;
					_retVal = (MC_Module.NativeOperatorNotEqual(__native_this.ToPointer(), _args_otherField.ToPointer()) == 1);
					return _retVal;
				}

				return true;
			}
		}

		/// <summary>
		/// Mirrors !=: the same reference gives true, exactly one null gives false, and otherwise
		/// the result is true only when the native equality returns 1.
		/// </summary>
		public static bool operator ==(SoMFVec2d dst, SoMFVec2d otherField)
		{
			unsafe
			{
				bool _retVal = false;
				IntPtr _args_otherField = SoNetBase.GetUnmanagedHandle(otherField);
				if( (object)dst == (object)otherField )
					return true;
				
				if ( (object)dst != null && (object)otherField != null )
				{
					IntPtr __native_this = dst.m_HandleContainer.Handle;
					_retVal = (MC_Module.NativeOperatorEqual(__native_this.ToPointer(), _args_otherField.ToPointer()) == 1);
					return _retVal;
				}

				return false;
			}
		}

		protected internal SoMFVec2d(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// On failure the finally block releases the unmanaged resources.
		/// </summary>
		protected internal SoMFVec2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool createSucceed = false;
			try
			{
				unsafe
				{
					SetUnmanagedHandle(new IntPtr ( obj.ToPointer()), false);
				}
				InitializeManagedFields();
				createSucceed = true;
			}
			finally
			{
				if (!createSucceed)
				{
					ReleaseUnmanagedResources();
				}
			}
		}
	}
}
