namespace CYNOVIA.VolumeViz.Elements {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// <b>VolViz Only:</b> <p>
	/// This element is used to store clipping information for uniform grid.
	/// The element is set by the nodes SoUniformGridClippingPlane and SoUniformGridClipVolume. It is
	/// accumulated between clip planes. The 3D texture renderer reads the content of this element
	/// and clip the volume render accordingly.
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoUniformGridClippingElement.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// </dl></remarks>
	public class SoUniformGridClippingElement : CYNOVIA.Inventor.Elements.SoAccumulatedElement
	{

		#region   // section to be left unchanged by Visual Builder

		/// <summary>
		/// The element has no fields of its own, so only the base binding runs.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Sets the current uniform grid clipping list to be the union of (node) and
		/// element.
		/// <p>
		/// </summary>
		public static unsafe void Set(CYNOVIA.Inventor.Misc.SoState state, CYNOVIA.Inventor.Nodes.SoNode node)
		{
			// Reading this static member forces the SoNetBase type initializer to run before the
			// native call. The value is discarded.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			System.IntPtr __state = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr __node = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(node);
			// Per the summary, the clipping from node is joined with what the element already
			// holds rather than replacing it. State and node are passed in that order.
			global::Export.MC90.SoUniformGridClippingElement_set_SO_STATE__SO_NODE(
			   (global::SoState*) __state.ToPointer(), (global::SoNode*) __node.ToPointer());
		}		

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoUniformGridClippingElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoUniformGridClippingElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block, and the
			// exception still propagates.
			bool passed = false;
			try
			{
				global::SoUniformGridClippingElement* __unmanaged = (global::SoUniformGridClippingElement*) obj.ToPointer();
				System.IntPtr __ptr = new System.IntPtr(__unmanaged);
				// false because an existing native element is wrapped without raising its
				// reference count.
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
