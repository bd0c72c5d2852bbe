/*
 * Gives static access to the decimation-type element of a native state. Set and Get pass the
 * state's unmanaged handle from SoNetBase.GetUnmanagedHandle, with the Types value cast to int.
 * The overload that takes a node calls a separate wrapper entry that also receives the node's
 * handle. SoGLRenderAction uses the same Types enum for its decimation getter and setters.
 */
namespace CYNOVIA.Inventor.Elements
{
	using System;
	using MC.Util;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodes;

	public class SoDecimationTypeElement : SoInt32Element
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}


		public static void Set( SoState state, Types type )
		{
			MC.Inventor2005Wrapper.SoDecimationTypeElement_Set(
				SoNetBase.GetUnmanagedHandle( state ),
				(int)type );
		}

		public static void Set( CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode p0_Argument, Types type )
		{
			MC.Inventor2005Wrapper.SoDecimationTypeElement_SetForNode(
				SoNetBase.GetUnmanagedHandle( state ),
				SoNetBase.GetUnmanagedHandle( p0_Argument ),
				(int)type );
		}

		/// <summary>
		/// Answered in managed code without a native call; the result is always AUTOMATIC.
		/// </summary>
		public static Types GetDefault()
		{
			return Types.AUTOMATIC;
		}

		/// <summary>
		/// The explicit values are what is cast to and from native ints; their declaration order is
		/// the reverse of their numeric order.
		/// </summary>
		public enum Types
		{
			PERCENTAGE = 3,
			LOWEST = 2,
			HIGHEST = 1,
			AUTOMATIC = 0,
		}

		public static CYNOVIA.Inventor.Elements.SoDecimationTypeElement.Types Get( SoState state )
		{
			return (CYNOVIA.Inventor.Elements.SoDecimationTypeElement.Types)MC.Inventor2005Wrapper.SoDecimationTypeElement_Get(
				SoNetBase.GetUnmanagedHandle( state ) );
		}

		// Constructor
		protected internal SoDecimationTypeElement( SoNetBase.ConstructorCommand c ) : base( c ) 
		{
		}

		// Copy constructor
		protected internal unsafe SoDecimationTypeElement( IntPtr obj, SoNetBase.ConstructorCommand c ) : base( SoNetBase.ConstructorCommand.DontCreateInstance )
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

		~SoDecimationTypeElement()
		{
		}
	}
}
