/*
 * Adds managed rebuild callbacks and domain ownership to a native node-kit object. The static
 * methods forward write format, VRML2 mode and text type without any instance handle, while
 * instance methods act on this node's handle. SetDomain pins the domain wrapper with a GCHandle
 * that the next SetDomain or DisposeInternal frees. Callbacks come in two kinds, a plain multicast
 * delegate and user-data entries kept in a Hashtable keyed by delegate. InvokePreRebuildCB and
 * InvokePostRebuildCB run the plain delegate first, then every user-data entry.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using System.Collections;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;

	public class PoBase : SoBaseKit
	{

		/// <summary>
		/// Keeps the domain last passed to SetDomain reachable for the garbage collector while the
		/// native node may still refer to its native object; it stays unallocated while no domain
		/// is set.
		/// </summary>
		private GCHandle m_setDomain_dom_StrongReference;

		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Runs from both constructors because the Hashtables must exist before any Add or Remove
		/// call, which would otherwise throw NullReferenceException.
		/// </summary>
		private void ExtraConstructor()
		{
			preRebuildCB = null;
			postRebuildCB = null;
			m_preRebuildCBWithUserData = new Hashtable();
			m_postRebuildCBWithUserData = new Hashtable();
		}

		private void PoBaseDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
		}

		/// <summary>
		/// The handle free and PoBaseDispose run only while m_hasDispose is false, whereas
		/// base.DisposeInternal is called in every case.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!m_hasDispose)
			{
				if (m_setDomain_dom_StrongReference.IsAllocated)
				{
					m_setDomain_dom_StrongReference.Free();
				}
				PoBaseDispose(disposingManaged);
			}
			base.DisposeInternal(disposingManaged);
		}

		public enum NodeWriteFormats
		{
			UNFOLD_NODE_WRITE_FORMAT = 1, // 0x00000001
			FOLD_NODE_WRITE_FORMAT = 0,
		}

		public enum TextTypes
		{
			SO_ANNO_TEXT3 = 1, // 0x00000001
			SO_TEXT3 = 0,
		}

		public enum UpdateMethodTypes
		{
			UPDATE_METHOD_ON_ACTION = 1, // 0x00000001
			UPDATE_METHOD_IMMEDIATE = 0,
		}

		public delegate void RebuildCB(PoBase node);

		public delegate void RebuildUserDataCB(PoBase node,object userData);

		protected class RebuildUserDataCBData
		{
			public RebuildUserDataCB cb;

			public Object userData;
		}

		public RebuildCB preRebuildCB;

		public RebuildCB postRebuildCB;

		/// <summary>
		/// Maps each RebuildUserDataCB delegate to its RebuildUserDataCBData, so the delegate
		/// itself serves as the key for removal.
		/// </summary>
		protected Hashtable m_preRebuildCBWithUserData;

		protected Hashtable m_postRebuildCBWithUserData;

		public static void SetNodeWriteFormat(NodeWriteFormats format)
		{
			Module1.PoBase_setNodeWriteFormat((int)format);
		}

		public static NodeWriteFormats GetNodeWriteFormat()
		{
			return (NodeWriteFormats)Module1.PoBase_getNodeWriteFormat();
		}

		public static void SetVRML2Mode([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			Module1.PoBase_setVRML2Mode((flag ? 1 : 0));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsVRML2Mode()
		{
			return 0 != Module1.PoBase_isVRML2Mode();
		}

		public static void SetTextType(TextTypes type)
		{
			Module1.PoBase_setTextType((int)type);
		}

		public static TextTypes GetTextType()
		{
			return (TextTypes)Module1.PoBase_getTextType();
		}

		public unsafe PbDomain GetDomain()
		{
			global::PbDomain* pNativeReturn = Module1.PoBase_getDomain((global::PoBase*)m_HandleContainer.Handle.ToPointer());
			if (pNativeReturn == null)
			{
				return null;
			}
			return (PbDomain)PanObjectManager.GetManagedObjectFor(new IntPtr((void*)pNativeReturn),typeof(PbDomain) );
		}

		public unsafe void TouchKit()
		{
			Module1.PoBase_touchKit((global::PoBase*)m_HandleContainer.Handle.ToPointer());
		}

		/// <summary>
		/// Frees any earlier pin before taking a new Normal GCHandle, so at most one domain is held
		/// at a time; passing null only releases the old pin before the native call.
		/// </summary>
		public unsafe void SetDomain(PbDomain dom)
		{
			if (m_setDomain_dom_StrongReference.IsAllocated)
			{
				m_setDomain_dom_StrongReference.Free();
			}
			if (default(object) != dom)
			{
				m_setDomain_dom_StrongReference = GCHandle.Alloc(dom, GCHandleType.Normal);
			}
			Module1.PoBase_setDomain((global::PoBase*)m_HandleContainer.Handle.ToPointer(),(global::PbDomain*)SoNetBase.GetUnmanagedHandle(dom).ToPointer());
		}

		public unsafe void SetUpdateMethod(PoBase.UpdateMethodTypes type)
		{
			Module1.PoBase_setUpdateMethod((global::PoBase*)m_HandleContainer.Handle.ToPointer(),(int)type);
		}

		public unsafe UpdateMethodTypes GetUpdateMethod()
		{
			return (UpdateMethodTypes)Module1.PoBase_getUpdateMethod((global::PoBase*)m_HandleContainer.Handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsModified()
		{
			return 0 != Module1.PoBase_isModified((global::PoBase*)m_HandleContainer.Handle.ToPointer());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsBuilt()
		{
			return 0 != Module1.PoBase_isBuilt((global::PoBase*)m_HandleContainer.Handle.ToPointer());
		}

		protected internal PoBase( SoNetBase.ConstructorCommand c ) : base ( c )
		{
			ExtraConstructor();
		}

		protected internal unsafe PoBase(IntPtr obj, SoNetBase.ConstructorCommand c) : base ( SoNetBase.ConstructorCommand.DontCreateInstance )
		{
			SetUnmanagedHandle(new IntPtr((global::PoBase*)obj.ToPointer()),false);
			InitializeManagedFields();
			ExtraConstructor();
		}

		/// <summary>
		/// Hashtable.Add throws ArgumentException if an equal delegate is already registered, so
		/// each delegate carries one userData per list; to change the data, remove the delegate
		/// first.
		/// </summary>
		public void AddPreRebuildCallback(RebuildUserDataCB cb,Object userData)
		{
			RebuildUserDataCBData thisRebuildUserDataCBData = new RebuildUserDataCBData();
			thisRebuildUserDataCBData.cb = cb;
			thisRebuildUserDataCBData.userData = userData;
			m_preRebuildCBWithUserData.Add(cb,thisRebuildUserDataCBData);
		}

		/// <summary>
		/// Delegate.Combine treats a null current value as empty, so the first add simply stores
		/// cb; adding the same delegate twice makes it run twice.
		/// </summary>
		public void AddPreRebuildCallback(RebuildCB cb)
		{
			preRebuildCB = (RebuildCB)Delegate.Combine(this.preRebuildCB, cb);
		}

		public void RemovePreRebuildCallback(RebuildUserDataCB cb)
		{
			m_preRebuildCBWithUserData.Remove(cb);
		}

		/// <summary>
		/// Delegate.Remove takes out the last occurrence of cb and leaves the field null once
		/// nothing remains.
		/// </summary>
		public void RemovePreRebuildCallback(RebuildCB cb)
		{
			preRebuildCB = (RebuildCB)Delegate.Remove(this.preRebuildCB, cb);
		}

		public void AddPostRebuildCallback(RebuildUserDataCB cb,Object userData)
		{
			RebuildUserDataCBData thisRebuildUserDataCBData = new RebuildUserDataCBData();
			thisRebuildUserDataCBData.cb = cb;
			thisRebuildUserDataCBData.userData = userData;
			m_postRebuildCBWithUserData.Add(cb,thisRebuildUserDataCBData);
		}

		public void AddPostRebuildCallback(RebuildCB cb)
		{
			postRebuildCB = (RebuildCB)Delegate.Combine(this.postRebuildCB, cb);
		}

		public void RemovePostRebuildCallback(RebuildUserDataCB cb)
		{
			m_postRebuildCBWithUserData.Remove(cb);
		}

		public void RemovePostRebuildCallback(RebuildCB cb)
		{
			postRebuildCB = (RebuildCB)Delegate.Remove(this.postRebuildCB, cb);
		}

		/// <summary>
		/// Copying the field to a local makes the null check and the call see the same delegate.
		/// User-data entries then run in the Hashtable's enumeration order, not the order they were
		/// added, and adding or removing one from inside a callback makes MoveNext throw
		/// InvalidOperationException.
		/// </summary>
		internal void InvokePreRebuildCB()
		{
			RebuildCB thisCB = preRebuildCB;
			if (thisCB != default(RebuildCB) )
			{
				thisCB(this);
			}
			IEnumerator thisUserDataEnum = m_preRebuildCBWithUserData.Values.GetEnumerator();
			while(thisUserDataEnum.MoveNext())
			{
				RebuildUserDataCBData thisCBData = (RebuildUserDataCBData)thisUserDataEnum.Current;
				thisCBData.cb(this,thisCBData.userData);
			}
		}

		/// <summary>
		/// Follows the same order as InvokePreRebuildCB: the plain postRebuildCB first, then each
		/// user-data entry.
		/// </summary>
		internal void InvokePostRebuildCB()
		{
			RebuildCB thisCB = postRebuildCB;
			if (thisCB != default(RebuildCB) )
			{
				thisCB(this);
			}
			IEnumerator thisUserDataEnum = m_postRebuildCBWithUserData.Values.GetEnumerator();
			while(thisUserDataEnum.MoveNext())
			{
				RebuildUserDataCBData thisCBData = (RebuildUserDataCBData)thisUserDataEnum.Current;
				thisCBData.cb(this,thisCBData.userData);
			}
		}

	}
}
