/*
 * Reads the viewport region for a given traversal state through a native call. It converts the
 * region to a managed SbViewportRegion with marshall, and holds ConstructorMutex throughout.
 */
namespace CYNOVIA.Inventor.Elements
{
using System;
using CYNOVIA.Inventor.Misc;

	public class SoViewportRegionElement : SoElement
	{
		protected new void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public static unsafe SbViewportRegion Get(SoState state)
		{
			lock (SoNetBase.ConstructorMutex)
			{
				// The state's native handle is passed to the native getter, whose returned pointer
				// is handed to SbViewportRegion.marshall.
				IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
				return SbViewportRegion.marshall(new IntPtr((void*)Module1.SoViewportRegionElement_get((global::SoState*)unmanagedHandle.ToPointer())));
			}
		}

		protected internal SoViewportRegionElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal unsafe SoViewportRegionElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}
	}
}
