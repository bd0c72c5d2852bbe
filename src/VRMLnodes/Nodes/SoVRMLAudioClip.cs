/*
 * Exposes eight fields of a native audio-clip node as managed field wrappers: a description
 * string, a loop flag, a pitch, four times and a list of file paths. InitializeManagedFields
 * builds each wrapper over the native field at its fixed byte offset from the node's handle, then
 * runs the base setup. The pointer constructor calls it right after storing the handle.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;

	public class SoVRMLAudioClip : SoVRMLNode
	{
		public SoSFString description;
		public SoSFBool loop;
		public SoSFFloat pitch;
		public SoSFTime startTime;
		public SoSFTime stopTime;
		public SoSFTime pauseTime;
		public SoSFTime resumeTime;
		public SoMFFilePathString url;

		protected new void InitializeManagedFields()
		{
			IntPtr ptr = default(IntPtr);
			// Offsets rise with the order in which the fields are declared, from 244 to 568. A
			// wrong offset would make a wrapper read another field's memory.
			ptr = base.m_HandleContainer.Handle + 244;
			description = new SoSFString(ptr, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr3 = default(IntPtr);
			ptr3 = base.m_HandleContainer.Handle + 336;
			loop = new SoSFBool(ptr3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr5 = default(IntPtr);
			ptr5 = base.m_HandleContainer.Handle + 372;
			pitch = new SoSFFloat(ptr5, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr7 = default(IntPtr);
			ptr7 = base.m_HandleContainer.Handle + 408;
			startTime = new SoSFTime(ptr7, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr9 = default(IntPtr);
			ptr9 = base.m_HandleContainer.Handle + 448;
			stopTime = new SoSFTime(ptr9, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr11 = default(IntPtr);
			ptr11 = base.m_HandleContainer.Handle + 488;
			pauseTime = new SoSFTime(ptr11, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr13 = default(IntPtr);
			ptr13 = base.m_HandleContainer.Handle + 528;
			resumeTime = new SoSFTime(ptr13, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr ptr15 = default(IntPtr);
			ptr15 = base.m_HandleContainer.Handle + 568;
			url = new SoMFFilePathString(ptr15, SoNetBase.ConstructorCommand.CreateFromInstance);
			// The base fields are set up only after all eight wrappers exist.
			base.InitializeManagedFields();
		}

		protected internal SoVRMLAudioClip(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoVRMLAudioClip(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool succeeded = false;
			 try
			{
				SetUnmanagedHandle(((IntPtr)(void*)((IntPtr)obj.ToPointer())), false);
				// Calls the class's own version, so all eight wrappers exist before succeeded is
				// set. A throw part way through disposes the partly built wrapper.
				InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose();
				}
			}
		}
		public override void Dispose()
		{
			System.GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
}
