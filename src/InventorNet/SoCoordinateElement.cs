/*
 * Gives read access to a native coordinate element: the number of coordinates, whether they are
 * 3D, and single coordinates returned as 3- or 4-component vectors. Each value is fetched through
 * a Module1 call on the handle in m_HandleContainer.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Fields;

	public class SoCoordinateElement : SoReplacedElement
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe int GetNum()
		{
			global::SoCoordinateElement* value = (global::SoCoordinateElement*)m_HandleContainer.Handle.ToPointer();
			// Returns the native count as is.
			return Module1.aeyt(value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Is3D()
		{
			bool result;
			global::SoCoordinateElement* value = (global::SoCoordinateElement*)m_HandleContainer.Handle.ToPointer();
			int num;
			if (Module1.aeyu(value) == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			result = num != 0;
			return result;
		}

		public unsafe SbVec4f Get4(int index)
		{
			IntPtr intPtr;
			global::SoCoordinateElement* value = (global::SoCoordinateElement*)m_HandleContainer.Handle.ToPointer();
			// Neither Get4 nor Get3 checks index, so the caller must keep it within the range the
			// native element accepts. Module1.aeza returns a native SbVec4f pointer, and
			// SbVec4f.marshall builds the managed value from that address.
			global::SbVec4f* ptr = Module1.aeza(value, index);
			intPtr = new IntPtr(ptr);
			return SbVec4f.marshall(intPtr);
		}

		public unsafe SbVec3f Get3(int index)
		{
			IntPtr intPtr;
			global::SoCoordinateElement* value = (global::SoCoordinateElement*)m_HandleContainer.Handle.ToPointer();
			global::SbVec3f* ptr = Module1.aeyz(value, index);
			intPtr = new IntPtr(ptr);
			return SbVec3f.marshall(intPtr);
		}

		protected internal SoCoordinateElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native pointer without taking ownership (false), then builds the
		/// managed fields. If either step throws, akbj runs in the finally block.
		/// </summary>
		protected internal unsafe SoCoordinateElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				global::SoCoordinateElement* ptr = (global::SoCoordinateElement*)(void*)obj;
				intPtr = new IntPtr(ptr);
				SetUnmanagedHandle(intPtr, false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akbj();
				}
			}
		}

		/// <summary>
		/// Suppresses the finalizer and then runs FinalizeFailedConstruction directly.
		/// </summary>
		public void ReleaseInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
