namespace CYNOVIA.Inventor.Sensors {
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// @GlobalInclude{InventorNet.doc} <p>
	/// A delay queue sensor that is scheduled only once per
	/// change of any of its children sensors. As soon as any of its
	/// triggers are changed, this sensor will queue its evaluation.
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoOneShotSensor.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// </dl></remarks>
	public class SoOneShotSensor : SoDelayQueueSensor
	{

		#region   // section to be left unchanged by Visual Builder

		/// <summary>
		/// The sensor has no fields of its own, so only the base binding runs.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoOneShotSensor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoOneShotSensor(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block, and the
			// exception still propagates.
			bool passed = false;
			try
			{
				global::SoOneShotSensor* __unmanaged = (global::SoOneShotSensor*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				// false because an existing native sensor is wrapped without raising its reference
				// count.
				this.SetUnmanagedHandle(__ptr, false);
				base.InitializeManagedFields();
				passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		#endregion

		#region   // section to be left unchanged by Visual Builder

		 public new void ReleaseInstance()
		{
			// Suppresses finalization before the failed-construction cleanup.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}

		#endregion
	}
}
