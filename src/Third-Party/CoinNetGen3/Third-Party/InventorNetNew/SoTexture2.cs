/*
 * Wraps a native texture node so managed code can read its fields, trigger loading and hear about
 * loading progress. InitializeManagedFields binds each public field to a fixed byte offset inside
 * the native object. The start and finish loading callbacks are stored per instance, while the
 * prequalify callback is static and shared by every SoTexture2. Each setter records the managed
 * delegate and also tells the native node whether to report that event at all. The internal Invoke
 * methods then pick whichever delegate is stored. DisposeInternal switches both native reports off
 * before the base class releases the node.
 */
namespace CYNOVIA.Inventor.Nodes
{

	using System;
	using System.Runtime;
	using System.Runtime.InteropServices;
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
	
	public partial class SoTexture2 : SoTexture
	{
		public enum Loadings
		{
			MANUAL = 1,
			AUTO = 0
		}
		
		public CYNOVIA.Inventor.Fields.SoSFFilePathString filename;
		public CYNOVIA.Inventor.Fields.SoSFImage image;
		public CYNOVIA.Inventor.Fields.SoSFEnum wrapT;
		public CYNOVIA.Inventor.Fields.SoSFEnum loadingMode;
		public CYNOVIA.Inventor.Fields.SoSFNode renderToTextureProperty;

		/// <summary>
		/// The bool result is marshalled as a single byte, so a native caller reads 1 or 0.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool PrequalifyFileUserDataCallback(string filename, SoTexture2 node, object userData);
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool PrequalifyFileCallback(string filename, SoTexture2 node);

