namespace CYNOVIA.Inventor.Nodekits
{
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodekits;
using CYNOVIA.Inventor.Nodes;
using InvOS;

	/// <summary>
	/// Managed wrapper over a native node kit list part. Each child operation forwards node handles
	/// to a native call.
	/// </summary>
	public class SoNodeKitListPart : SoNode
	{
		// InitializeManagedFields
		protected new void InitializeManagedFields()
		{			
			base.InitializeManagedFields();
		}
	
		// FindChild
		unsafe public int FindChild(SoNode child)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(child);

	
			// Native method 'FindChild' call //
			int nativeRetVal = global::Module1.aggx((global::SoNodeKitListPart *) obj1.ToPointer(), (global::SoNode *) obj2.ToPointer());

			// The native index is returned unchanged, with no managed check or mapping.
			return nativeRetVal;
		}

		// GetNumChildren
		unsafe public int GetNumChildren()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'GetNumChildren' call //
			int nativeRetVal = global::Module1.aggy((global::SoNodeKitListPart *) obj1.ToPointer());

			return nativeRetVal;
		}

		// AddChild
		unsafe public void AddChild(SoNode child)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(child);

	
			// Native method 'AddChild' call //
			global::Module1.aggu((global::SoNodeKitListPart *) obj1.ToPointer(), (global::SoNode *) obj2.ToPointer());
		
		}

		// InsertChild
		unsafe public void InsertChild(SoNode child, int childIndex)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(child);

	
			// Native method 'InsertChild' call //
			global::Module1.aggv((global::SoNodeKitListPart *) obj1.ToPointer(), (global::SoNode *) obj2.ToPointer(), childIndex);
		
		}

		// RemoveChild
		unsafe public void RemoveChild(SoNode child)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(child);

	
			// Native method 'RemoveChild' call //
			global::Module1.aggj((global::SoNodeKitListPart *) obj1.ToPointer(), (global::SoNode *) obj2.ToPointer());
		
		}

		// RemoveChild
		unsafe public void RemoveChild(int index)
		{
			// This shares the native entry point with RemoveChild(SoNode). Which overload runs
			// depends on the argument type, and a null literal binds to the SoNode form.
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'RemoveChild' call //
			global::Module1.aggj((global::SoNodeKitListPart *) obj1.ToPointer(), index);
		
		}

		// ReplaceChild
		unsafe public void ReplaceChild(int index, SoNode newChild)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(newChild);

	
			// Native method 'ReplaceChild' call //
			global::Module1.aggk((global::SoNodeKitListPart *) obj1.ToPointer(), index, (global::SoNode *) obj2.ToPointer());
		
		}

		// ReplaceChild
		unsafe public void ReplaceChild(SoNode oldChild, SoNode newChild)
		{
			// Both nodes go to native code as handles. The index overload above uses the same
			// entry point.
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(oldChild);
			IntPtr obj3 = GetUnmanagedHandle(newChild);

	
			// Native method 'ReplaceChild' call //
			global::Module1.aggk((global::SoNodeKitListPart *) obj1.ToPointer(), (global::SoNode *) obj2.ToPointer(), (global::SoNode *) obj3.ToPointer());
		
		}

		// IsTypeLocked
		unsafe public bool IsTypeLocked()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'IsTypeLocked' call //
			bool nativeRetVal = global::Module1.aggi((global::SoNodeKitListPart *) obj1.ToPointer()) == 0 ? false : true;

			// Any nonzero native result reads as true.
			return nativeRetVal;
		}

		// GetChildTypes
		unsafe public SoTypeList GetChildTypes()
		{
			// A new SoTypeList is built on every call and filled through CopyFrom. Callers never
			// share the returned object.
			SoTypeList returnValue = new SoTypeList();
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'GetChildTypes' call //
			global::SoTypeList* nativeRetVal = global::Module1.aggo((global::SoNodeKitListPart *) obj1.ToPointer());
			returnValue.CopyFrom(nativeRetVal);
			return returnValue;
		}

		// (Constructor)
		unsafe protected internal SoNodeKitListPart(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		// (Constructor)
		unsafe protected internal SoNodeKitListPart(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool constructorError = true;
			try
			{
				// We need to keep a pointer to the C++ instance even if this managed instance is garbage
				// collected. This is why we don't use a standard pointer (CG PRO/22),
				// but a custom IntPtr.
				SetUnmanagedHandle( new IntPtr(obj.ToPointer()), false );

				InitializeManagedFields();

				// The constructor has worked OK
				constructorError = false;
			}
			finally
			{
				if (constructorError)
				{
					base.DestroyInstance();
				}
			}	
		}

		// LockTypes
		unsafe public void LockTypes()
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;

	
			// Native method 'LockTypes' call //
			global::Module1.aggt((global::SoNodeKitListPart *) obj1.ToPointer());
		
		}

		// IsChildPermitted
		unsafe public bool IsChildPermitted(SoNode child)
		{
			IntPtr obj1 = this.m_HandleContainer.Handle;
			IntPtr obj2 = GetUnmanagedHandle(child);

	
			// Native method 'IsChildPermitted' call //
			bool nativeRetVal = global::Module1.aggr((global::SoNodeKitListPart *) obj1.ToPointer(), (global::SoNode *) obj2.ToPointer()) == 0 ? false : true;

			// Any nonzero native result means the child is permitted.
			return nativeRetVal;
		}

		// DestroyInstance
		public new void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
