/*
 * Wraps a native JPEG image reader and writer, adding only a getter and setter for output quality.
 * Both forward the float unchanged to Module1 using the object's handle.
 */
namespace CYNOVIA.Inventor.Image
{
using CYNOVIA.Inventor;
using System.ComponentModel;
using System;
	public class SoJPEGImageRW : SoRasterImageRW
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		public unsafe float GetOutputQuality()
		{
			float result = default(float);
			IntPtr handle = m_HandleContainer.Handle;
			result = Module1.ajcc((global::SoJPEGImageRW*)handle.ToPointer());
			return result;
		}

		/// <summary>
		/// No range check is made here. Any float given reaches ajcb as is, and GetOutputQuality
		/// returns whatever ajcc reports.
		/// </summary>
		public unsafe void SetOutputQuality(float quality)
		{
			IntPtr handle = m_HandleContainer.Handle;
			Module1.ajcb((global::SoJPEGImageRW*)handle.ToPointer(), quality);
		}
		protected internal SoJPEGImageRW(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoJPEGImageRW(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag is set only after adoption and field setup succeed; if either throws, akav
			// runs in the finally block.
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
					akav();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alit()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
