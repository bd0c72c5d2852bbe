/*
 * Wraps a native geometry object with BeginCollectingGeometry, AddGeometry, EndCollectingGeometry
 * and AssignTilePriority, each forwarded to one Module1 call. The managed side keeps no state
 * between these calls, so it enforces no order among them.
 */
namespace CYNOVIA.LDM
{
using System;
using System.Runtime.CompilerServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Actions;
using CYNOVIA.Inventor.Nodes;

	public class SoLDMGeometry : SoLDMLargeDataManagement
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		public unsafe void EndCollectingGeometry()
		{
			global::SoLDMGeometry* value = (global::SoLDMGeometry*)m_HandleContainer.Handle.ToPointer();
			Module1.ajmk(value);
		}

		public unsafe void AssignTilePriority()
		{
			global::SoLDMGeometry* value = (global::SoLDMGeometry*)m_HandleContainer.Handle.ToPointer();
			Module1.ajmm(value);
		}

		public unsafe void AddGeometry(CYNOVIA.Inventor.Actions.SoAction action, CYNOVIA.Inventor.Nodes.SoNode node)
		{
			IntPtr intPtr2;
			IntPtr intPtr3;
			// Converts the action, then the node, then this object to native pointers before the
			// single Module1.ajmj call.
			global::SoAction* value = (global::SoAction*)GetUnmanagedHandle(action).ToPointer();
			intPtr3 = GetUnmanagedHandle(node);
			intPtr2 = m_HandleContainer.Handle;
			Module1.ajmj((global::SoLDMGeometry*)intPtr2.ToPointer(), value, (global::SoNode*)intPtr3.ToPointer());
		}

		protected internal SoLDMGeometry(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Adopts the pointer without ownership and builds the fields. If either step throws, akgy
		/// runs.
		/// </summary>
		protected internal unsafe SoLDMGeometry(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr intPtr;
				global::SoLDMGeometry* ptr = (global::SoLDMGeometry*)(void*)obj;
				intPtr = new IntPtr(ptr);
				SetUnmanagedHandle(intPtr, false);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akgy();
				}
			}
		}

		public unsafe void BeginCollectingGeometry()
		{
			global::SoLDMGeometry* value = (global::SoLDMGeometry*)m_HandleContainer.Handle.ToPointer();
			Module1.ajmi(value);
		}

		/// <summary>
		/// Suppresses the finalizer and then runs FinalizeFailedConstruction directly.
		/// </summary>
		public void ReleaseInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
