namespace CYNOVIA.Inventor.Actions {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// @GlobalInclude{InventorNet.doc} <p>
	/// @LinkManBase{handleEventAction.html,SoHandleEventAction}
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoHandleEventAction.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// <dt>@fn_h std_soHandleEventAction </dt>
	/// <dt>HTML help: @help_link{SoHandleEventAction.html}</dt>
	/// <dt>@ExternalDoxygendoc{SoHandleEventAction} </dt>
	/// </dl></remarks>
	public class SoHandleEventAction : SoAction
	{

		#region   // section to be left unchanged by Visual Builder

		/// <summary>
		/// The action has no fields of its own, so only the base binding runs.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoHandleEventAction(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoHandleEventAction(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block, and the
			// exception still propagates.
			bool passed = false;
			try
			{
				global::SoHandleEventAction* __unmanaged = (global::SoHandleEventAction*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				// false because an existing native action is wrapped without raising its reference
				// count.
				this.SetUnmanagedHandle(__ptr, false);
				base.InitializeManagedFields();
				passed = true;
			}
			finally
			{
				if (passed == false)
				{
					base.ReleaseInstance();
				}
			}
		}

		/// <summary>
		/// @$gfn_h setPickRoot
		/// </summary>
		public unsafe void SetPickRoot(CYNOVIA.Inventor.Nodes.SoNode node)
		{
			// The node is turned into its native handle before the action's own handle is read.
			System.IntPtr __node = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::Export.MC90.SoHandleEventAction_setPickRoot_PSO_NODE_(
			   (global::SoHandleEventAction*) __ptr.ToPointer(), (global::SoNode*) __node.ToPointer());
			 
		}		

		/// <summary>
		/// @$gfn_h releaseGrabber
		/// </summary>
		public unsafe void ReleaseGrabber()
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::Export.MC90.SoHandleEventAction_releaseGrabber_(
			   (global::SoHandleEventAction*) __ptr.ToPointer());
			 
		}		

		/// <summary>
		/// @$gfn_h setPickRadius3
		/// </summary>
		public unsafe void SetPickRadius(float radiusInPixels)
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			// The radius is forwarded as given; no range is enforced here.
			global::Export.MC90.SoHandleEventAction_setPickRadius_F(
			   (global::SoHandleEventAction*) __ptr.ToPointer(), radiusInPixels);
			 
		}		

		/// <summary>
		/// @$gfn_h getPickedPointList2
		/// </summary>
		public unsafe SoPickedPointList GetPickedPointList()
		{
			// A new SoPickedPointList is created on every call and filled from the native list by
			// CopyFrom. Each call therefore returns a distinct managed list object.
			SoPickedPointList __returnedLocal = new SoPickedPointList();
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SoPickedPointList* __returned = global::Export.MC90.SoHandleEventAction_getPickedPointList_(
			   (global::SoHandleEventAction*) __ptr.ToPointer());
			__returnedLocal.CopyFrom(__returned);
			return __returnedLocal;
		}

		/// <summary>
		/// @$gfn_h getPickRadius2
		/// </summary>
		public unsafe float GetPickRadius()
		{
			float _result;
			System.IntPtr __ptr = m_HandleContainer.Handle;
			// The native float is returned as is.
			_result = global::Export.MC90.SoHandleEventAction_getPickRadius_(
			   (global::SoHandleEventAction*) __ptr.ToPointer());
			return _result;
		}

		/// <summary>
		/// @$gfn_h getPickedPoint
		/// </summary>
		public unsafe SoPickedPoint GetPickedPoint()
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SoPickedPoint* __returned = global::Export.MC90.SoHandleEventAction_getPickedPoint_(
			   (global::SoHandleEventAction*) __ptr.ToPointer());
			// A null native result maps to null instead of a wrapper. Otherwise PanObjectManager
			// supplies the managed SoPickedPoint.
			if (__returned == null)
			{
				return null;
			}
			System.IntPtr _result = new System.IntPtr(__returned); 
			return (SoPickedPoint)(PanObjectManager.GetManagedObjectFor(_result, typeof(SoPickedPoint)));
		}

		/// <summary>
		/// @$gfn_h setGrabber
		/// </summary>
		public unsafe void SetGrabber(CYNOVIA.Inventor.Nodes.SoNode node)
		{
			// The node is turned into its native handle before the action's handle is read, as in
			// SetPickRoot.
			System.IntPtr __node = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::Export.MC90.SoHandleEventAction_setGrabber_PSO_NODE_(
			   (global::SoHandleEventAction*) __ptr.ToPointer(), (global::SoNode*) __node.ToPointer());
			 
		}		

		/// <summary>
		/// @$gfn_h getViewportRegion
		/// </summary>
		public unsafe SbViewportRegion GetViewportRegion()
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::SbViewportRegion* __returned = global::Export.MC90.SoHandleEventAction_getViewportRegion_(
			   (global::SoHandleEventAction*) __ptr.ToPointer());
			System.IntPtr _result = new System.IntPtr(__returned); 
			return SbViewportRegion.marshall(_result);
		}

		/// <summary>
		/// @$gfn_h setHandled
		/// </summary>
		public unsafe void SetHandled()
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::Export.MC90.SoHandleEventAction_setHandled_(
			   (global::SoHandleEventAction*) __ptr.ToPointer());
			 
		}		

		/// <summary>
		/// @$gfn_h isHandled
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsHandled()
		{
			bool _result;
			System.IntPtr __ptr = m_HandleContainer.Handle;
			// The native result is compared with zero to produce the bool. The return attribute
			// marshals it as a single byte.
			_result = (global::Export.MC90.SoHandleEventAction_isHandled_(
			   (global::SoHandleEventAction*) __ptr.ToPointer()) != 0);
			return _result;
		}

		/// <summary>
		/// @$gfn_h setEvent2
		/// </summary>
		public unsafe void SetEvent(CYNOVIA.Inventor.Events.SoEvent ev)
		{
			// The event is turned into its native handle and handed to the action unchanged.
			System.IntPtr __ev = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(ev);
			System.IntPtr __ptr = m_HandleContainer.Handle;
			global::Export.MC90.SoHandleEventAction_setEvent_SO_EVENT(
			   (global::SoHandleEventAction*) __ptr.ToPointer(), (global::SoEvent*) __ev.ToPointer());
			 
		}		

		#endregion

		#region   // section to be left unchanged by Visual Builder

		 public new void ReleaseInstance()
		{
			// Suppresses finalization before the failed-construction cleanup.
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}

		#endregion
	}
}
