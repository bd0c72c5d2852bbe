/*
 * Wraps a native engine whose one managed field, index, is an SoSFInt32 created over the address
 * 84 bytes past the start of the native object. That address is derived from the handle, so the
 * field can only be built after the handle is set.
 */
namespace CYNOVIA.Inventor.Engines
{
	using System;
	using CYNOVIA.Inventor.Lists;
	using CYNOVIA.Inventor.SoType;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.SensorClasses;
	using CYNOVIA.Inventor.FieldSensors;

	public class SoSelectOne : SoEngine
	{
		public SoSFInt32	index;

		protected unsafe void InitializeManagedFields()
		{
			IntPtr __objPtr = (IntPtr)((IntPtr)((global::SoSelectOne*)this.m_HandleContainer.Handle.ToPointer()) + 84);
			index = new SoSFInt32(__objPtr, ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoSelectOne( SoNetBase.ConstructorCommand  c )
			: base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native object. It repeats InitializeManagedFields' steps inline: the
		/// handle is set first, and the index address is then computed from it.
		/// </summary>
		protected internal unsafe SoSelectOne( System.IntPtr  obj,SoNetBase.ConstructorCommand  c )
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bSuccess = false;
			try
			{
				unsafe
				{
					IntPtr __objPtr;
					__objPtr = new System.IntPtr(( global::SoSelectOne *) obj.ToPointer());
					this.SetUnmanagedHandle(__objPtr, false);
					__objPtr = (IntPtr)((IntPtr)((global::SoSelectOne*)this.m_HandleContainer.Handle.ToPointer()) + 84);
					index = new SoSFInt32(__objPtr, ConstructorCommand.CreateFromInstance);
					base.InitializeManagedFields();
				}
				bSuccess = true;
			}
			finally 
			{
				if (!bSuccess) 
					__CleanupVarsOnFailedConstruct();
			}
		}
	}
}
