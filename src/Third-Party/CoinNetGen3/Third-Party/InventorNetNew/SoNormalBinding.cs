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
	/// Wraps a native node with a single enum field.
	/// </summary>
	public class SoNormalBinding : SoNode
	{
		/// <summary>
		/// Two pairs share a value: NONE and OVERALL are both 2, DEFAULT and PER_VERTEX_INDEXED are
		/// both 8. Converting a stored number back to this enum cannot tell a pair apart, so
		/// compare by value.
		/// </summary>
		public enum Bindings
		{
			NONE = 2,
			DEFAULT = 8,
			PER_VERTEX_INDEXED = 8,
			PER_VERTEX = 7,
			PER_FACE_INDEXED = 6,
			PER_FACE = 5,
			PER_PART_INDEXED = 4,
			PER_PART = 3,
			OVERALL = 2
		}

		public CYNOVIA.Inventor.Fields.SoSFEnum value;
		
		/// <summary>
		/// Offset 208 must match the native layout. The constructor below repeats it.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			value = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 208, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		protected internal SoNormalBinding(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// No instance created by super class. Created here using model c. 
		}
		
		// Constructor when instances already created in native code.
		protected internal unsafe SoNormalBinding(IntPtr obj, SoNetBase.ConstructorCommand c): 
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
				// Repeats InitializeManagedFields inline. If the offset or the field list changes,
				// both places must change together.
				IntPtr unmanagedHandle = m_HandleContainer.Handle;
				value = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 208, SoNetBase.ConstructorCommand.CreateFromInstance);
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
