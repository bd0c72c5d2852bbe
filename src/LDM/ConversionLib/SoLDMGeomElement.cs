/*
 * Wraps a native geometry element. It can be created new from an SoLDMGeometry or attached to an
 * existing native pointer, and it exposes a matrix and a weight read through Module1. A GCHandle
 * field is freed during disposal if it is still allocated.
 */
namespace CYNOVIA.LDM
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;

	public class SoLDMGeomElement : SoNetBase
	{
		private GCHandle m_setGeometry_action_StrongReference;

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!m_hasDispose && m_setGeometry_action_StrongReference.IsAllocated)
			{
				m_setGeometry_action_StrongReference.Free();
			}
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// Left empty because this class has no field wrappers; the IntPtr constructor does not
		/// call it.
		/// </summary>
		protected void InitializeManagedFields()
		{
		}

		public unsafe CYNOVIA.Inventor.SbMatrix GetMatrix()
		{
			IntPtr intPtr;
			global::SoLDMGeomElement* value = (global::SoLDMGeomElement*)m_HandleContainer.Handle.ToPointer();
			// Module1.ajmd returns an untyped pointer, and SbMatrix.marshall builds the managed
			// matrix from that address.
			void* ptr = Module1.ajmd(value);
			intPtr = new IntPtr(ptr);
			return CYNOVIA.Inventor.SbMatrix.marshall(intPtr);
		}

		protected internal SoLDMGeomElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoLDMGeomElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				global::SoLDMGeomElement* ptr = (global::SoLDMGeomElement*)(void*)obj;
				intPtr = new IntPtr(ptr);
				SetUnmanagedHandle(intPtr, false);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					ajvn();
				}
			}
		}

		/// <summary>
		/// Allocates 0x1c0 bytes through Module1.@new and constructs the element in place with the
		/// geometry's native pointer. Passing true to SetUnmanagedHandle takes ownership, unlike
		/// the IntPtr constructor.
		/// </summary>
		protected unsafe SoLDMGeomElement(SoLDMGeometry p0_Argument)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr = GetUnmanagedHandle(p0_Argument);
				// ConstructorMutex serializes native construction. The inner finally releases it
				// even if allocation or construction throws, and the outer finally then runs ajvn.
				System.Threading.Monitor.Enter(SoNetBase.ConstructorMutex);
				try
				{
					global::SoLDMGeomElement* ptr = (global::SoLDMGeomElement*)global::Module1.@new(0x1c0);
					SetUnmanagedHandle(new IntPtr(global::SoLDMGeomElement.@new(ptr, (global::SoLDMGeometry*)intPtr.ToPointer())), true);
				}
				finally
				{
					System.Threading.Monitor.Exit(SoNetBase.ConstructorMutex);
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					ajvn();
				}
			}
		}

		public unsafe float GetWeight()
		{
			float result;
			global::SoLDMGeomElement* value = (global::SoLDMGeomElement*)m_HandleContainer.Handle.ToPointer();
			// Returns the float from Module1.ajmb unchanged.
			result = Module1.ajmb(value);
			return result;
		}

		public void ReleaseInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
