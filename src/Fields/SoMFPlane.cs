/*
 * Wraps a native multi-value plane field. It exposes the values as SbNativePlaneArray views over
 * native memory and compares two fields through the native equality functions. It also releases a
 * GCHandle when disposed. StartEditing sizes its view from GetNum, and neither StartEditing nor
 * FinishEditing keeps any managed state between calls.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Mathematical;
using CYNOVIA.Inventor.Matrices;

	public class SoMFPlane : SoMField
	{
		/// <summary>
		/// A default GCHandle reports IsAllocated as false, so DisposeInternal frees this handle
		/// only when it has actually been allocated.
		/// </summary>
		private GCHandle m_setValuesPointer_data_StrongReference;

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Calling Free on an unallocated GCHandle throws InvalidOperationException, which is
			// why IsAllocated is checked first. base.DisposeInternal runs in every case.
			if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
			{
				m_setValuesPointer_data_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe SbNativePlaneArray StartEditing()
		{
			// The view's length is GetNum() converted to uint. For example, a field holding 4
			// planes yields a 4-element view over the native buffer.
			return new SbNativePlaneArray((void*)NativeMethods.SoMFPlane_StartEditing((global::SoMFPlane*)m_HandleContainer.Handle.ToPointer()), (uint)GetNum());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator !=(SoMFPlane dst, SoMFPlane otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			// Casting to object skips the overloaded operators and compares references, so the
			// same instance, including two nulls, is never unequal.
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				// Only a native result of exactly 1 counts as unequal. When exactly one operand is
				// null, control falls through to return true.
				return NativeMethods.SoMFPlane_NotEquals((global::SoMFPlane*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFPlane*)unmanagedHandle.ToPointer()) == 1;
			}
			return true;
		}

		public unsafe void FinishEditing()
		{
			NativeMethods.SoMFPlane_FinishEditing((global::SoMFPlane*)m_HandleContainer.Handle.ToPointer());
		}

		public unsafe SbNativePlaneArray GetValues(int start)
		{
			// Unlike StartEditing, this view is built without a length.
			return new SbNativePlaneArray((void*)NativeMethods.SoMFPlane_GetValues((global::SoMFPlane*)m_HandleContainer.Handle.ToPointer(), start));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool operator ==(SoMFPlane dst, SoMFPlane otherField)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				// Mirrors != and returns true only for a native result of exactly 1.
				return NativeMethods.SoMFPlane_Equals((global::SoMFPlane*)dst.m_HandleContainer.Handle.ToPointer(), (global::SoMFPlane*)unmanagedHandle.ToPointer()) == 1;
			}
			return false;
		}

		protected internal SoMFPlane(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected unsafe internal SoMFPlane(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoMFPlane* ptr = (global::SoMFPlane*)obj.ToPointer();
				IntPtr unmanagedHandle = new IntPtr(ptr);
				SetUnmanagedHandle(unmanagedHandle, false);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					FinalizeInstance();
				}
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeInstance();
		}
	}
}
