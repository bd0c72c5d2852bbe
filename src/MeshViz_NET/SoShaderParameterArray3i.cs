/*
 * Wraps a native uniform shader parameter that holds an array of three-integer vectors, exposed as
 * the managed value field bound into the native node.
 */
namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using dllimportAttribute = System.Runtime.InteropServices.DllImportAttribute;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Fonts;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Details;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Subviews;
using CYNOVIA.Inventor.VRMLnodes;

	public class SoShaderParameterArray3i : SoUniformShaderParameter
	{
		#region "Fields"

		public SoMFVec3i32 value;
		#endregion "Fields"


		#region "Methods"

		unsafe protected void InitializeManagedFields()
		{
			// value is built over the address 392 bytes past the native object's start, so this
			// offset must match the native layout. The base fields are set up after it.
			this.value = new SoMFVec3i32(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 392), ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal SoShaderParameterArray3i(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		unsafe protected internal SoShaderParameterArray3i(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::SoShaderParameterArray3i* oCPtr = (global::SoShaderParameterArray3i*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			// Repeats the value binding of InitializeManagedFields inline and then sets up only
			// the base fields, which gives the same result as calling InitializeManagedFields.
			this.value = new SoMFVec3i32(new System.IntPtr((byte*)m_HandleContainer.Handle.ToPointer() + 392), ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#endregion "Methods"
	}
	//end of SoShaderParameterArray3i class 
}
//end of namespace CYNOVIA.Inventor.Nodes
