/*
 * Wraps a native array group node and exposes its seven fields as managed wrappers placed at fixed
 * byte offsets inside the native object. The constructor that takes an existing pointer attaches
 * the handle first and only then builds the field wrappers, because each wrapper's address is
 * computed from that handle.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;

	unsafe public class SoArray : SoGroup
	{
		#region Enums
	    /// <summary>
	    /// The numeric values are FIRST 0, CENTER 1 and LAST 2.
	    /// </summary>
	    public enum Origins 
	    {
	        LAST = 2,
	        CENTER = 1,
	        FIRST = 0
	    }


		#endregion

		#region Fields
	    public SoSFShort	numElements1;
	    public SoSFShort	numElements2;
	    public SoSFShort	numElements3;
	    public SoSFVec3f	separation1;
	    public SoSFVec3f	separation2;
	    public SoSFVec3f	separation3;
	    public SoSFEnum		origin;
	    #endregion


		#region Methods

		protected void InitializeManagedFields()
		{
			// Each wrapper is built over the handle plus a byte offset into the native object. For
			// example, numElements1 is at handle + 212 and numElements2 is at handle + 248, 36
			// bytes later. The wrappers point into this node's memory.
			IntPtr fieldStorageAddress_numElements1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)212);
			numElements1 = new SoSFShort(fieldStorageAddress_numElements1, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_numElements2 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)248);
			numElements2 = new SoSFShort(fieldStorageAddress_numElements2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_numElements3 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)284);
			numElements3 = new SoSFShort(fieldStorageAddress_numElements3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_separation1 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)320);
			separation1 = new SoSFVec3f(fieldStorageAddress_separation1, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_separation2 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)364);
			separation2 = new SoSFVec3f(fieldStorageAddress_separation2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_separation3 = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)408);
			separation3 = new SoSFVec3f(fieldStorageAddress_separation3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr fieldStorageAddress_origin = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)452);
			origin = new SoSFEnum(fieldStorageAddress_origin, SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base class's fields are set up after this class's own fields.
			base.InitializeManagedFields();
		}



		protected internal SoArray(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoArray(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::SoArray*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
				// This must follow SetUnmanagedHandle, because InitializeManagedFields reads
				// m_HandleContainer.Handle to place every field.
				InitializeManagedFields();
				bCleanup = true;
			}
			finally
			{
				if (!bCleanup)
				{
					DisposeSafe();
				}
			}
		}
		#endregion


		#region Finalizer
		~SoArray()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
