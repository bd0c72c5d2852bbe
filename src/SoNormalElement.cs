namespace CYNOVIA.Inventor.Elements {
using System;
using CYNOVIA.Inventor.Base;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Collections;
	/// <summary>
	/// <b>C#/.NET3.5/VC8.0</b> <p>
	/// @GlobalInclude{InventorNet.doc} <p>
	/// @NodeElement
	/// @Include Inventor/elements/SoNormalElement.h
	/// <para>
	/// This element stores the current normals.
	/// <see cref="GetNum" /> returns the number of normals and
	/// <see cref="Get" /> returns the normal at the given index.
	/// </para>
	/// </summary>
	/// <remarks><dl>
	/// <dt>Files: </dt>
	/// <dd>SoNormalElement.h </dd>
	/// <dt>Library: </dt>
	/// <dd>Inventor </dd>
	/// </dl></remarks>
	public class SoNormalElement : SoReplacedElement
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
		/// @$gfn_h getNum
		/// </summary>
		public unsafe int GetNum()
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			int _result;
			// The count of stored normals, returned exactly as the native call gives it.
			_result = global::Export.MC90.SoNormalElement_getNum_(
			   (global::SoNormalElement*) __ptr.ToPointer());
			return _result;
		}

		/// <summary>
		/// @$gfn_h get
		/// </summary>
		public unsafe SbVec3f Get(int index)
		{
			System.IntPtr __ptr = m_HandleContainer.Handle;
			// The index is forwarded without a range check here; GetNum gives the count it should
			// stay below.
			global::SbVec3f* __returned = global::Export.MC90.SoNormalElement_get_I32(
			   (global::SoNormalElement*) __ptr.ToPointer(), index);
			System.IntPtr _result = new System.IntPtr(__returned); 
			// SbVec3f.marshall turns the returned native pointer into the SbVec3f value.
			return SbVec3f.marshall(_result);
		}

		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks>Users should not call this constructor directly </remarks>
		protected internal SoNormalElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Internal constructor. <p>
		/// </summary>
		/// <remarks><para>This constructor is mainly used internally. It allows to build an (SoDotNet) instance out of an
		/// (SoNet) pointer.</para><para>Users need to be careful when using this constructor as it does not
		/// increase the reference counter associated with the (SoNet) pointer if any.</para></remarks>
		protected internal unsafe SoNormalElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// A failure before passed is set releases the wrapper in the finally block.
			bool passed = false;
			try
			{
				global::SoNormalElement* __unmanaged = (global::SoNormalElement*) obj.ToPointer();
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
