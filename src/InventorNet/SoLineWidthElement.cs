namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;

	/// <summary>
	/// Holds no fields of its own; every access goes through the static methods to the unmanaged
	/// state.
	/// </summary>
	public class SoLineWidthElement : SoFloatElement
	{
		// GENMASTER CODE START
		// m_HandleContainer MUST be updated via
		// SetUnmanagedHandle if the unmanaged pointer
		// changes. This is important so that any
		// lazy delete that is done can be scheduled
		// correctly to happen on the correct thread
		//
		// GENMASTER CODE END

		protected void InitializeManagedFields()
		{
			// GENMASTER CODE START
			base.InitializeManagedFields();
			// GENMASTER CODE END
		}

		// GENMASTER CODE START
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, float width)
		{
			// The state is passed as its unmanaged handle; the width is passed as given.
			System.IntPtr mc_state = GetUnmanagedHandle(state);
			global::Module1.SoLineWidthElement_Set((global::SoState *)mc_state,width);
		}
		/// <summary>
		/// Same as the overload above, but the unmanaged call also receives the node handle.
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, float width)
		{
			System.IntPtr mc_state = GetUnmanagedHandle(state);
			System.IntPtr mc_p0_Argument = GetUnmanagedHandle(p0_Argument);
			global::Module1.SoLineWidthElement_Set((global::SoState *)mc_state,(global::SoNode *)mc_p0_Argument,width);
		}
		public static unsafe float Get(CYNOVIA.Inventor.Misc.SoState state)
		{
			float retval;
			System.IntPtr mc_state = GetUnmanagedHandle(state);
			retval = global::Module1.SoLineWidthElement_Get((global::SoState *)mc_state);
			return retval;
		}
		/// <summary>
		/// A constant, not read from any state; Get returns what a state actually holds.
		/// </summary>
		public static float GetDefault()
		{
			return 0.0f;
		}
		// GENMASTER CODE END

		protected internal SoLineWidthElement(SoNetBase.ConstructorCommand c):base(c)
		{
		}

		protected internal unsafe SoLineWidthElement(System.IntPtr obj,SoNetBase.ConstructorCommand c) :
				base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool handleSet = false;

			try
			{
				// GENMASTER CODE START
				global::SoLineWidthElement *val = (global::SoLineWidthElement *)obj;
				SetUnmanagedHandle((System.IntPtr)val,false);
				// There are no fields of its own, so only the base part needs building.
				base.InitializeManagedFields();
				// GENMASTER CODE END

				handleSet = true;
			}
			finally
			{
				if (!handleSet)
				{
					// GENMASTER CODE START
					base.Destroy();
					// GENMASTER CODE END
				}
			}
		}

		// GENMASTER CODE START
		public void Destroy()
		{
			// Disposes with disposingManaged false and stops the finalizer from running it again.
			GC.SuppressFinalize(this);
			DisposeInternal(false);
		}
		// GENMASTER CODE END

	};
}
