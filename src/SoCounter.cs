/*
 * Wraps a native global::SoCounter engine as a managed SoEngine. Its inputs min, max, step,
 * trigger and reset and its outputs output and syncOut are exposed as wrappers over memory inside
 * the native object. The pointer constructor binds the native address and builds these wrappers.
 * If that throws, Finalize releases the partly built object.
 */
namespace CYNOVIA.Inventor.Engines {
using System;

using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.Inventor.Elements;

using DWORD = System.UInt32;

	/// <summary>
	/// Simple counter
	/// </summary>
	public class SoCounter : SoEngine {
		/// <summary>
		/// All seven public fields stay null until InitializeManagedFields has run.
		/// </summary>
		public SoSFShort min;

		public SoSFShort max;

		public SoSFShort step;

		public SoSFTrigger trigger;

		public SoSFShort reset;

		public SoEngineOutput output;

		public SoEngineOutput syncOut;

		protected void InitializeManagedFields() {
			unsafe {
				IntPtr a = m_HandleContainer.Handle;
				// Offsets run from 84 for min to 300 for syncOut. Each must match where that
				// member sits in the native object, since the wrapper is built over whatever
				// memory lies at handle plus offset.
				IntPtr addr = new IntPtr((void*)((byte*)a.ToPointer() + 84));
				min = new SoSFShort(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
				a = m_HandleContainer.Handle;
				addr = new IntPtr((void*)((byte*)a.ToPointer() + 120));
				max = new SoSFShort(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
				a = m_HandleContainer.Handle;
				addr = new IntPtr((void*)((byte*)a.ToPointer() + 156));
				step = new SoSFShort(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
				a = m_HandleContainer.Handle;
				addr = new IntPtr((void*)((byte*)a.ToPointer() + 192));
				trigger = new SoSFTrigger(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
				a = m_HandleContainer.Handle;
				addr = new IntPtr((void*)((byte*)a.ToPointer() + 224));
				reset = new SoSFShort(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
				a = m_HandleContainer.Handle;
				addr = new IntPtr((void*)((byte*)a.ToPointer() + 260));
				output = new SoEngineOutput(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
				a = m_HandleContainer.Handle;
				addr = new IntPtr((void*)((byte*)a.ToPointer() + 300));
				syncOut = new SoEngineOutput(addr, SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			base.InitializeManagedFields();
		}

		protected internal SoCounter(SoNetBase.ConstructorCommand c) : base(c) {}

		/// <summary>
		/// Binding and field setup both happen inside the unsafe block, and c is not used. A throw
		/// from InitializeManagedFields leaves initialized false, so the finally block calls
		/// Finalize.
		/// </summary>
		protected internal SoCounter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool initialized = false;
			try {
				unsafe {
					global::SoCounter* nativePtr = (global::SoCounter*)obj.ToPointer();
					IntPtr addr = new IntPtr((void*)nativePtr);
					SetUnmanagedHandle(addr, false);
					InitializeManagedFields();
					initialized = true;
				}
			}
			finally {
				if (initialized == false) {
					Finalize();
				}
			}
		}
		public new void Finalize() {
			System.GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
