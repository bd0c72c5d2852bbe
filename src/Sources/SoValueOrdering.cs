/*
 * Extends SoRenderList with six managed field wrappers, five booleans and one unsigned integer,
 * each placed at a fixed byte offset in the native node. The IntPtr constructor adopts an existing
 * native pointer, then InitializeManagedFields builds these wrappers before the base class's. An
 * exception before completion calls DestroyInstance.
 */
namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;

	public class SoValueOrdering : SoRenderList
	{
		public SoSFBool     dropCulling;
		public SoSFUInt32   dropScreenArea; 
		public SoSFBool     adjustDecimation; 
		public SoSFBool     boundingBoxSubstitutes; 
		public SoSFBool     decimateSubstitutes; 
		public SoSFBool     lowValueCulling; 
		
		/// <summary>
		/// Declared without override, so it hides the base method rather than replacing it for
		/// virtual calls.
		/// </summary>
		protected  unsafe void InitializeManagedFields()
		{
			// The offsets run 36 bytes apart from 872 to 1052 and must match the native layout.
			// Reordering fields natively shifts every one.
			dropCulling = new SoSFBool((IntPtr)((UInt64)m_HandleContainer.Handle+872), SoNetBase.ConstructorCommand.CreateFromInstance);
			dropScreenArea = new SoSFUInt32((IntPtr)((UInt64)m_HandleContainer.Handle+908), SoNetBase.ConstructorCommand.CreateFromInstance);
			adjustDecimation = new SoSFBool((IntPtr)((UInt64)m_HandleContainer.Handle+944), SoNetBase.ConstructorCommand.CreateFromInstance);
			boundingBoxSubstitutes = new SoSFBool((IntPtr)((UInt64)m_HandleContainer.Handle+980), SoNetBase.ConstructorCommand.CreateFromInstance);
			decimateSubstitutes = new SoSFBool((IntPtr)((UInt64)m_HandleContainer.Handle+1016), SoNetBase.ConstructorCommand.CreateFromInstance);
			lowValueCulling = new SoSFBool((IntPtr)((UInt64)m_HandleContainer.Handle+1052), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Runs last, so this class's wrappers exist before the base class builds its own.
			base.InitializeManagedFields();
		}

		protected internal SoValueOrdering(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Stores the native pointer with false, then initialises fields; failure triggers
		/// DestroyInstance.
		/// </summary>
		protected internal SoValueOrdering(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoValueOrdering *cpp_ptr = (global::SoValueOrdering *)obj.ToPointer();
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
