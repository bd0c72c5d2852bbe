/*
 * Wraps a native state element that holds a transparency type as an integer. Set stores an enum
 * value into a state, optionally together with a node; Get reads the current value back and
 * GetDefault reads the default. Each converts between the enum and int around a Module1 call. No
 * managed state is kept, so Set and Get are linked only through the SoState's native handle.
 */
namespace CYNOVIA.Inventor.Elements
{
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
	public class SoTransparencyTypeElement : SoInt32Element
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// These numeric values are what crosses to native code, so renumbering a member changes
		/// what gets stored. For example, BLEND is passed as 3, and a native 3 comes back as BLEND.
		/// </summary>
		public enum TransparencyTypes
		{
			BLEND = 3,
			ADD = 1,
			SORTED_OBJECT_TRIANGLES_BLEND = 12,
			SORTED_OBJECT_TRIANGLES_ADD = 11,
			SORTED_TRIANGLES_BLEND = 10,
			SORTED_TRIANGLES_ADD = 9,
			DELAYED_SORTED_LAYERS_BLEND = 8,
			SORTED_LAYERS_BLEND = 7,
			SORTED_OBJECT_BLEND = 6,
			SORTED_OBJECT_ADD = 5,
			DELAYED_BLEND = 4,
			DELAYED_ADD = 2,
			SCREEN_DOOR = 0
		}
		public static unsafe void Set(SoState state, SoTransparencyTypeElement.TransparencyTypes type)
		{
			_ = SoNetBase.ConstructorMutex;
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			Module1.afnf((global::SoState*)stateHandle.ToPointer(), (int)type);
		}

		/// <summary>
		/// Works like the two-argument Set but also passes the node's native handle to afne,
		/// between the state and the type.
		/// </summary>
		public static unsafe void Set(SoState state, SoNode p0_Argument, SoTransparencyTypeElement.TransparencyTypes type)
		{
			_ = SoNetBase.ConstructorMutex;
			IntPtr nodeHandle = default(IntPtr);
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			nodeHandle = SoNetBase.GetUnmanagedHandle( p0_Argument);
			Module1.afne((global::SoState*)stateHandle.ToPointer(), (global::SoNode*)nodeHandle.ToPointer(), (int)type);
		}

		public static SoTransparencyTypeElement.TransparencyTypes GetDefault()
		{
			int result;
			_ = SoNetBase.ConstructorMutex;
			result = Module1.afnh();
			// The cast does not validate, so an int outside the listed members still becomes a
			// TransparencyTypes value instead of throwing.
			return (SoTransparencyTypeElement.TransparencyTypes)result;
		}
		public static unsafe SoTransparencyTypeElement.TransparencyTypes Get(SoState state)
		{
			int result;
			_ = SoNetBase.ConstructorMutex;
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			result = Module1.afng((global::SoState*)stateHandle.ToPointer());
			return (SoTransparencyTypeElement.TransparencyTypes)result;
		}
		protected internal SoTransparencyTypeElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoTransparencyTypeElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					ajyi();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alil()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
