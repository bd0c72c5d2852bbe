namespace CYNOVIA.Inventor.Nodes
{
	using System;
	using System.Runtime;
	using System.Runtime.ConstrainedExecution;
	using System.Security.Permissions;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Collections;
	using CYNOVIA.Inventor.Engines;
	using CYNOVIA.Inventor.Exceptions;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Nodes;
	using CYNOVIA.Inventor.Sensors;
	using CYNOVIA.Inventor.Details;
	using CYNOVIA.Inventor.Actions;
	
	/// <summary>
	/// Wraps a native node with a single enum field at offset 208.
	/// </summary>
	public class SoTransparencyType : SoNode
	{
		/// <summary>
		/// Values run from 0 to 12 but are listed out of order. Each member is identified by its
		/// number.
		/// </summary>
		public enum TransparencyTypes
		{
			BLEND = 3,
			ADD = 1,
			DELAYED_SORTED_LAYERS_BLEND = 8,
			SORTED_LAYERS_BLEND = 7,
			SORTED_OBJECT_TRIANGLES_BLEND = 12,
			SORTED_OBJECT_TRIANGLES_ADD = 11,
			SORTED_TRIANGLES_BLEND = 10,
			SORTED_TRIANGLES_ADD = 9,
			SORTED_OBJECT_BLEND = 6,
			SORTED_OBJECT_ADD = 5,
			DELAYED_BLEND = 4,
			DELAYED_ADD = 2,
			SCREEN_DOOR = 0
		}

		public CYNOVIA.Inventor.Fields.SoSFEnum type;
		
		/// <summary>
		/// Offset 208 must match the native layout. The constructor below repeats it.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			type = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 208, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		protected internal SoTransparencyType(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// No instance created by super class. Created here using model c. 
		}
		
		// Constructor when instances already created in native code.
		protected internal unsafe SoTransparencyType(IntPtr obj, SoNetBase.ConstructorCommand c): 
			base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{

			// This is necessary for classes that provide user extensions from the native 
			// environment. If an exception in thrown in user extension methods, say a contructor
			// like this, the whole thing is aborted and the instance is cleaned up and given
			// finalizers to do a proper cleanup and the exception rethrown and carried on up the
			// native stack to the caller.
			bool success = false;
			try 
			{

				 // Note that the instance is already created - now associate it with the wrapper
				 // instance. Each class specializes the unkown node handle to a specific handle.
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				// Repeats InitializeManagedFields inline. Keep the offset and field list equal in
				// both places.
				IntPtr unmanagedHandle = m_HandleContainer.Handle;
				type = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 208, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success) // StrongerDispose only has meaning when the constructor doesnnt finish.
					StrongerDispose();
			}
		}


	}

}
