/*
 * Reads light data from a native accumulated state element: the list of lights and a matrix per
 * light, for a given traversal state. Both lookups are static and take the state's native handle.
 * The constructors only attach a wrapper to an existing native element.
 */
namespace CYNOVIA.Inventor.Elements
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

	public class SoLightElement : SoAccumulatedElement
	{
		#region "Methods"

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		unsafe public static SoNodeList GetLights(SoState state)
		{
			_ = SoNetBase.ConstructorMutex;
			// The result is a new managed SoNodeList filled by CopyFrom from the native list, not
			// a wrapper around the native list itself.
			SoNodeList soNodeList = new SoNodeList();
			soNodeList.CopyFrom(global::NativeMethods.SoLightElement_GetLights((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()));
			return soNodeList;
		}

		unsafe public static SbMatrix GetMatrix(SoState state, int index)
		{
			_ = SoNetBase.ConstructorMutex;
			// index selects which light's matrix is returned, and SbMatrix.marshall turns the
			// native pointer into an SbMatrix.
			return SbMatrix.marshall(new System.IntPtr((void*)global::NativeMethods.SoLightElement_GetMatrix((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), index)));
		}

		protected internal SoLightElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		unsafe protected internal SoLightElement(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::SoLightElement* oCPtr = (global::SoLightElement*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			base.InitializeManagedFields();
		}
		#endregion "Methods"
	}
	//end of SoLightElement class 
}
//end of namespace CYNOVIA.Inventor.Elements
