/*
 * Wraps a native bevel action behind a managed class. Each accessor casts the handle in
 * m_HandleContainer to the native pointer and forwards to one Module1 function, so a call only
 * works while that handle points at a live native object. Settings come in pairs: an EnableX or
 * SetX method writes a 0/1 flag or a float through one Module1 entry, and the matching IsX or GetX
 * method reads it back through another. The overloads with no parameter always pass 1, so they can
 * only switch a setting on; switching it off needs the bool overload with false.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	public class SoBevelAction : SoAction
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Sends the literal 1 to Module1.aikd, the same value EnableOrderingTest(true) sends.
		/// </summary>
		public unsafe void EnableOrderingTest()
		{
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			Module1.aikd(value, 1);
		}

		public unsafe void EnableOrderingTest([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			// Module1.aikd takes an int flag, so the bool is turned into an explicit 0 or 1: false
			// gives 0 and true gives 1.
			int num;
			if (!flag)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int flag2 = num;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			Module1.aikd(value, flag2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOrderingTestEnabled()
		{
			bool result;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			int num;
			// Any nonzero int from Module1.aika counts as enabled and only 0 gives false, so a
			// native value of 2 still returns true. The other Is methods below follow the same
			// rule.
			if (Module1.aika(value) == 0)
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

		public unsafe void EnableCoplanarTest()
		{
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			// The coplanar flag is written through Module1.aikb and read back by
			// IsCoplanarTestEnabled through Module1.aijy.
			Module1.aikb(value, 1);
		}

		public unsafe void EnableCoplanarTest([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num;
			if (!flag)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int flag2 = num;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			Module1.aikb(value, flag2);
		}

		public unsafe void EnableDuplicateTest()
		{
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			// The duplicate flag is written through Module1.aikc and read back by
			// IsDuplicateTestEnabled through Module1.aijz.
			Module1.aikc(value, 1);
		}

		public unsafe void EnableDuplicateTest([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num;
			if (!flag)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int flag2 = num;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			Module1.aikc(value, flag2);
		}

		public unsafe void SetOutputVRML([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num;
			if (!flag)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int flag2 = num;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			// The flag is written through Module1.aijx, and IsOutputVRML reads it back through
			// Module1.aijw.
			Module1.aijx(value, flag2);
		}

		public unsafe void SetOutputVRML()
		{
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			Module1.aijx(value, 1);
		}

		public unsafe void EnableAbsoluteRadius([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num;
			if (!flag)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int flag2 = num;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			// The flag is written through Module1.aiju, and IsAbsoluteRadiusEnabled reads it back
			// through Module1.aijv.
			Module1.aiju(value, flag2);
		}

		public unsafe void EnableAbsoluteRadius()
		{
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			Module1.aiju(value, 1);
		}

		public unsafe void SetAngle(float angle)
		{
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			// The angle goes to Module1.aijq unchanged, with no range check on the managed side.
			// GetAngle reads it back through Module1.aijr.
			Module1.aijq(value, angle);
		}

		public unsafe float GetAngle()
		{
			float result;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			result = Module1.aijr(value);
			return result;
		}

		public unsafe void SetRadius(float radius)
		{
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			// The radius goes to Module1.aijs unchanged, with no range check. GetRadius reads it
			// back through Module1.aijt.
			Module1.aijs(value, radius);
		}

		/// <summary>
		/// Hands the construction command to the base class; this constructor attaches no native
		/// pointer itself.
		/// </summary>
		protected internal SoBevelAction(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Wraps a native object that already exists. The base is told DontCreateInstance, the
		/// pointer is adopted with SetUnmanagedHandle(..., false), and then the managed fields are
		/// built. If any step throws, flag stays false and ajwt runs in the finally block before
		/// the exception propagates.
		/// </summary>
		protected internal unsafe SoBevelAction(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				global::SoBevelAction* ptr = (global::SoBevelAction*)(void*)obj;
				intPtr = new IntPtr(ptr);
				SetUnmanagedHandle(intPtr, false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					ajwt();
				}
			}
		}

		public unsafe float GetRadius()
		{
			float result;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			result = Module1.aijt(value);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCoplanarTestEnabled()
		{
			bool result;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			int num;
			if (Module1.aijy(value) == 0)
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

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDuplicateTestEnabled()
		{
			bool result;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			int num;
			if (Module1.aijz(value) == 0)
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

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAbsoluteRadiusEnabled()
		{
			bool result;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			int num;
			if (Module1.aijv(value) == 0)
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

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOutputVRML()
		{
			bool result;
			global::SoBevelAction* value = (global::SoBevelAction*)m_HandleContainer.Handle.ToPointer();
			int num;
			if (Module1.aijw(value) == 0)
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

		/// <summary>
		/// Suppresses the runtime finalizer first, so cleanup does not run a second time later,
		/// then calls FinalizeFailedConstruction at once instead of waiting for the garbage
		/// collector.
		/// </summary>
		public void ReleaseInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
