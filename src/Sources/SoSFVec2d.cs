/*
 * Wraps a native single-value field holding a two-component double vector. Equality operators
 * compare two fields natively after handling identity and null in managed code. SetValue and
 * GetValue pass values through Module1 using this object's own handle. The IntPtr constructor
 * adopts an existing native field.
 */
namespace CYNOVIA.Inventor.Fields
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;


	public class SoSFVec2d : SoSField
	{
		protected void InitializeManagedFields() 
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// MarshalAs U1 marshals the result as a one-byte boolean.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator!=(SoSFVec2d dst, SoSFVec2d otherField)
		{
			unsafe 
			{
				// Identity check first. The same object, or two nulls, is never unequal.
				if ((object)dst == (object)otherField)
					return false;

				// The native comparison runs only when both sides are non-null.
				if ((object)dst != null && (object)otherField != null)
				{
					IntPtr otherField_inst = SoNetBase.GetUnmanagedHandle(otherField);
					IntPtr dst_inst = dst.m_HandleContainer.Handle;

					// Only a native result of exactly 1 counts as unequal; any other value gives
					// false.
					return Module1.SoSFVec2d_NotEqual((global::SoSFVec2d *)dst_inst.ToPointer(),(global::SoSFVec2d *)otherField_inst.ToPointer()) == 1;
				}
				// Exactly one side is null, so the fields differ.
				return true;
			}
		}   	    

		/// <summary>
		/// This operator mirrors != case by case: reference-equal gives true, both non-null asks
		/// the native side, and one null gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator==(SoSFVec2d dst, SoSFVec2d otherField)
		{
			unsafe 
			{
				if ((object)dst == (object)otherField)
					return true;

				if ((object)dst != null && (object)otherField != null)
				{
					IntPtr otherField_inst = SoNetBase.GetUnmanagedHandle(otherField);
					IntPtr dst_inst = dst.m_HandleContainer.Handle;

					return Module1.SoSFVec2d_Equal((global::SoSFVec2d *)dst_inst.ToPointer(),(global::SoSFVec2d *)otherField_inst.ToPointer()) == 1;
				}
				// A null compared with a non-null field is never equal.
				return false;
			}
		}   	    

		/// <summary>
		/// Sends both doubles unchanged to the native field through this object's own handle.
		/// </summary>
		public void SetValue(double x, double y)
		{
			unsafe 
			{
				IntPtr _inst = m_HandleContainer.Handle;
				global::SoSFVec2d *_pThis =(global::SoSFVec2d *)_inst.ToPointer();
				Module1.SoSFVec2d_setValue(_pThis,x,y);
			}
		}   	    

		public SbVec2d GetValue()
		{
			unsafe 
			{
				IntPtr _inst = m_HandleContainer.Handle;
				global::SoSFVec2d *_pThis =(global::SoSFVec2d *)_inst.ToPointer();
				global::SbVec2d *_ret_native = Module1.SoSFVec2d_getValue(_pThis);
				IntPtr _ret_native_intptr = new IntPtr(_ret_native);
				// Converts the returned native vector pointer into a managed SbVec2d.
				return SbVec2d.marshall(_ret_native_intptr);
			}
		}   	    

		//Constructor for Dlls' inheritance support

		protected internal SoSFVec2d(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoSFVec2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoSFVec2d *cpp_ptr = (global::SoSFVec2d *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					InitializeManagedFields();

					ctorCompleted = true;
				}
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
}
}