		public delegate void StartLoadingDataCallback(SoTexture2 node, object userData);
		public delegate void StartLoadingCallback(SoTexture2 node);
  		/// <summary>
  		/// The plain and user-data variants are alternatives: every setter fills one and nulls the
  		/// other, so at most one start delegate is set at a time.
  		/// </summary>
  		protected StartLoadingCallback slCB;
	    protected StartLoadingDataCallback slUserDataCB;
	    protected Object slUserData;
  		public delegate void FinishLoadingDataCallback(SoTexture2 node, object userData);
 		public delegate void FinishLoadingCallback(SoTexture2 node);
		protected FinishLoadingCallback flCB;
  		protected FinishLoadingDataCallback flUserDataCB;
 		protected Object flUserData;
		/// <summary>
		/// Static, so one prequalify handler applies to every texture node; when both are set,
		/// InvokePrequalifyFileCallback uses pfCB first.
		/// </summary>
		protected static PrequalifyFileCallback pfCB = null;
		protected static PrequalifyFileUserDataCallback pfUserDataCB = null;
		protected static Object pfUserData = null;
		/// <summary>
		/// Clears both delegate slots of each event; the stored user-data objects are left as they
		/// are.
		/// </summary>
		private void ExtraConstructor()
		{
			flCB = null;
			slCB = null;
 			flUserDataCB = null;
 			slUserDataCB = null;
		}
		/// <summary>
		/// The offsets must match the native object's layout; the base fields are bound after this
		/// class's own fields.
		/// </summary>
		protected void InitializeManagedFields()
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			filename = new CYNOVIA.Inventor.Fields.SoSFFilePathString(unmanagedHandle + 728, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			image = new CYNOVIA.Inventor.Fields.SoSFImage(unmanagedHandle + 848, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			wrapT = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 940, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			loadingMode = new CYNOVIA.Inventor.Fields.SoSFEnum(unmanagedHandle + 992, SoNetBase.ConstructorCommand.CreateFromInstance);
			unmanagedHandle = m_HandleContainer.Handle;
			renderToTextureProperty = new CYNOVIA.Inventor.Fields.SoSFNode(unmanagedHandle + 1044, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		public unsafe void LoadTexture()
		{
			IntPtr unmanagedHandle = m_HandleContainer.Handle;
			CoinNetAddIn.SoTexture2_loadTexture((global::SoTexture2*)unmanagedHandle.ToPointer());
		}
		
		/// <summary>
		/// Only resets the callback slots; if that throws, StrongerDispose cleans up the half-built
		/// wrapper.
		/// </summary>
		protected internal SoTexture2(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool success = false;
			try
			{
				ExtraConstructor();
				success = true;
			}
			finally
			{
				if (!success) // StrongerDispose only has meaning when the constructor doesnnt finish.
					StrongerDispose();
			}
		}
		
		// Constructor when instances already created in native code.
		protected internal unsafe SoTexture2(IntPtr obj, SoNetBase.ConstructorCommand c): 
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
				// Fields are bound first, then the callback slots are cleared, both only after the
				// handle is set, because they read m_HandleContainer.Handle.
				InitializeManagedFields();
				ExtraConstructor();
				success = true;
			}
			finally
			{
				if (!success) // StrongerDispose only has meaning when the constructor doesnnt finish.
					StrongerDispose();
			}
		}

		// Tells the native node whether to call the managed side back when it starts/finishes loading.
		private unsafe void SetNativeStartLoadingCB(bool doNativeSet)
		{
			CoinNetAddIn.SoTexture2_setNativeStartLoadingCB((global::SoTexture2*)m_HandleContainer.Handle.ToPointer(), doNativeSet ? 1 : 0, 0);
		}

		private unsafe void SetNativeFinishLoadingCB(bool doNativeSet)
		{
			CoinNetAddIn.SoTexture2_setNativeFinishLoadingCB((global::SoTexture2*)m_HandleContainer.Handle.ToPointer(), doNativeSet ? 1 : 0, 0);
		}

		/// <summary>
		/// Passing null turns the native start report off and leaves both start delegates null. For
		/// example, SetStartLoadingCB(null, data) sends 0 to native and stores data, but nothing
		/// will be invoked.
		/// </summary>
		public void SetStartLoadingCB( StartLoadingDataCallback cb, object userData)
		{
			byte doNativeSet = ((cb != null) ? (byte)1 : (byte)0); 
			SetNativeStartLoadingCB(doNativeSet != 0);
			slCB = null;
			slUserDataCB = cb;
			slUserData = userData;
		}
		public void SetStartLoadingCB( StartLoadingCallback cb)
		{
			byte doNativeSet = ((cb != null) ? (byte)1 : (byte)0); 
			SetNativeStartLoadingCB(doNativeSet != 0);
			slCB = cb;
			slUserDataCB = null;
		}
		public void SetFinishLoadingCB( FinishLoadingDataCallback cb, object userData)
		{
			byte doNativeSet = ((cb != null) ? (byte)1 : (byte)0); 
			SetNativeFinishLoadingCB(doNativeSet != 0);
			flCB = null;
			flUserDataCB = cb;
			flUserData = userData;
		}
		public void SetFinishLoadingCB( FinishLoadingCallback cb)
		{
			byte doNativeSet = ((cb != null) ? (byte)1 : (byte)0); 
			SetNativeFinishLoadingCB(doNativeSet != 0);
			flCB = cb;
			flUserDataCB = null;
		}
		/// <summary>
		/// With no handler registered this returns true, so every file is accepted by default.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool InvokePrequalifyFileCallback(string filename, SoTexture2 node)
		{
			if (pfCB != null) return pfCB(filename, node);
			if (pfUserDataCB != null) return pfUserDataCB(filename, node, pfUserData);
			return true;
		}
        /// <summary>
        /// The plain callback wins; when slCB is set, slUserDataCB is not called.
        /// </summary>
        internal void InvokeStartLoadingCallback()
		{
			if (slCB != null)
			{
				slCB(this);
				return;
			}
			if (slUserDataCB != null)
				slUserDataCB(this, slUserData);
		}

        internal void InvokeFinishLoadingCallback()
		{
			if (flCB != null)
			{
				flCB(this);
				return;
			}
			if (flUserDataCB != null)
				flUserDataCB(this, flUserData);
		}
		/// <summary>
		/// The base handling runs first, then this node is marked as a candidate for a strong
		/// reference each time a handle is set.
		/// </summary>
		protected override void OnUnmanagedHandleSet()
		{
			base.OnUnmanagedHandleSet();
			CandidateForStrongReference = true;
		}


		/// <summary>
		/// The m_hasDispose guard makes a repeat call a no-op. Otherwise both native loading
		/// reports are turned off before base disposal, so the native node stops calling back into
		/// this wrapper.
		/// </summary>
		protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!m_hasDispose)
			{
				global::SoTexture2* unmanagedObject;
				IntPtr unmanagedHandle = m_HandleContainer.Handle;
				unmanagedObject = (global::SoTexture2*)unmanagedHandle.ToPointer();
				CoinNetAddIn.SoTexture2_setNativeStartLoadingCB(unmanagedObject, 0, 0);
				CoinNetAddIn.SoTexture2_setNativeFinishLoadingCB(unmanagedObject, 0, 0);
				base.DisposeInternal(disposingManaged);
			}
		}


	}

}
