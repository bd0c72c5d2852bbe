namespace CYNOVIA.Inventor.Win
{
using System;
using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Nodes;

	public class SoWin : SoNetBase
	{
		/// <summary>
		/// Holds the control passed to the latest Init or ThreadInit call, or null for the
		/// overloads without one.
		/// </summary>
		static internal System.Windows.Forms.Control TopLevelControl;

		#region Fields declarations
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		/// <remarks>Internal use</remarks>
		protected void InitializeManagedFields() {
		}
		#endregion

		#region Methods
		public static unsafe SoConsole GetErrorConsole()
		{
			SoConsole _result;
			global::SoConsole* _local = global::NativeMethods.SoWin_GetErrorConsole();
			// A null native console yields null instead of a wrapper.
			if (_local == null) return null;
			IntPtr _new = new IntPtr(((void *)_local));
			_result = (SoConsole)PanObjectManager.GetManagedObjectFor(_new, typeof(SoConsole), false);
			return _result;
		}
		public static void DoIdleTasks()
		{
			global::NativeMethods.SoWin_DoIdleTasks();
		}
		public static void CreateSimpleErrorDialog(System.Windows.Forms.Control widget, string dialogTitle, String errorStr1)
		{
				// Passes a null second message, which becomes a null pointer in the overload
				// below.
				CreateSimpleErrorDialog(
				widget,dialogTitle,errorStr1,(string)null);
		}
		public static unsafe void CreateSimpleErrorDialog(System.Windows.Forms.Control widget, string dialogTitle, String errorStr1, String errorStr2)
		{
			// Each string is copied into unmanaged ANSI memory. Characters outside the system code
			// page are not preserved, and a null string becomes a null pointer.
			IntPtr title = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(dialogTitle);
			IntPtr str1 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(errorStr1);
			IntPtr str2 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(errorStr2);
			try {
				// Reading widget.Handle creates the window handle if it does not exist yet. A null
				// widget sends a null window.
				global::NativeMethods.SoWin_CreateSimpleErrorDialog(widget == null ? null : (global::HWND__ *)widget.Handle.ToPointer(), (sbyte*)title, (sbyte*)str1, (sbyte*)str2);
			} finally {
				// These are freed in finally, so all three buffers are released even when the
				// native call throws.
				System.Runtime.InteropServices.Marshal.FreeHGlobal(title);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(str1);
				System.Runtime.InteropServices.Marshal.FreeHGlobal(str2);
			}
		}
		public static void Finish()
		{
			global::NativeMethods.SoWin_Finish();
		}
		public static void MainLoop()
		{
			global::NativeMethods.SoWin_MainLoop();
		}
		#endregion
		/// <summary>
		/// Constructs a <code>SoWin</code> instance.
		/// </summary>
		/// <remarks>
		/// If c == SoNetBase.ConstructorCommand.DontCreateInstance nothing else happens
		/// otherwise an 'external' unmanaged instance is allocated and the handles are setup properly (the
		/// objectIsInternal flag is set to false). 
		/// </remarks>
		protected internal SoWin(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Constructs a <code>SoWin</code> instance from an existing unmanaged instance.
		/// </summary>
		protected internal SoWin(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool _inCtor = false;
			try {
				SetUnmanagedHandle(
				obj, false);
				_inCtor = true;
			} finally {
	if (!_inCtor) {
		base.Destroy();
	}
			}
		}
		#region Methods

		/// <summary>
		/// Runs once, before SoWin is first used, so the event hooks exist before any Init call.
		/// </summary>
		static SoWin()
			{
				staticConstructor();
			}

			private static void staticConstructor() {
				// DoIdleTasks runs every time the Windows Forms message loop goes idle, and Finish
				// runs when the application exits.
				Application.Idle += new EventHandler(IdleEventHandler);
				Application.ApplicationExit += new EventHandler(FinishEventHandler);
				TopLevelControl = null;
			}

			internal unsafe static new void ThreadInitInternal(System.Windows.Forms.Control topLevelControl)
			{
				// Reading Handle here forces the window handle to exist before the native call
				// receives it.
				if (topLevelControl != null) { 
					IntPtr obj;
					obj = topLevelControl.Handle;
					global::NativeMethods.SoWin_ThreadInit((global::HWND__ *)obj.ToPointer());
				} else {
					global::NativeMethods.SoWin_ThreadInit();
				}
			}

			internal unsafe static new void InitInternal(System.Windows.Forms.Control topLevelControl)
			{
				if (topLevelControl != null) { 
					IntPtr obj;
					obj = topLevelControl.Handle;
					global::NativeMethods.SoWin_Init((global::HWND__ *)obj.ToPointer());
				} else {
					global::NativeMethods.SoWin_Init();
				}
			}


			public static void IdleEventHandler(Object sender, EventArgs e) {
				DoIdleTasks();
			}

			public static void FinishEventHandler(Object sender, EventArgs e) {
				SoWin.Finish();
			}


			// Here are static Init methods for doing single or multi-threaded init'ing.
			// It would be nice to be able to just override init() with a params ones,
			// but C++ doesn't allow that.
			new public static void Init(System.Windows.Forms.Control topLevelControl) {
				// The control is recorded before native initialization, so it is already set if
				// that call throws.
				TopLevelControl = topLevelControl;
				InitInternal(topLevelControl);
			}


			new public static void Init() {
				TopLevelControl = null;
				InitInternal(null);
			}

			new public static void ThreadInit(System.Windows.Forms.Control topLevelControl) {
				TopLevelControl = topLevelControl;
				// Setting this flag before the native call, and calling the native ThreadInit
				// entry, are the only differences from Init.
				SoDB.InitMultiThread = 1;
				ThreadInitInternal(topLevelControl);
			}

			new public static void ThreadInit() {
				TopLevelControl = null;
				// The parameterless form clears TopLevelControl and still sets the flag before the
				// native call.
				SoDB.InitMultiThread = 1;
				ThreadInitInternal(null);
			}
		#endregion
		/// <summary>
		/// [OI] Instructs the GC not to finalize this object.
		/// <remarks>This method is typically called by the Dispose method from
		/// the application code to signal that the unmanaged memory resource
		/// doesn't need to be freed.</remarks></summary>
		public new void Destroy()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
