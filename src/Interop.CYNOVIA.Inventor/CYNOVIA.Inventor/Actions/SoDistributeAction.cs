/*
 * Exposes the node-distribution method of a native distribute action as a managed enum, converting
 * to and from the native integer on each call.
 */
namespace CYNOVIA.Inventor.Actions
{
using System;
using CYNOVIA.Inventor;

	unsafe public class SoDistributeAction : SoAction
	{
		#region Enums
	    /// <summary>
	    /// ROUND_ROBIN is 0 and TRIANGLE_COUNT is 1, and these numbers are what cross to the native
	    /// side.
	    /// </summary>
	    public enum DistributeMethods 
	    {
	        TRIANGLE_COUNT = 1,
	        ROUND_ROBIN = 0
	    }


		#endregion

		#region Methods

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}


        /// <summary>
        /// Set the method used during node distribution.
        /// </summary>
		public void SetDistributeMethod(DistributeMethods distribMethod)
		{
			IntPtr sThisPtr = m_HandleContainer.Handle;
			// The enum is cast to Int32 unchanged, so TRIANGLE_COUNT is sent as 1.
			Module1.aimx((global::SoDistributeAction*) sThisPtr.ToPointer(), (Int32) distribMethod);
		}

        /// <summary>
        /// Determine the method used during node distribution.
        /// </summary>
		public DistributeMethods GetDistributeMethod()
		{
			IntPtr sThisPtr = m_HandleContainer.Handle;
			int sRes = Module1.aimy((global::SoDistributeAction*) sThisPtr.ToPointer());
			// The cast does not check the range, so a native value other than 0 or 1 comes back as
			// an unnamed DistributeMethods value.
			return (DistributeMethods) sRes;
		}



		protected internal SoDistributeAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoDistributeAction(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bCleanup = false;
			// bCleanup becomes true only after the handle and the fields are set. If anything
			// throws first, the finally block disposes the partly built wrapper.
			try
			{
				var p = (global::SoDistributeAction*) obj.ToPointer();
				var res = new IntPtr(p);
				SetUnmanagedHandle(res, false);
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
		~SoDistributeAction()
		{
			if (!m_hasDispose)
				DisposeInternal(true);
		}
		#endregion
	}
}
