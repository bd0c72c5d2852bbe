/*
 * Binds managed wrappers for a native spot light's location, direction, drop-off rate and cut-off
 * angle fields, then binds the base light fields.
 */
namespace CYNOVIA.Inventor.Nodes
{
using CYNOVIA.Inventor.Nodes;
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
	public class SoSpotLight : SoLight
	{
		public SoSFVec3f location;

		public SoSFVec3f direction;

		public SoSFFloat dropOffRate;

		public SoSFFloat cutOffAngle;

		/// <summary>
		/// The fields are bound at fixed offsets from the handle, so the handle must be set before
		/// this runs.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			IntPtr handle = new IntPtr((void*)((byte*)((void*)intPtr) + 328));
			this.location = new SoSFVec3f(handle, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr2 = base.m_HandleContainer.Handle;
			IntPtr handle2 = new IntPtr((void*)((byte*)((void*)intPtr2) + 372));
			this.direction = new SoSFVec3f(handle2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr3 = base.m_HandleContainer.Handle;
			IntPtr handle3 = new IntPtr((void*)((byte*)((void*)intPtr3) + 416));
			this.dropOffRate = new SoSFFloat(handle3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr4 = base.m_HandleContainer.Handle;
			IntPtr handle4 = new IntPtr((void*)((byte*)((void*)intPtr4) + 452));
			this.cutOffAngle = new SoSFFloat(handle4, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoSpotLight(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected unsafe internal SoSpotLight(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::SoSpotLight*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				// A virtual call, so on a derived instance it dispatches to the most derived
				// override.
				this.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// Runs only when a step above threw.
					this.ajyf();
				}
			}
		}

		public void FinalizeSpotLight()
		{
			// SoSpotLightManip also calls this when its own wrapping constructor fails.
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
