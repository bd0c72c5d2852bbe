/*
 * Wraps a native multi-valued field that holds node references. The methods convert SoNode
 * arguments to native handles with SoNetBase.GetUnmanagedHandle, take this field's own handle from
 * m_HandleContainer, and forward both to a native function pointer for the operation. Bools are
 * sent as 0 or 1, and native ints come back unchanged. AddNode, InsertNode, both RemoveNode
 * overloads, RemoveAllNodes, SetValue, Set1Value and op_Assign call OnSetValue or OnSet1Value
 * before the native change. The ReplaceNode overloads, FinishEditing and SetValues go straight to
 * native code. The equality operators settle reference and null cases in managed code and ask
 * native code otherwise.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CYNOVIA.Inventor.Nodes;

	public partial class SoMFNode : SoMField
	{
		/// <summary>
		/// Freed in DisposeInternal if it has been allocated.
		/// </summary>
		private GCHandle m_setValuesPointer_data_StrongReference;

		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// The handle is freed only while m_hasDispose is false. The base DisposeInternal runs
			// afterwards in every case, whether or not anything was freed.
			if (!m_hasDispose)
			{
				if (m_setValuesPointer_data_StrongReference.IsAllocated)
				{
					m_setValuesPointer_data_StrongReference.Free();
				}
			}

			base.DisposeInternal(disposingManaged);
		}

		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public int FindNode(SoNode node)
		{
			IntPtr inventorHandle;
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				return SoMFNode.calli_SoMFNode_FindNode(inventorHandle.ToPointer(), nodeHandle.ToPointer());
			}
		}

		public int GetNumNodes()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				int __retval = 
					SoMFNode.calli_SoMFNode_GetNumNodes(inventorHandle.ToPointer());
				return __retval;
			}
		}

		public void RemoveNode(SoNode node)
		{
			OnSetValue();
			IntPtr inventorHandle;
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_RemoveNode1(inventorHandle.ToPointer(), nodeHandle.ToPointer());
			}
		}

		/// <summary>
		/// Removes by position; the index goes to native code without a managed range check.
		/// </summary>
		public void RemoveNode(int index)
		{
			OnSetValue();
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_RemoveNode(inventorHandle.ToPointer(), index);
			}
		}

		public void AddNode(SoNode node)
		{
			OnSetValue();
			IntPtr inventorHandle;
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_AddNode(inventorHandle.ToPointer(), nodeHandle.ToPointer());
			}
		}

		public void InsertNode(SoNode node, int newNodeIndex)
		{
			OnSetValue();
			IntPtr inventorHandle;
			IntPtr nodeHandle = SoNetBase.GetUnmanagedHandle(node);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_InsertNode(inventorHandle.ToPointer(), nodeHandle.ToPointer(), newNodeIndex);
			}
		}

		public void FinishEditing()
		{
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_FinishEditing(inventorHandle.ToPointer());
			}
		}

		/// <summary>
		/// addIfNotFound becomes 1 or 0 because the native function takes an int; Find(n, true),
		/// for example, sends 1.
		/// </summary>
		public int Find(SoNode targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
		{
			int addIfNotFoundCsType;
			IntPtr inventorHandle;
			IntPtr targetValueHandle = SoNetBase.GetUnmanagedHandle(targetValue);
			int addIfNotFoundCsType_tmp;
			if( !addIfNotFound )
				addIfNotFoundCsType_tmp = 0;
			else
				addIfNotFoundCsType_tmp = 1;
			addIfNotFoundCsType = addIfNotFoundCsType_tmp;
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				int __retval = 
					SoMFNode.calli_SoMFNode_Find(inventorHandle.ToPointer(), targetValueHandle.ToPointer(), addIfNotFoundCsType);
				return __retval;
			}
		}

		/// <summary>
		/// Behaves like Find(targetValue, false): the flag is sent as 0, so nothing is added.
		/// </summary>
		public int Find(SoNode targetValue)
		{
			IntPtr inventorHandle;
			IntPtr targetValueHandle = SoNetBase.GetUnmanagedHandle(targetValue);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				int __retval = 
					SoMFNode.calli_SoMFNode_Find(inventorHandle.ToPointer(), targetValueHandle.ToPointer(), 0);
				return __retval;
			}
		}

		public void RemoveAllNodes()
		{
			OnSetValue();
			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_RemoveAllNodes(inventorHandle.ToPointer());
			}
		}

		/// <summary>
		/// Neither ReplaceNode overload calls OnSetValue before its native call.
		/// </summary>
		public void ReplaceNode(SoNode oldNode, SoNode newNode)
		{
			IntPtr inventorHandle;
			IntPtr oldNodeHandle = SoNetBase.GetUnmanagedHandle(oldNode);
			IntPtr newNodeHandle = SoNetBase.GetUnmanagedHandle(newNode);
			inventorHandle = this.m_HandleContainer.Handle;

			unsafe
			{
				SoMFNode.calli_SoMFNode_ReplaceNode(inventorHandle.ToPointer(), oldNodeHandle.ToPointer(), newNodeHandle.ToPointer());
			}
		}

		public void ReplaceNode(int index, SoNode newNode)
		{
			IntPtr inventorHandle;
			IntPtr newNodeHandle = SoNetBase.GetUnmanagedHandle(newNode);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_ReplaceNode1(inventorHandle.ToPointer(), index, newNodeHandle.ToPointer());
			}
		}

		/// <summary>
		/// OnSet1Value receives the index of the single element that changes.
		/// </summary>
		public void Set1Value(int index, SoNode newValue)
		{
			OnSet1Value(index);
			IntPtr inventorHandle;
			IntPtr newValueHandle = SoNetBase.GetUnmanagedHandle(newValue);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_Set1Value(inventorHandle.ToPointer(), index, newValueHandle.ToPointer());
			}
		}

		public void SetValue(SoNode newValue)
		{
			OnSetValue();
			IntPtr inventorHandle;
			IntPtr newValueHandle = SoNetBase.GetUnmanagedHandle(newValue);
			inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_SetValue(inventorHandle.ToPointer(), newValueHandle.ToPointer());
			}
		}

		/// <summary>
		/// SpecialName marks this as the assignment operator method. It sets the field to a single
		/// node after calling OnSetValue on dst.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static void op_Assign(SoMFNode dst, SoNode newValue)
		{
			dst.OnSetValue();
			IntPtr inventorHandle;
			IntPtr newValueHandle = SoNetBase.GetUnmanagedHandle(newValue);
			inventorHandle = dst.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode___assign(inventorHandle.ToPointer(), newValueHandle.ToPointer());
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoMFNode dst, SoMFNode otherField)
		{
			IntPtr otherFieldHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return true;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr inventorHandle = dst.m_HandleContainer.Handle;
				unsafe
				{
					bool __retval = SoMFNode.calli_SoMFNode___equal(inventorHandle.ToPointer(), otherFieldHandle.ToPointer()) == 1;
					return __retval;
				}
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoMFNode dst, SoMFNode otherField)
		{
			IntPtr otherFieldHandle = SoNetBase.GetUnmanagedHandle(otherField);
			if ((object)dst == (object)otherField)
			{
				return false;
			}
			if ((object)dst != null && (object)otherField != null)
			{
				IntPtr inventorHandle = dst.m_HandleContainer.Handle;
				unsafe
				{
					bool __retval = SoMFNode.calli_SoMFNode___not_equal(inventorHandle.ToPointer(), otherFieldHandle.ToPointer()) == 1;
					return __retval;
				}
			}
			return true;
		}

		protected internal SoMFNode(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native field at obj instead of creating one, and c is not used. If
		/// SetUnmanagedHandle or the base initialization throws, __MCDestruct runs before the
		/// exception propagates.
		/// </summary>
		protected internal unsafe SoMFNode(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
		{
			bool success = false;
			try
			{
				IntPtr voidPtr;
				void* tmp = obj.ToPointer();
				voidPtr = new IntPtr(tmp);
				SetUnmanagedHandle(voidPtr, false);
				base.InitializeManagedFields();
				success = true;
			}
			finally
			{
				if (!success)
				{
					__MCDestruct();
				}
			}
		}

		/// <summary>
		/// Builds a temporary native array of node handles, one pointer-sized slot per element of
		/// values, and passes it with start and num to the native SetValues. The array is freed
		/// once the call returns. A null values array throws at values.Length before anything is
		/// allocated.
		/// </summary>
		public unsafe void SetValues(int start, int num, SoNode[] values)
		{
			int csIndex;
			void** valuesNatPointerArray;
			uint valuesLength = (uint)values.Length;
			uint allocedBytesvalues;
			// Keeps the byte count from overflowing uint by saturating at uint.MaxValue. For
			// example, 3 nodes with 8-byte pointers need 24 bytes, while a length above
			// uint.MaxValue / 8 would otherwise wrap to a small number.
			if (valuesLength > uint.MaxValue / (uint)IntPtr.Size)
			{
				allocedBytesvalues = System.UInt32.MaxValue;
			}
			else
			{
				allocedBytesvalues = valuesLength * (uint)IntPtr.Size;
			}
			valuesNatPointerArray = (void**)Marshal.AllocHGlobal((IntPtr)allocedBytesvalues).ToPointer();
       

			for (csIndex = 0; csIndex < values.Length; csIndex++)
			{
				// Slot csIndex lies csIndex * IntPtr.Size bytes from the start; in a 64-bit
				// process, slot 2 lies at byte 16.
				IntPtr valuesCIL = SoNetBase.GetUnmanagedHandle(values[csIndex]);
				*(void**)((byte*)valuesNatPointerArray + csIndex * IntPtr.Size) = valuesCIL.ToPointer();
			}

			IntPtr inventorHandle = this.m_HandleContainer.Handle;
			unsafe
			{
				SoMFNode.calli_SoMFNode_SetValues(inventorHandle.ToPointer(), start, num, valuesNatPointerArray);
			}
			Marshal.FreeHGlobal(new IntPtr(valuesNatPointerArray));

		}
	}

}
