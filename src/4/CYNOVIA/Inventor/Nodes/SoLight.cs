/*
 * Wraps a native light node and exposes its on, intensity and color fields as views at byte
 * offsets 208, 244 and 280 of the native object. These wrappers are built before the inherited
 * fields are set up.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Forge;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System;

	public class SoLight : SoNode
	{
		public SoSFBool on;

		public SoSFFloat intensity;

		public SoSFColor color;

		/// <summary>
		/// The three wrappers point into the native object instead of holding their own storage, so
		/// they are usable only while that object exists.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr nativeObj;
			IntPtr nativeObj2;
			IntPtr nativeObj3;
			IntPtr handle = base.m_HandleContainer.Handle;
			nativeObj3 = new IntPtr((void*)((byte*)handle.ToPointer() + 208));
			this.on = new SoSFBool(nativeObj3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle1 = base.m_HandleContainer.Handle;
			nativeObj2 = new IntPtr((void*)((byte*)handle1.ToPointer() + 244));
			this.intensity = new SoSFFloat(nativeObj2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr handle2 = base.m_HandleContainer.Handle;
			nativeObj = new IntPtr((void*)((byte*)handle2.ToPointer() + 280));
			this.color = new SoSFColor(nativeObj, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoLight(SoNetBase.ConstructorCommand c) : base(c)
		{

		}

		/// <summary>
		/// Adopts an existing native light. If field setup throws, ajvu runs in the finally block.
		/// </summary>
		protected internal unsafe SoLight(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializeManagedFields = false;
			try
			{
				IntPtr nativeObj;
				global::SoLight* unmanagedHandle = (global::SoLight*)(void*)obj;
				nativeObj = new IntPtr((void*)unmanagedHandle);
				base.SetUnmanagedHandle(nativeObj, false);
				this.InitializeManagedFields();
				initializeManagedFields = true;
			}
			finally
			{
				if (!initializeManagedFields)
				{
					this.ajvu();
				}
			}
		}

		public void Destroy()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
