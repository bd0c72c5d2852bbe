/*
 * Exposes a native integer state element that records one of three render/print modes for a
 * traversal state. Set, Get and GetDefault are static and exchange the mode with native code as a
 * plain int, cast to and from RenderPrintTypes. The two constructors only attach a wrapper to an
 * existing native element.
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

	public class SoAnnoText3RenderPrintElement : SoInt32Element
	{
		#region "Types"

		public enum RenderPrintTypes
		{
			RENDER3D_PRINT_VECTOR = 0,
			RENDER3D_PRINT_RASTER = 1,
			RENDER2D_PRINT_RASTER = 2
		}
		#endregion "Types"


		#region "Methods"

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		unsafe public static void Set(SoState state, SoAnnoText3RenderPrintElement.RenderPrintTypes type)
		{
			// As in the other static calls here, reading ConstructorMutex makes sure SoNetBase's
			// type initializer has run before native code is reached.
			_ = SoNetBase.ConstructorMutex;
			// The enum's underlying value is sent unchanged, so RENDER2D_PRINT_RASTER travels as
			// 2.
			global::NativeMethods.SoAnnoText3RenderPrintElement_Set((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (int)type);
		}

		unsafe public static SoAnnoText3RenderPrintElement.RenderPrintTypes Get(SoState state)
		{
			_ = SoNetBase.ConstructorMutex;
			// The native int is cast back without a range check, so a value outside 0 to 2 comes
			// back as an unnamed enum value.
			return (SoAnnoText3RenderPrintElement.RenderPrintTypes)global::NativeMethods.SoAnnoText3RenderPrintElement_Get((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
		}

		public static SoAnnoText3RenderPrintElement.RenderPrintTypes GetDefault()
		{
			_ = SoNetBase.ConstructorMutex;
			return (SoAnnoText3RenderPrintElement.RenderPrintTypes)global::NativeMethods.SoAnnoText3RenderPrintElement_GetDefault();
		}

		protected internal SoAnnoText3RenderPrintElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		unsafe protected internal SoAnnoText3RenderPrintElement(System.IntPtr obj, ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			global::SoAnnoText3RenderPrintElement* oCPtr = (global::SoAnnoText3RenderPrintElement*)obj.ToPointer();
			this.SetUnmanagedHandle(new System.IntPtr((void*)oCPtr), false);
			base.InitializeManagedFields();
		}
		#endregion "Methods"
	}
	//end of SoAnnoText3RenderPrintElement class 
}
//end of namespace CYNOVIA.Inventor.Elements
