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
	/// Wraps a native draw-style node. Its five fields sit at fixed offsets from the handle.
	/// </summary>
	public class SoDrawStyle : SoNode
	{
		/// <summary>
		/// FILLED = 0 and LINES = 1 come last in the list. Members are identified by value, not
		/// order.
		/// </summary>
		public enum Styles
		{
			MARKERS = 4,
			INVISIBLE = 3,
			POINTS = 2,
			FILLED = 0,
			LINES = 1
		}

		public CYNOVIA.Inventor.Fields.SoSFEnum style;
		public CYNOVIA.Inventor.Fields.SoSFFloat pointSize;
		public CYNOVIA.Inventor.Fields.SoSFFloat lineWidth;
		public CYNOVIA.Inventor.Fields.SoSFUShort linePattern;
		public CYNOVIA.Inventor.Fields.SoSFInt32 linePatternScaleFactor;
		
		/// <summary>
		/// Offsets 208, 260, 296, 332 and 368 must match the native layout. After the first gap of
		/// 52, each field is 36 bytes past the previous one. The first field is at 208, as in the
		/// other SoNode wrappers here.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			style = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 208, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			pointSize = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedHandle + 260, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			lineWidth = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedHandle + 296, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			linePattern = new CYNOVIA.Inventor.Fields.SoSFUShort(unmanagedHandle + 332, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			linePatternScaleFactor = new CYNOVIA.Inventor.Fields.SoSFInt32(unmanagedHandle + 368, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		protected internal SoDrawStyle(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// No instance created by super class. Created here using model c. 
		}
		
		// Constructor when instances already created in native code.
		protected internal unsafe SoDrawStyle(IntPtr obj, SoNetBase.ConstructorCommand c): 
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
				// Needs the handle set just above, because every field address is derived from it.
				InitializeManagedFields();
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
