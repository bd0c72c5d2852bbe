/*
 * Intermediate wrapper for 32-bit integer elements with no behaviour of its own: its constructors
 * and field initialization only chain to SoElement, and the handle-wrapping constructor disposes
 * the object if setting the handle or initializing fields throws.
 */
namespace CYNOVIA.Inventor.Elements
{
	using System;
	using MC.Util;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;

	public class SoInt32Element : SoElement
	{
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		// Constructor
		protected internal SoInt32Element( SoNetBase.ConstructorCommand c ) : base( c ) 
		{
		}

		// Copy constructor
		protected internal unsafe SoInt32Element( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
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

		~SoInt32Element()
		{
		}
	}
}
