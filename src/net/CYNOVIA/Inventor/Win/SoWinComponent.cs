namespace CYNOVIA.Inventor.Win
{
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;


	/// <summary>SoWinComponent is the base class for all Windows components. A
	/// Windows component could be a viewer or something that is going to be
	/// used as an input or output of a viewer.
	/// </summary>
	public partial class SoWinComponent : SoNetBase, IWin32Window
	{
		/// <summary>
		/// The component is hidden before DisposeInternal schedules deletion of the native object.
		/// </summary>
		private void SoWinComponentDispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged )
		{
			Hide();
		}

		/// <summary>
		/// The new modifier hides the base static, so DisposeInternal schedules this class's delete
		/// function rather than the base one.
		/// </summary>
		protected static new DeleteDelegate deleteDelegate = new DeleteDelegate(SoWinComponentDelete);

		protected static unsafe void SoWinComponentDelete(System.IntPtr handle) { Module1.delete(handle.ToPointer()); }

		public void Delete() { FinalizeFailedConstruction(); }

		/// <summary>Creates the native component, inside its parent's window when buildInsideParent is TRUE.</summary>
		protected unsafe void CommonConstructor(Control parent, string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool buildInsideParent)
		{
			// The name is copied into unmanaged memory as ANSI. A null name gives IntPtr.Zero, and
			// FreeHGlobal on IntPtr.Zero does nothing.
			System.IntPtr nativeName = Marshal.StringToHGlobalAnsi(name);
			try
			{
				// Native creation and handle registration happen under ConstructorMutex, so
				// concurrent constructions cannot interleave between the two steps.
				lock (ConstructorMutex)
				{
					// A null parent passes a null window handle. buildInsideParent is turned into
					// the int 1 or 0 that the native side expects.
					global::SoWinComponent* component = Module1.SoWinComponent_ctor(parent == null ? null : (global::HWND__*)parent.Handle.ToPointer(), (sbyte*)nativeName, buildInsideParent ? 1 : 0);
					SetUnmanagedHandle(new System.IntPtr(component), true);
				}
			}
			finally
			{
				// This runs in finally, so the ANSI buffer is freed even when native construction
				// or SetUnmanagedHandle throws.
				Marshal.FreeHGlobal(nativeName);
			}
		}

		/// <summary>Hides the component. (ivwin:: SoWinComponent::hide(void) is a C++ member function)</summary>
		public unsafe void Hide()
		{
			Module1.SoWinComponent_Hide((global::SoWinComponent*)m_HandleContainer.Handle);
		}


		protected override void InitializeManagedFields()
		{

		}


		protected override void DisposeInternal( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged )
		{
			// m_hasDispose keeps the hide and the scheduled deletion to a single run; the base
			// call below still runs on every call.
			if(!m_hasDispose)
			{
				SoWinComponentDispose(disposingManaged);
				// Deletion is scheduled only when this wrapper is meant to delete the native
				// object and a native handle exists.
				if(m_deleteUnmanagedWhenDisposing && m_HandleContainer.Handle != System.IntPtr.Zero)
					PanObjectManager.ScheduleDelete(deleteDelegate, m_HandleContainer, GetType(), true);
			}
			base.DisposeInternal (disposingManaged);
		}

		// Marshal methods

		/// <summary>Return the title for the icon representation of this component. (ivwin:: SoWinComponent::getIconTitle(void) const is a C++ member function)</summary>
		public unsafe string GetIconTitle()
		{
			return new System.String ( Module1.SoWinComponent_GetIconTitle((global::SoWinComponent*)m_HandleContainer.Handle));
		}

		/// <summary>Return the title of the window. (ivwin:: SoWinComponent::getTitle(void) const is a C++ member function)</summary>
		public unsafe string GetTitle()
		{
			return new System.String ( Module1.SoWinComponent_GetTitle((global::SoWinComponent*)m_HandleContainer.Handle));
		}

		/// <summary>Return the name of the class for this component (must match the class name of the resource if loading from a resource as well).</summary>
		public unsafe string GetClassName()
		{
			return new System.String ( Module1.SoWinComponent_GetClassName((global::SoWinComponent*)m_HandleContainer.Handle));
		}

		/// <summary>Return the name of the Widget for this component. (ivwin:: SoWinComponent::getWidgetName(void) const is a C++ member function)</summary>
		public unsafe string GetWidgetName()
		{
			return new System.String ( Module1.SoWinComponent_GetWidgetName((global::SoWinComponent*) m_HandleContainer.Handle));
		}


		/// <summary>Returns TRUE if this component can go to full screen mode.</summary>
		public unsafe bool IsFullScreenEnable()
		{
			return Module1.SoWinComponent_IsFullScreenEnable((global::SoWinComponent*)m_HandleContainer.Handle) == 0 ? false : true;
		}


		/// <summary>Returns TRUE if this component is a direct child of the main application window (i.e. on for a top level shell). (ivwin:: SoWinComponent::isTopLevelShell(void) const is a C++ member function)</summary>
		public unsafe bool IsTopLevelShell()
		{
			return Module1.SoWinComponent_IsTopLevelShell((global::SoWinComponent*)m_HandleContainer.Handle) == 0 ? false : true;
		}

		/// <summary>Returns TRUE if this component is currently visible. (ivwin:: SoWinComponent::isVisible(void) const is a C++ member function)</summary>
		public unsafe bool IsVisible()
		{
			return Module1.SoWinComponent_IsVisible((global::SoWinComponent*)m_HandleContainer.Handle) == 0? false : true;
		}



		/// <summary>Takes the 3D viewing region full screen if TRUE, restores it to its previous size if FALSE. (ivwin:: SoWinComponent::setFullScreen(SbBool enable) is a C++ member function)</summary>
		public unsafe bool SetFullScreen( bool enable)
		{
			int _enable = enable? 1 : 0;
			// The native result reports whether the change happened, and any nonzero value counts
			// as true.
			return Module1.SoWinComponent_SetFullScreen((global::SoWinComponent*)m_HandleContainer.Handle, _enable) == 0? false : true;
		}


		/// <summary>Returns whether the component is in full screen mode or not. (ivwin:: SoWinComponent::isFullScreen(void) const is a C++ member function)</summary>
		public unsafe bool IsFullScreen()
		{
			return Module1.SoWinComponent_IsFullScreen((global::SoWinComponent*)m_HandleContainer.Handle) == 0 ? false : true;
		}


		/// <summary>Sets whether the SoWinComponent is allowed to go to full screen mode or not. (ivwin:: SoWinComponent::setFullScreenEnable(SbBool enable) is a C++ member function)</summary>
		public unsafe void SetFullScreenEnable( bool enable)
		{
			int _enable = enable? 1: 0;
			Module1.SoWinComponent_SetFullScreenEnable((global::SoWinComponent*)m_HandleContainer.Handle, _enable);
		}

		protected internal SoWinComponent(ConstructorCommand c) : base (c)
		{
		}

		/// <summary>Special handle for this object to use for parenting other Windows objects. (ivwin:: SoWinComponent::getHandle(void) const is a C++ member function)</summary>
		public virtual unsafe System.IntPtr Handle
		{
			get
			{
				// This returns the native widget rather than the wrapper's own handle. This lets
				// the component serve as an IWin32Window owner for Windows Forms calls.
				return (System.IntPtr)Module1.SoWinComponent_GetWidget((global::SoWinComponent*)m_HandleContainer.Handle);
			}
		}
	}
}
