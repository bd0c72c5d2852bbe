/*
 * Wraps a native reset-transform node that has one bitmask field, whatToReset, placed at byte
 * offset 208 in the native object.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;

	unsafe public class SoResetTransform : SoTransformation
	{
		#region Enums
	    /// <summary>
	    /// The values are distinct bits, so they can be combined: TRANSFORM | BBOX is 3. No member
	    /// has the value 0.
	    /// </summary>
	    public enum ResetTypes 
	    {
	        BBOX = 2,
	        TRANSFORM = 1
	    }


		#endregion

		#region Fields
	    public SoSFBitMask	whatToReset;
	    #endregion


		#region Methods

		protected void InitializeManagedFields()
		{
			// This reads the handle, so it must run after SetUnmanagedHandle.
			IntPtr fieldStorageAddress_whatToReset = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)208);
			whatToReset = new SoSFBitMask(fieldStorageAddress_whatToReset, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}



		protected internal SoResetTransform(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoResetTransform(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			try
			{
				var p = (global::SoResetTransform*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
			    // The pointer constructor does the work of InitializeManagedFields inline. It
			    // builds whatToReset from the handle just set and then calls the base version
			    // directly. The offset 208 appears in both places.
			    IntPtr fieldStorageAddress_whatToReset = new IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + (int)208);
			    whatToReset = new SoSFBitMask(fieldStorageAddress_whatToReset, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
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
		~SoResetTransform()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
