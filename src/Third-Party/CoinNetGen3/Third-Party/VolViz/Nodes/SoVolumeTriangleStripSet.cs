namespace CYNOVIA.VolumeViz.Nodes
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
	using CYNOVIA.VolumeViz.Nodes;
	
	/// <summary>
	/// Extends SoTriangleStripSet. Its own fields start at 984, past the parent's numVertices at
	/// 492.
	/// </summary>
	public class SoVolumeTriangleStripSet : CYNOVIA.Inventor.Nodes.SoTriangleStripSet
	{
		public enum Interpolations
		{
			LINEAR = 1,
			NEAREST = 0
		}

		public CYNOVIA.Inventor.Fields.SoSFBool clipGeometry;
		public CYNOVIA.Inventor.Fields.SoSFFloat offset;
		public CYNOVIA.Inventor.Fields.SoSFEnum interpolation;
		
		/// <summary>
		/// Not an override: it hides SoTriangleStripSet's method. The base call wraps numVertices
		/// and every field further up.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			clipGeometry = new CYNOVIA.Inventor.Fields.SoSFBool(unmanagedHandle + 984, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			offset = new CYNOVIA.Inventor.Fields.SoSFFloat(unmanagedHandle + 1020, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			interpolation = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 1056, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		protected internal SoVolumeTriangleStripSet(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// No instance created by super class. Created here using model c. 
		}
		
		// Constructor when instances already created in native code.
		protected internal unsafe SoVolumeTriangleStripSet(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c): 
			base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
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
				// Calls this class's version, which chains to SoTriangleStripSet's through base,
				// so the parent fields are wrapped as well.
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
