/*
 * Wraps a native fly viewer for Windows Forms hosts. Every public constructor calls
 * CommonConstructor with the same viewer type, BROWSER, and fills omitted arguments with defaults:
 * no name, build inside the parent, and all build flags. The speed multiplier and the minimum
 * speed are read and written directly on the native viewer through its handle. They can be used
 * only after a constructor has set that handle.
 */
namespace CYNOVIA.Inventor.Win.Viewers
{
using System;

using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Viewers;
using CYNOVIA.Runtime.InteropServices;

	/// <summary>
	/// This viewer handles motion as if it were in an airplane.
	/// </summary>
	public partial class SoWinFlyViewer : 
		SoWinConstrainedViewer
	{
		/// <summary>
		/// This type adds no field wrappers of its own, so only the base fields are set up.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		unsafe
		public
		 float GetSpeedMultiplier()
		{
			float returnValue;
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			// The value is read from the native viewer on each call and is not cached.
			returnValue = PbR9Module.SoWinFlyViewer_getSpeedMultiplier(Module1.unsafe_cast<SoWinFlyViewer>(unmanagedObject));
			return returnValue;
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoWinFlyViewer
			(SoNetBase.ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public
		SoWinFlyViewer
			(Control parent,
				string name) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
			// Parent and name come from the caller; building inside the parent and BUILD_ALL are
			// the defaults.
			CommonConstructor(
			parent,
			name,
			true,
			SoWinFullViewer.BuildFlags.BUILD_ALL,
			SoWinViewer.Types.BROWSER);
			success = true;
			}
			finally
			{
				if (success == false)
				{
					// A failed construction is cleaned up through the base Dispose rather than by
					// freeing handles directly.
					base.Dispose();
				}
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public
		SoWinFlyViewer
			(Control parent) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
			// With no name given, null is passed and the other values take their defaults.
			CommonConstructor(
			parent,
			null,
			true,
			SoWinFullViewer.BuildFlags.BUILD_ALL,
			SoWinViewer.Types.BROWSER);
			success = true;
			}
			finally
			{
				if (success == false)
				{
					base.Dispose();
				}
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public
		SoWinFlyViewer
			(Control parent,
				string name,
				bool buildInsideParent,
				SoWinFullViewer.BuildFlags flag) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
			// Only the viewer type is fixed here, while the caller chooses whether to build inside
			// the parent and which build flags apply.
			CommonConstructor(
			parent,
			name,
			buildInsideParent,
			flag,
			SoWinViewer.Types.BROWSER);
			success = true;
			}
			finally
			{
				if (success == false)
				{
					base.Dispose();
				}
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public
		SoWinFlyViewer
			(Control parent,
				string name,
				bool buildInsideParent) : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
			CommonConstructor(
			parent,
			name,
			buildInsideParent,
			SoWinFullViewer.BuildFlags.BUILD_ALL,
			SoWinViewer.Types.BROWSER);
			success = true;
			}
			finally
			{
				if (success == false)
				{
					base.Dispose();
				}
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public
		SoWinFlyViewer() : 
		base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
			// Neither a parent control nor a name is given, so both are passed as null.
			CommonConstructor(
			null,
			null,
			true,
			SoWinFullViewer.BuildFlags.BUILD_ALL,
			SoWinViewer.Types.BROWSER);
			success = true;
			}
			finally
			{
				if (success == false)
				{
					base.Dispose();
				}
			}
		}
		unsafe
		public
		 float GetMinSpeed()
		{
			float returnValue;
			IntPtr unmanagedObject = m_HandleContainer.Handle;

			returnValue = PbR9Module.SoWinFlyViewer_getMinSpeed(Module1.unsafe_cast<SoWinFlyViewer>(unmanagedObject));
			return returnValue;
		}
		/// <summary>
		/// No range check is made here, and the value goes to the native viewer as given.
		/// </summary>
		unsafe
		public
		 void SetSpeedMultiplier(float speedInc)
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoWinFlyViewer_setSpeedMultiplier(Module1.unsafe_cast<SoWinFlyViewer>(unmanagedObject), speedInc);
		}
		/// <summary>
		/// The minimum speed is also passed through unchecked.
		/// </summary>
		unsafe
		public
		 void SetMinSpeed(float speed)
		{
			IntPtr unmanagedObject = m_HandleContainer.Handle;
			PbR9Module.SoWinFlyViewer_setMinSpeed(Module1.unsafe_cast<SoWinFlyViewer>(unmanagedObject), speed);
		}

		public void Dispose()
		{
			// Finalization is suppressed first, so FinalizeFailedConstruction is the last cleanup
			// this object receives.
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
