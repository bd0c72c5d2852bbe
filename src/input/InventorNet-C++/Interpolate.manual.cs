/*
 * Wraps two native engine objects, SoInterpolateVec4f (derived from SoInterpolate) and SoGate
 * (derived from SoEngine), by building managed field objects over memory inside the native
 * instance. Each class has a constructor that adopts an existing native pointer. It passes
 * DontCreateInstance to its base so no new native object is made, stores the pointer as the
 * handle, then calls InitializeManagedFields. That method creates each public field wrapper at a
 * fixed byte offset from the handle and then lets the base class bind its own fields. If any step
 * throws, __MCDestruct runs before the exception leaves the constructor.
 */
using System;
using System.Windows.Forms;


namespace CYNOVIA.Inventor.Engines
{
	public  class SoInterpolateVec4f : SoInterpolate
	{
		public CYNOVIA.Inventor.Fields.SoMFVec4f input0 ; 
		public CYNOVIA.Inventor.Fields.SoMFVec4f input1 ; 

		protected unsafe void InitializeManagedFields()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			// input0 lies 160 bytes into the native object and input1 lies at 220. These offsets
			// must match the native layout, or the wrappers would point into unrelated memory.
			IntPtr voidPtrinput0 = new IntPtr( (byte*)inventorHandle.ToPointer() + 160 );
				input0   = new CYNOVIA.Inventor.Fields.SoMFVec4f(voidPtrinput0, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr voidPtrinput1 = new IntPtr( (byte*)inventorHandle.ToPointer() + 220 );
				input1   = new CYNOVIA.Inventor.Fields.SoMFVec4f(voidPtrinput1, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		protected internal SoInterpolateVec4f(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// The c argument is not used, so this constructor always wraps obj and never creates a
		/// native object.
		/// </summary>
		protected internal unsafe SoInterpolateVec4f(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				InitializeManagedFields();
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

namespace CYNOVIA.Inventor.Engines
{
	public  class SoGate : SoEngine
	{
		public CYNOVIA.Inventor.Fields.SoSFBool enable; 
		public CYNOVIA.Inventor.Fields.SoSFTrigger trigger; 

		protected unsafe void InitializeManagedFields()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			// Same scheme as SoInterpolateVec4f: enable sits at offset 84 and trigger at 120, both
			// counted from the handle.
			IntPtr voidPtrenable = new IntPtr( (byte*)inventorHandle.ToPointer() + 84 );
				enable   = new CYNOVIA.Inventor.Fields.SoSFBool(voidPtrenable, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr voidPtrtrigger = new IntPtr( (byte*)inventorHandle.ToPointer() + 120 );
				trigger   = new CYNOVIA.Inventor.Fields.SoSFTrigger(voidPtrtrigger, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		protected internal SoGate(ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoGate(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				InitializeManagedFields();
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
