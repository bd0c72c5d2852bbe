namespace CYNOVIA.Inventor.Engines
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
	/// Engine wrapper: rotation is the input multi-field, axis and angle are the outputs. All three
	/// are wrapped at fixed offsets into the native engine.
	/// </summary>
	public class SoDecomposeRotation : SoEngine
	{
		public CYNOVIA.Inventor.Fields.SoMFRotation rotation;
		public SoEngineOutput axis;
		public SoEngineOutput angle;

		/// <summary>
		/// Offsets 84, 144 and 184 must match the native engine layout. Each wrapper is built from
		/// the handle read just before it.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			rotation = new CYNOVIA.Inventor.Fields.SoMFRotation(unmanagedHandle + 84, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			axis = new SoEngineOutput(unmanagedHandle + 144, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			angle = new SoEngineOutput(unmanagedHandle + 184, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		protected internal SoDecomposeRotation(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// No instance created by super class. Created here using model c. 
		}
		
		// Constructor when instances already created in native code.
		protected internal unsafe SoDecomposeRotation(IntPtr obj, SoNetBase.ConstructorCommand c): 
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
				// Runs only after SetUnmanagedHandle, since each offset is added to the handle.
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
