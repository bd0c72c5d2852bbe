/*
 * Exposes the four fields of a native data-range node as managed field wrappers.
 * InitializeManagedFields builds each wrapper over the native field found at a fixed byte offset
 * from the node's handle, and only then runs the base setup. The pointer constructor calls this
 * class's own InitializeManagedFields right after storing the handle, so the wrappers exist once
 * construction succeeds.
 */
namespace CYNOVIA.LDM.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;

	public class SoDataRange : SoNode
	{
		public SoSFShort dataRangeId;

		public SoSFDouble min;

		public SoSFDouble max;

		public SoSFBool mapOnFullColorRange;

		protected new void InitializeManagedFields()
		{
			IntPtr ptr = default(IntPtr);
			// The handle must be set before this runs, because every field address is the handle
			// plus an offset. Here the offsets step 40 bytes apart: 208, 248, 288 and 328.
			ptr = base.m_HandleContainer.Handle + 208;
			dataRangeId = new SoSFShort(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr3 = default(IntPtr);
			ptr3 = base.m_HandleContainer.Handle + 248;
			min = new SoSFDouble(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr5 = default(IntPtr);
			ptr5 = base.m_HandleContainer.Handle + 288;
			max = new SoSFDouble(ptr5, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr7 = default(IntPtr);
			ptr7 = base.m_HandleContainer.Handle + 328;
			mapOnFullColorRange = new SoSFBool(ptr7, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoDataRange(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoDataRange(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				// This calls the class's own version rather than the base one, so dataRangeId,
				// min, max and mapOnFullColorRange are filled before succeeded is set.
				InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}
		public override void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
