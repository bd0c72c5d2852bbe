/*
 * Wraps a native level-of-detail node and its list of levels. The range, center and level fields
 * wrap native memory at fixed offsets from the handle. Each level method turns managed nodes into
 * native pointers with GetUnmanagedHandle. It then passes them, with this node's handle, to a
 * Module1 function of matching name through a small static forwarder. All list changes therefore
 * happen on the native side, where the level field wrapper also points.
 */
namespace CYNOVIA.Inventor.VRMLnodes
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
	public class SoVRMLLOD : SoVRMLParent
	{
		public SoMFFloat range;

		public SoSFVec3f center;

		public SoMFNode level;

		/// <summary>
		/// Offsets 544, 604 and 648 place the three wrappers, so the multi-value range field spans
		/// 60 bytes before center. The base is filled last.
		/// </summary>
		protected unsafe new void InitializeManagedFields()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			range = new SoMFFloat((IntPtr)((byte*)(void*)ptr + 544), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			center = new SoSFVec3f((IntPtr)((byte*)(void*)ptr + 604), SoNetBase.ConstructorCommand.CreateFromInstance);
			ptr = m_HandleContainer.Handle;
			level = new SoMFNode((IntPtr)((byte*)(void*)ptr + 648), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Removes a level by node; the overload below removes by position, so passing an int picks
		/// that one.
		/// </summary>
		public unsafe void RemoveLevel(SoNode level1)
		{
			IntPtr ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(level1);
			IntPtr ptr2 = m_HandleContainer.Handle;
			SoVRMLLOD_RemoveLevel((global::SoVRMLLOD*)(void*)ptr2, (global::SoNode*)(void*)ptr);
		}

		public unsafe void RemoveLevel(int index)
		{
			IntPtr ptr = m_HandleContainer.Handle;
			SoVRMLLOD_RemoveLevel_2((global::SoVRMLLOD*)(void*)ptr, index);
		}

		/// <summary>
		/// Returns whatever integer the native search gives, including the result for a node that
		/// is not in the list.
		/// </summary>
		public unsafe int FindLevel(SoNode level1)
		{
			IntPtr ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(level1);
			IntPtr ptr2 = m_HandleContainer.Handle;
			return SoVRMLLOD_FindLevel((global::SoVRMLLOD*)(void*)ptr2, (global::SoNode*)(void*)ptr);
		}

		public unsafe int GetNumLevels()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			return SoVRMLLOD_GetNumLevels((global::SoVRMLLOD*)(void*)ptr);
		}

		/// <summary>
		/// Replaces the level at index; the overload below finds the level to replace by node
		/// instead.
		/// </summary>
		public unsafe void ReplaceLevel(int index, SoNode newLevel)
		{
			IntPtr ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newLevel);
			IntPtr ptr2 = m_HandleContainer.Handle;
			SoVRMLLOD_ReplaceLevel((global::SoVRMLLOD*)(void*)ptr2, index, (global::SoNode*)(void*)ptr);
		}

		public unsafe void ReplaceLevel(SoNode oldLevel, SoNode newLevel)
		{
			IntPtr ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(oldLevel);
			IntPtr ptr2 = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(newLevel);
			IntPtr ptr3 = m_HandleContainer.Handle;
			SoVRMLLOD_ReplaceLevel_2((global::SoVRMLLOD*)(void*)ptr3, (global::SoNode*)(void*)ptr, (global::SoNode*)(void*)ptr2);
		}

		public unsafe void RemoveAllLevels()
		{
			IntPtr ptr = m_HandleContainer.Handle;
			SoVRMLLOD_RemoveAllLevels((global::SoVRMLLOD*)(void*)ptr);
		}

		protected internal unsafe SoVRMLLOD(ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Attaches an existing native node. The handle is set first because
		/// InitializeManagedFields adds offsets to it.
		/// </summary>
		protected internal unsafe SoVRMLLOD(IntPtr obj, ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			IntPtr ptr = (IntPtr)(void*)obj;
			SetUnmanagedHandle(ptr, false);
			InitializeManagedFields();
		}

		/// <summary>
		/// The parameters are the node first, then the target index, which is the reverse of
		/// ReplaceLevel(int, SoNode).
		/// </summary>
		public unsafe void InsertLevel(SoNode level1, int newLevelIndex)
		{
			IntPtr ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(level1);
			IntPtr ptr2 = m_HandleContainer.Handle;
			SoVRMLLOD_InsertLevel((global::SoVRMLLOD*)(void*)ptr2, (global::SoNode*)(void*)ptr, newLevelIndex);
		}

		/// <summary>
		/// Appends a level through the native call. The managed level field sees the change because
		/// it wraps the same native memory.
		/// </summary>
		public unsafe void AddLevel(SoNode level1)
		{
			IntPtr ptr = CYNOVIA.Inventor.SoNetBase.GetUnmanagedHandle(level1);
			IntPtr ptr2 = m_HandleContainer.Handle;
			SoVRMLLOD_AddLevel((global::SoVRMLLOD*)(void*)ptr2, (global::SoNode*)(void*)ptr);
		}

		/// <summary>
		/// The static forwarders below keep each native call in one place; the _2 suffix marks the
		/// index or two-node overload of the same name.
		/// </summary>
		internal unsafe static void SoVRMLLOD_RemoveLevel(global::SoVRMLLOD* thisRef, global::SoNode* level)
		{
			global::Module1.SoVRMLLOD_RemoveLevel(thisRef, level);
		}

		internal unsafe static void SoVRMLLOD_RemoveLevel_2(global::SoVRMLLOD* thisRef, int index)
		{
			global::Module1.SoVRMLLOD_RemoveLevel_2(thisRef, index);
		}

		internal unsafe static int SoVRMLLOD_FindLevel(global::SoVRMLLOD* thisRef, global::SoNode* level)
		{
			return global::Module1.SoVRMLLOD_FindLevel(thisRef, level);
		}

		internal unsafe static int SoVRMLLOD_GetNumLevels(global::SoVRMLLOD* thisRef)
		{
			return global::Module1.SoVRMLLOD_GetNumLevels(thisRef);
		}

		internal unsafe static void SoVRMLLOD_ReplaceLevel(global::SoVRMLLOD* thisRef, int index, global::SoNode* newLevel)
		{
			global::Module1.SoVRMLLOD_ReplaceLevel(thisRef, index, newLevel);
		}

		internal unsafe static void SoVRMLLOD_ReplaceLevel_2(global::SoVRMLLOD* thisRef, global::SoNode* oldLevel, global::SoNode* newLevel)
		{
			global::Module1.SoVRMLLOD_ReplaceLevel_2(thisRef, oldLevel, newLevel);
		}

		internal unsafe static void SoVRMLLOD_RemoveAllLevels(global::SoVRMLLOD* thisRef)
		{
			global::Module1.SoVRMLLOD_RemoveAllLevels(thisRef);
		}

		internal unsafe static void SoVRMLLOD_InsertLevel(global::SoVRMLLOD* thisRef, global::SoNode* level1, int newLevelIndex)
		{
			global::Module1.SoVRMLLOD_InsertLevel(thisRef, level1, newLevelIndex);
		}

		internal unsafe static void SoVRMLLOD_AddLevel(global::SoVRMLLOD* thisRef, global::SoNode* level1)
		{
			global::Module1.SoVRMLLOD_AddLevel(thisRef, level1);
		}
	}
}
