/*
 * Wraps a native boolean-operation engine. It exposes two multi-value boolean inputs, an
 * enum-valued operation input and two engine outputs. All five are built over fixed byte offsets
 * of the native object when an existing native pointer is adopted.
 */
namespace CYNOVIA.Inventor.Engines
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;

	public class SoBoolOperation : SoEngine
	{
		/// <summary>
		/// Each operation is identified by its numeric value, not by its position in the
		/// declaration. For example, A_AND_B is 10 (0xA) even though it is listed after
		/// A_AND_NOT_B, which is 12.
		/// </summary>
		public enum Operations
		{
			CLEAR = 0,
			B = 4,
			A = 2,
			A_NOT_EQUALS_B = 0xF,
			A_EQUALS_B = 0xE,
			NOT_A_AND_NOT_B = 0xD,
			A_AND_NOT_B = 0xC,
			NOT_A_AND_B = 0xB,
			A_AND_B = 0xA,
			NOT_A_OR_NOT_B = 9,
			A_OR_NOT_B = 8,
			NOT_A_OR_B = 7,
			A_OR_B = 6,
			NOT_B = 5,
			NOT_A = 3,
			SET = 1
		}

		public SoMFBool a;

		public SoMFBool b;

		public SoMFEnum operation;

		public SoEngineOutput output;

		public SoEngineOutput inverse;

		protected new void InitializeManagedFields()
		{
			unsafe
			{
				// Inputs come first at offsets 84, 144 and 204, and outputs at 280 and 320. Each
				// offset is tied to the native layout, and base initialization runs last.
				a = new SoMFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 84)), SoNetBase.ConstructorCommand.CreateFromInstance);
				b = new SoMFBool(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 144)), SoNetBase.ConstructorCommand.CreateFromInstance);
				operation = new SoMFEnum(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 204)), SoNetBase.ConstructorCommand.CreateFromInstance);
				output = new SoEngineOutput(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 280)), SoNetBase.ConstructorCommand.CreateFromInstance);
				inverse = new SoEngineOutput(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 320)), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}
		}

		protected internal SoBoolOperation(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoBoolOperation(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
