/*
 * Exposes a native node to managed code as ten public field wrappers, each of which views native
 * field storage at a fixed byte offset from the node's handle. Because every wrapper is built from
 * m_HandleContainer.Handle, the handle has to be stored before InitializeManagedFields runs, and
 * the pointer constructor keeps that order. If any step of that constructor throws, its finally
 * block calls ajxy before the exception propagates. ReleaseDataMapping ends the object's life
 * explicitly rather than leaving it to the finalizer.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
	public class PoDataMapping : PoNode
	{
		public SoSFBool minThresholdEnabled;
		public SoSFFloat minThreshold;
		public SoSFColor minThresholdColor;
		public SoSFFloat minThresholdTransparency;
		public SoSFBool maxThresholdEnabled;
		public SoSFFloat maxThreshold;
		public SoSFColor maxThresholdColor;
		public SoSFFloat maxThresholdTransparency;
		public SoSFBool transparencyEnabled;
		public SoSFFloat transparencyValueDeletedParts;
		/// <summary>
		/// Each wrapper is created with CreateFromInstance at handle plus a fixed offset; for
		/// example, minThreshold sits at handle + 244 and transparencyValueDeletedParts at handle +
		/// 548. These offsets decide which native bytes each wrapper reads and writes, so they must
		/// match the native layout exactly. The base fields are set up last.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr num = m_HandleContainer.Handle;
			minThresholdEnabled = new SoSFBool(new IntPtr(unchecked((void*)((nint)num.ToPointer() + 208))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num2 = m_HandleContainer.Handle;
			minThreshold = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num2.ToPointer() + 244))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num3 = m_HandleContainer.Handle;
			minThresholdColor = new SoSFColor(new IntPtr(unchecked((void*)((nint)num3.ToPointer() + 280))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num4 = m_HandleContainer.Handle;
			minThresholdTransparency = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num4.ToPointer() + 324))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num5 = m_HandleContainer.Handle;
			maxThresholdEnabled = new SoSFBool(new IntPtr(unchecked((void*)((nint)num5.ToPointer() + 360))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num6 = m_HandleContainer.Handle;
			maxThreshold = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num6.ToPointer() + 396))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num7 = m_HandleContainer.Handle;
			maxThresholdColor = new SoSFColor(new IntPtr(unchecked((void*)((nint)num7.ToPointer() + 432))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num8 = m_HandleContainer.Handle;
			maxThresholdTransparency = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num8.ToPointer() + 476))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num9 = m_HandleContainer.Handle;
			transparencyEnabled = new SoSFBool(new IntPtr(unchecked((void*)((nint)num9.ToPointer() + 512))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num10 = m_HandleContainer.Handle;
			transparencyValueDeletedParts = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num10.ToPointer() + 548))), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal PoDataMapping(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoDataMapping(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// flag becomes true only once the handle and all fields are set. The finally block
			// uses it to tell a throw from a normal exit without catching the exception.
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
				SetUnmanagedHandle(unmanagedHandle, false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ajxy();
				}
			}
		}
		public void ReleaseDataMapping()
		{
			// Finalization is suppressed before Dispose(false), so the finalizer will not run for
			// this object afterwards.
			GC.SuppressFinalize(this);
			Dispose(false);
		}
	}
}
