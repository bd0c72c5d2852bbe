/*
 * Wraps a native controller button event. Instance methods read or write the button, orientation
 * and 3D position on the native object behind the handle. The static checks test any event handle
 * against a button. Buttons values cross to native code as their int values, and nonzero native
 * results become true.
 */
namespace CYNOVIA.Inventor.Events
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;


	public class SoControllerButtonEvent : SoButtonEvent
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public void SetOrientation(float x, float y, float z)
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			CYNOVIA.Inventor.SoNetCI.Methods.SoControllerButtonEvent_setOrientation(_HandleObj, x, y, z);
		}

		/// <summary>
		/// The returned native pointer is converted into a managed SbRotation by
		/// SbRotation.marshall.
		/// </summary>
		public SbRotation GetOrientation()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			unsafe
			{
				void *_ret = CYNOVIA.Inventor.SoNetCI.Methods.SoControllerButtonEvent_getOrientation(_HandleObj);
				IntPtr retIntPtr = new IntPtr(_ret);
				return SbRotation.marshall(retIntPtr);
			}
		}

		/// <summary>
		/// Returns true for any nonzero native result. For example, IsButtonPressEvent(e,
		/// Buttons.BUTTON2) passes 2, and a native 0 gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		static public bool IsButtonPressEvent(SoEvent e, Buttons whichButton)
		{
			_ = ConstructorMutex;
			IntPtr _eObj = GetUnmanagedHandle(e);
			bool result;
			if (CYNOVIA.Inventor.SoNetCI.Methods.SoControllerButtonEvent_isButtonPressEvent(_eObj, (int)whichButton) == 0)
			{
				result = false;
			}
			else
			{
				result = true;
			}

			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		static public bool IsButtonReleaseEvent(SoEvent e, Buttons whichButton)
		{
			_ = ConstructorMutex;
			IntPtr _eObj = GetUnmanagedHandle(e);
			bool result;
			if (CYNOVIA.Inventor.SoNetCI.Methods.SoControllerButtonEvent_isButtonReleaseEvent(_eObj, (int)whichButton) == 0)
			{
				result = false;
			}
			else
			{
				result = true;
			}

			return result;
		}

		public void SetButton(Buttons b)
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			CYNOVIA.Inventor.SoNetCI.Methods.SoControllerButtonEvent_setButton(_HandleObj, (int)b);
		}

		public Buttons GetButton()
		{
			IntPtr _HandleObj = m_HandleContainer.Handle;
			return (Buttons)CYNOVIA.Inventor.SoNetCI.Methods.SoControllerButtonEvent_getButton(_HandleObj);
		}


		/// <summary>
		/// Declared without explicit values, so ANY is 0 and BUTTON1 to BUTTON3 are 1 to 3. These
		/// are the ints SetButton sends and GetButton casts back.
		/// </summary>
		public enum Buttons
		{
			ANY,
			BUTTON1,
			BUTTON2,
			BUTTON3
		}

		protected internal SoControllerButtonEvent(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}


		/// <summary>
		/// Adopts an existing native event; on any failure the wrapper is disposed and the
		/// exception rethrown.
		/// </summary>
		protected internal unsafe SoControllerButtonEvent(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				base.InitializeManagedFields();
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}


		/// <summary>
		/// Like GetOrientation, converts the native result pointer with the value type's marshall
		/// method.
		/// </summary>
		public SbVec3f GetPosition3()
		{
			unsafe
			{
				void *_ret = CYNOVIA.Inventor.SoNetCI.Methods.SoControllerButtonEvent_getPosition3(m_HandleContainer.Handle);
				IntPtr retIntPtr = new IntPtr(_ret);
				return SbVec3f.marshall(retIntPtr);
			}
		}
	}
}
