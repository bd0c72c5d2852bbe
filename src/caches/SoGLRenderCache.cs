/*
 * Wraps a native GL render cache, forwarding most members to Module1 functions with the object's
 * handle. GetGLCacheList maps a returned native pointer to its managed wrapper. ListOpen reads and
 * writes an int inside the native object directly. Open and Call pass the SoState's native handle
 * along with the cache's own, while Close passes only the cache.
 */
namespace CYNOVIA.Inventor.Caches
{
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
	public class SoGLRenderCache : SoCache
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe bool IsCompileAndExecute()
		{
			bool result = default(bool);
			IntPtr handle = m_HandleContainer.Handle;
			// Any nonzero int from ajit reads as true.
			result = (Module1.ajit((global::SoGLRenderCache*)handle.ToPointer()) != 0 ? 1 : 0) != 0;
			return result;
		}
		public unsafe SoGLCacheList GetGLCacheList()
		{
			SoGLCacheList result = null;
			IntPtr handle = m_HandleContainer.Handle;
			global::SoGLCacheList* ptr = Module1.ajiu((global::SoGLRenderCache*)handle.ToPointer());
			// A null native list returns null. Otherwise PanObjectManager supplies the wrapper for
			// that pointer, called with false as its third argument.
			if (ptr != null)
			{
				IntPtr cacheListPtr = new IntPtr(ptr);
				result = (SoGLCacheList)PanObjectManager.GetManagedObjectFor(cacheListPtr, typeof(SoGLCacheList), false);
			}
			return result;
		}

		public unsafe void SetCompileAndExecute(bool flag)
		{
			int flagValue = flag ? 1 : 0;
			IntPtr handle = m_HandleContainer.Handle;
			Module1.ajis((global::SoGLRenderCache*)handle.ToPointer(), flagValue);
		}
		/// <summary>
		/// Bypasses Module1 and accesses the int at byte offset 80 from the handle, so that offset
		/// must match the native layout. The getter maps any nonzero value to true, and the setter
		/// writes exactly 1 or 0.
		/// </summary>
		public unsafe bool ListOpen
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				IntPtr handle = m_HandleContainer.Handle;
				return (*(int*)((byte*)handle.ToPointer() + 80) != 0 ? 1 : 0) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				IntPtr handle = m_HandleContainer.Handle;
				*(int*)((byte*)handle.ToPointer() + 80) = (value ? 1 : 0);
			}
		}
		/// <summary>
		/// The three flags pass through unchanged as uint in the order given.
		/// </summary>
		public unsafe void SetLazyBits(uint ivFlag, uint glFlag, uint sendFlag)
		{
			IntPtr handle = m_HandleContainer.Handle;
			Module1.ajir((global::SoGLRenderCache*)handle.ToPointer(), ivFlag, glFlag, sendFlag);
		}

		protected internal SoGLRenderCache(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoGLRenderCache(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag is set only after adoption and field setup succeed; otherwise aknq runs in
			// the finally block.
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
					aknq();
				}
			}
		}

		public unsafe void Open(SoState state)
		{
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr handle = m_HandleContainer.Handle;
			Module1.ajiw((global::SoGLRenderCache*)handle.ToPointer(), (global::SoState*)stateHandle.ToPointer());
		}

		public unsafe void Call(SoState state)
		{
			IntPtr stateHandle = SoNetBase.GetUnmanagedHandle(state);
			IntPtr handle = m_HandleContainer.Handle;
			Module1.ajiy((global::SoGLRenderCache*)handle.ToPointer(), (global::SoState*)stateHandle.ToPointer());
		}

		public unsafe void Close()
		{
			IntPtr handle = m_HandleContainer.Handle;
			Module1.ajix((global::SoGLRenderCache*)handle.ToPointer());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alir()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
