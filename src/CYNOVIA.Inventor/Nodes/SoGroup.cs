/*
 * Wraps a native group node and adds only constructors that chain to SoNode; the handle-wrapping
 * constructor sets the handle, then initializes fields, and disposes itself if either step throws.
 */
namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using MC.Util;

	public class SoGroup : SoNode 
	{
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		// Constructor
		protected internal SoGroup( SoNetBase.ConstructorCommand c ) : base( c ) 
		{
		}

		// Copy constructor
		protected internal unsafe SoGroup( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			bool initialized = false;
			try
			{
				SetUnmanagedHandle( obj, false );
				InitializeManagedFields();
				initialized = true;
			}
			finally
			{
				if ( !initialized )
					this.Dispose();
			}
		}

		~SoGroup()
		{
		}
	}
}
