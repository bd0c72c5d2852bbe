/*
 * Wraps a native raster image and keeps managed byte arrays pinned while native code holds their
 * addresses. The constructors pin the pixel array, then create the native image from a size, a
 * component layout and a copy policy; the 16-bit size overload widens to 32 bits and shares the
 * same path. SetBuffer with a byte array replaces the pinned buffer. DisposeInternal frees
 * whichever of the two pins is still allocated, then runs the base disposal. The remaining methods
 * read or change the native image through its handle.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.Inventor.Image
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SbtreeWrapper;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Components;
using CYNOVIA.Inventor.Connections;
using CYNOVIA.Inventor.Draggers;
using CYNOVIA.Inventor.Elements;
using CYNOVIA.Inventor.Engines;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Exceptions;
using CYNOVIA.Inventor.Foundation;
using CYNOVIA.Inventor.Fonts;
using CYNOVIA.Inventor.Image;
using CYNOVIA.Inventor.Interaction;
using CYNOVIA.Inventor.Manips;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Optimizer;
using CYNOVIA.Inventor.PickServices;
using CYNOVIA.Inventor.Power;
using CYNOVIA.Inventor.Projectors;
using CYNOVIA.Inventor.Renderers;
using CYNOVIA.Inventor.STL;
using  CYNOVIA.Inventor.STL.Containers;
using CYNOVIA.Inventor.VRMLnodes;
using CYNOVIA.MeshViz.Graph;
	public partial class SbRasterImage : SoNetBase
	{
		/// <summary>
		/// Pin for the array last given to SetBuffer(byte[]). It is replaced on each such call and
		/// freed on disposal.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setBuffer_buffer_StrongReference;
		/// <summary>
		/// Pin for the pixel array passed to a constructor. It is held for the wrapper's lifetime
		/// and freed on disposal.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_SbRasterImage_bytes_StrongReference;
		#region Class methods code
		protected new void InitializeManagedFields()
		{
		}
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// This step is skipped when m_hasDispose is already set. GCHandle.Free throws on a
			// handle that is not allocated, so each pin is checked before it is freed.
			if (!this.m_hasDispose)
			{
				if ((this.m_SbRasterImage_bytes_StrongReference.IsAllocated))
					this.m_SbRasterImage_bytes_StrongReference.Free();
				if ((this.m_setBuffer_buffer_StrongReference.IsAllocated))
					this.m_setBuffer_buffer_StrongReference.Free();
			}
			// The base disposal runs in every case, after the pins have been released.
			base.DisposeInternal(disposingManaged);
		}
		public unsafe int GetNumMipmaps()
		{
			return global::Module1.ajbh((global::SbRasterImage*)this.m_HandleContainer.Handle);
		}
		public void SetBuffer(SbNativeByteArray buffer)
		{
			// Both single-argument overloads default to COPY.
			SetBuffer(buffer, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies.COPY);
		}
		public void SetBuffer(byte[] buffer)
		{
			SetBuffer(buffer, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies.COPY);
		}
		public unsafe void SetBuffer(SbNativeByteArray buffer, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies policy)
		{
			// Unlike the byte[] overload, this one takes no GCHandle and leaves the pinned-buffer
			// field unchanged.
			global::Module1.SbRasterImage_setBuffer((global::SbRasterImage*)this.m_HandleContainer.Handle, (byte*)buffer.At(0, sizeof(byte)), (int)policy);
		}
		// the array stays pinned while the image may use it (NO_COPY)
		public unsafe void SetBuffer(byte[] buffer, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies policy)
		{
			// Frees the previous pin first, so at most one SetBuffer array is pinned at a time.
			// Pinning happens whichever policy is chosen.
			if ((this.m_setBuffer_buffer_StrongReference.IsAllocated))
				this.m_setBuffer_buffer_StrongReference.Free();
			this.m_setBuffer_buffer_StrongReference = GCHandle.Alloc(buffer, GCHandleType.Pinned);
			// The address is read from the new pin, so it stays fixed for as long as that handle
			// is held.
			global::Module1.SbRasterImage_setBuffer((global::SbRasterImage*)this.m_HandleContainer.Handle, (byte*)this.m_setBuffer_buffer_StrongReference.AddrOfPinnedObject(), (int)policy);
		}
		private unsafe void CommonConstructor(SbVec2i32 size, CYNOVIA.Inventor.Image.SbRasterImage.Components components, byte[] bytes, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies policy)
		{
			_ = SoNetBase.ConstructorMutex;
			// The pin is stored in a field instead of being released after the call, so the array
			// cannot move while the native image may refer to it.
			this.m_SbRasterImage_bytes_StrongReference = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			// Passes true here, where the native image has just been created; the pointer-wrapping
			// constructor passes false.
			this.SetUnmanagedHandle(new IntPtr(global::Module1.SbRasterImage_ctor(size.x, size.y, (int)components, (byte*)this.m_SbRasterImage_bytes_StrongReference.AddrOfPinnedObject(), (int)policy)), true);
		}
		private void CommonConstructor(SbVec2s size, CYNOVIA.Inventor.Image.SbRasterImage.Components components, byte[] bytes, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies policy)
		{
			// Widens each 16-bit component to 32 bits, so a size of (640, 480) becomes the same
			// (640, 480) and both public constructors reach one native call.
			SbVec2i32 size32;
			size32.x = size.x;
			size32.y = size.y;
			CommonConstructor(size32, components, bytes, policy);
		}
		public unsafe SbNativeByteArray GetBuffer()
		{
			return new SbNativeByteArray(global::Module1.ajbt((global::SbRasterImage*)this.m_HandleContainer.Handle));
		}
		public unsafe SbRasterImage.CopyPolicies GetCopyPolicy()
		{
			return (SbRasterImage.CopyPolicies)global::Module1.ajbi((global::SbRasterImage*)this.m_HandleContainer.Handle);
		}
		#endregion Class methods code
		protected internal SbRasterImage(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps an existing native image. No pin is taken, so neither pin field is allocated until
		/// SetBuffer(byte[]) is called.
		/// </summary>
		protected internal unsafe SbRasterImage(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				this.SetUnmanagedHandle((IntPtr)obj.ToPointer(), false);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		/// <summary>
		/// Both public constructors use COPY. A throw inside the try destroys the partly built
		/// wrapper.
		/// </summary>
		public SbRasterImage([In] SbVec2s size, CYNOVIA.Inventor.Image.SbRasterImage.Components components, byte[] bytes) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				CommonConstructor(size, components, bytes, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies.COPY);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public SbRasterImage([In] SbVec2i32 size, CYNOVIA.Inventor.Image.SbRasterImage.Components components, byte[] bytes) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				CommonConstructor(size, components, bytes, CYNOVIA.Inventor.Image.SbRasterImage.CopyPolicies.COPY);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public unsafe CYNOVIA.Inventor.Image.SbRasterImage.Components GetComponents()
		{
			return (CYNOVIA.Inventor.Image.SbRasterImage.Components)global::Module1.ajbr((global::SbRasterImage*)this.m_HandleContainer.Handle);
		}
		public unsafe void SetComponents(CYNOVIA.Inventor.Image.SbRasterImage.Components comp)
		{
			global::Module1.ajbq((global::SbRasterImage*)this.m_HandleContainer.Handle, (int)comp);
		}
		public new void Destroy()
		{
			// Suppresses finalization so the finalizer is not called after an explicit destroy.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
		/// <summary>
		/// Values are cast to and from int at the native boundary, so each must match the native
		/// enum; UNKNOWN is -1.
		/// </summary>
		public enum Components
		{
			RGB_TRANSPARENCY = 4,
			LUMINANCE_TRANSPARENCY = 2,
			LUMINANCE = 1,
			UNKNOWN = -1,
			RGB = 3,
		}
		public enum CopyPolicies
		{
			NO_COPY = 1,
			COPY = 0,
		}
	}
}
