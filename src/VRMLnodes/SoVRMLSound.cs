/*
 * Wraps a native VRML sound node and exposes twelve fields as managed views over memory inside the
 * native object, each at a fixed byte offset from the handle. InitializeManagedFields builds all
 * twelve in ascending offset order and then initializes the base fields. The adopting constructor
 * calls it right after taking the native pointer, and akaw runs from its finally block if either
 * step throws.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
using System.ComponentModel;
using System;
	public class SoVRMLSound : SoVRMLNode
	{
		/// <summary>
		/// The constructor that takes only a ConstructorCommand does not assign these fields
		/// itself; they are assigned only in InitializeManagedFields.
		/// </summary>
		public SoSFNode source;
		public SoSFFloat intensity;
		public SoSFFloat priority;
		public SoSFVec3f location;
		public SoSFVec3f direction;
		public SoSFFloat minFront;
		public SoSFFloat maxFront;
		public SoSFFloat minBack;
		public SoSFFloat maxBack;
		public SoSFBool spatialize;
		public SoSFFloat dopplerFactor;
		public SoSFFloat dopplerVelocity;
		protected unsafe void InitializeManagedFields()
		{
			IntPtr fieldPtr = default(IntPtr);
			IntPtr handle = m_HandleContainer.Handle;
			// The handle is read again before each offset is computed. Offsets advance by 36
			// between consecutive fields and by 44 after each SoSFVec3f (352 to 396, then 396 to
			// 440). Inserting a field therefore means checking every later offset against the
			// native layout.
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 244));
			source = new SoSFNode(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 280));
			intensity = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 316));
			priority = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 352));
			location = new SoSFVec3f(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 396));
			direction = new SoSFVec3f(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 440));
			minFront = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 476));
			maxFront = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 512));
			minBack = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 548));
			maxBack = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 584));
			spatialize = new SoSFBool(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 620));
			dopplerFactor = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 656));
			dopplerVelocity = new SoSFFloat(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base fields are initialized only after all twelve of this class's fields exist.
			base.InitializeManagedFields();
		}
		protected internal SoVRMLSound(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoVRMLSound(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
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
					akaw();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alis()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
