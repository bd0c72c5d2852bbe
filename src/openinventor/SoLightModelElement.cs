/*
 * Gives static access to the light model held in a native traversal state. Get reads it, the Set
 * overloads write it with or without a node, and GetDefault returns PHONG without a native call.
 * The instance constructors only wrap an existing native element pointer.
 */
namespace CYNOVIA.Inventor.Elements
{
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using System;
using CYNOVIA.Inventor;
	public class SoLightModelElement : SoNetBase
	{
		public enum Models
		{
			/// <summary>
			/// These values are sent to and read from the native side as ints.
			/// </summary>
			PHONG = 1,
			BASE_COLOR = 0
		}

		protected override void InitializeManagedFields()
		{
		}

		/// <summary>
		/// The native int is cast straight to Models, so a value other than 0 or 1 still converts
		/// and comes back as an unnamed Models value.
		/// </summary>
		public unsafe static SoLightModelElement.Models Get(SoState state)
		{
			object constructorMutex = SoNetBase.ConstructorMutex;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			return (SoLightModelElement.Models)Module1.afcv((global::SoState*)((void*)unmanagedHandle));
		}

		public static SoLightModelElement.Models GetDefault()
		{
			object constructorMutex = SoNetBase.ConstructorMutex;
			return SoLightModelElement.Models.PHONG;
		}

		public unsafe static void Set(SoState state, SoLightModelElement.Models model)
		{
			object constructorMutex = SoNetBase.ConstructorMutex;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			Module1.afct((global::SoState*)((void*)unmanagedHandle), (int)model);
		}

		/// <summary>
		/// p0_Argument is passed by its native handle together with the state.
		/// </summary>
		public unsafe static void Set(SoState state, SoNode p0_Argument, SoLightModelElement.Models model)
		{
			object constructorMutex = SoNetBase.ConstructorMutex;
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(p0_Argument);
			Module1.afcu((global::SoState*)((void*)unmanagedHandle), (global::SoNode*)((void*)unmanagedHandle2), (int)model);
		}

		protected internal SoLightModelElement(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected unsafe internal SoLightModelElement(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::SoLightModelElement*)((void*)obj)));
				// No field binding follows, since this type's InitializeManagedFields is empty.
				base.SetUnmanagedHandle(handle, false);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ajvn();
				}
			}
		}

		public void FinalizeLightModelElement()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
