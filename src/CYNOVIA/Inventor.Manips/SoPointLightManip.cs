/*
 * Wraps a native node derived from SoPointLight. It inherits the location field and adds two path
 * operations. ReplaceNode and ReplaceManip pass native pointers for a path, and for ReplaceManip a
 * replacement light as well, and report a nonzero native result as true. No fields are declared
 * here, so field setup only runs the inherited chain.
 */
namespace CYNOVIA.Inventor.Manips {
using System.Runtime.InteropServices;
using System;
using CYNOVIA.Inventor.Nodes;


 	public class SoPointLightManip : CYNOVIA.Inventor.Nodes.SoPointLight {

   		///<summary><para>Initialization of all managed wrappers of public fields.</para></summary> 
		protected void InitializeManagedFields()
		{
			// Calls SoPointLight.InitializeManagedFields, which creates the location wrapper and
			// continues up the chain.
			base.InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceNode(SoPath p)
		{
			bool returnValue;
			// The managed path is turned into its native pointer before the call.
			System.IntPtr pObj = SoNetBase.GetUnmanagedHandle(p);
			System.IntPtr pThis = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			returnValue = global::NativeMethods.SoPointLightManip_ReplaceNode((global::SoPointLightManip*)pThis.ToPointer(), (global::SoPath*)pObj.ToPointer()) != 0;
			#pragma warning disable 1634
			return returnValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReplaceManip(SoPath p, CYNOVIA.Inventor.Nodes.SoPointLight newOne)
		{
			bool returnValue;
			System.IntPtr pObj = SoNetBase.GetUnmanagedHandle(p);
			System.IntPtr pObj2;
			// Both arguments are reduced to native pointers before the call. Any nonzero return
			// counts as success.
			pObj2 = SoNetBase.GetUnmanagedHandle(newOne);
			System.IntPtr pThis = this.m_HandleContainer.Handle;
			#pragma warning restore 1634
			returnValue = global::NativeMethods.SoPointLightManip_ReplaceManip((global::SoPointLightManip*)pThis.ToPointer(), (global::SoPath*) pObj.ToPointer(), (global::SoPointLight*) pObj2.ToPointer()) != 0;
			#pragma warning disable 1634
			return returnValue;
		}

		///<summary> Constructor for internal run-time allocation </summary> 
		protected internal SoPointLightManip(ConstructorCommand c) : base( c)
		{
		}

		///<summary> Constructor used by the .Net marshaller</summary>
     	protected internal unsafe SoPointLightManip(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    	{
			bool constructorCompleted = false;
			try
			{
				// The base SoPointLight(ConstructorCommand) constructor runs with
				// DontCreateInstance, so the given pointer is adopted rather than a new native
				// object made.
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false); 				this.InitializeManagedFields();
				constructorCompleted = true;
			}
			finally
			{
				// Only reached with constructorCompleted false when wiring threw, so cleanup runs
				// before the exception escapes.
				if (!constructorCompleted) 					this.Finalize();
			}
		}

		#region Object methods

		#endregion
		#pragma warning restore 1591

		public new void Finalize()
		{
			GC.SuppressFinalize( this );
			// Goes through SoPointLight's Finalize, which suppresses again and runs
			// FinalizeFailedConstruction.
			base.Finalize();
		}
	}
}
