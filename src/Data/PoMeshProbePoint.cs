/*
 * Exposes a mesh probe node whose position and tolerance fields are managed views over memory
 * inside the native object. It also holds four callback events: leave mesh, enter mesh, change
 * cell and motion. Each event has a slot for a plain ProbeCB and a slot for a ProbeUserDataCB with
 * its user object, and the internal Invoke methods dispatch to whichever is set. Setting a motion
 * callback also calls Module1.aefb with 1 and 0. Disposal calls aefb, aefa, aeez and aeey with
 * zeros before the base disposal.
 */
namespace CYNOVIA.MeshViz.Data
{
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Data;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using CYNOVIA.Inventor.Nodekits;
	public class PoMeshProbePoint : PoMesh
	{
		public SoSFVec3f position;
		public SoSFFloat tolerance;
		/// <summary>
		/// Each event keeps two independent delegate slots, and setting one form does not clear the
		/// other. When both are set, only the user-data form is invoked.
		/// </summary>
		protected PoMeshProbePoint.ProbeCB leaveMeshCB;
		protected PoMeshProbePoint.ProbeUserDataCB leaveMeshUserDataCB;
		protected object leaveMeshUserDataCBData;
		protected PoMeshProbePoint.ProbeCB enterMeshCB;
		protected PoMeshProbePoint.ProbeUserDataCB enterMeshUserDataCB;
		protected object enterMeshUserDataCBData;
		protected PoMeshProbePoint.ProbeCB changeCellCB;
		protected PoMeshProbePoint.ProbeUserDataCB changeCellUserDataCB;
		protected object changeCellUserDataCBData;
		protected PoMeshProbePoint.ProbeCB motionCB;
		protected PoMeshProbePoint.ProbeUserDataCB motionUserDataCB;
		protected object motionUserDataCBData;
		protected unsafe void InitializeManagedFields()
		{
			IntPtr tolerancePtr = default(IntPtr);
			IntPtr positionPtr = default(IntPtr);
			IntPtr handle = m_HandleContainer.Handle;
			// Both field wrappers are built over the native object's memory at fixed byte offsets
			// from the handle, so these offsets must match the native layout. Both are created
			// before the base fields are initialized.
			positionPtr = new IntPtr(((byte*)handle.ToPointer() + 1324));
			position = new SoSFVec3f(positionPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			handle = m_HandleContainer.Handle;
			tolerancePtr = new IntPtr(((byte*)handle.ToPointer() + 1368));
			tolerance = new SoSFFloat(tolerancePtr, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			SoNodekitCatalog result;
			_ = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* ptr = Module1.aeew();
			// A null native catalog returns null. Otherwise PanObjectManager supplies the managed
			// object registered for that pointer.
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				IntPtr catalogPtr = new IntPtr(ptr);
				result = (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(catalogPtr, typeof(SoNodekitCatalog));
			}
			return result;
		}
		protected internal PoMeshProbePoint(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoMeshProbePoint(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// The flag turns true only after handle adoption and field setup both succeed.
			// Otherwise ajwc runs in the finally block and the exception continues.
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
					ajwc();
				}
			}
		}

		/// <summary>
		/// Only stores the delegate and its user object, and makes no native call, unlike the
		/// motion setters. Passing null clears this slot, which lets a plain leave-mesh callback
		/// run again.
		/// </summary>
		public void SetLeaveMeshCallback(PoMeshProbePoint.ProbeUserDataCB cb, object userData)
		{
			leaveMeshUserDataCB = cb;
			leaveMeshUserDataCBData = userData;
		}

		public void SetLeaveMeshCallback(PoMeshProbePoint.ProbeCB cb)
		{
			leaveMeshCB = cb;
		}

		public void SetEnterMeshCallback(PoMeshProbePoint.ProbeUserDataCB cb, object userData)
		{
			enterMeshUserDataCB = cb;
			enterMeshUserDataCBData = userData;
		}

		public void SetEnterMeshCallback(PoMeshProbePoint.ProbeCB cb)
		{
			enterMeshCB = cb;
		}

		public void SetChangeCellCallback(PoMeshProbePoint.ProbeUserDataCB cb, object userData)
		{
			changeCellUserDataCB = cb;
			changeCellUserDataCBData = userData;
		}

		public void SetChangeCellCallback(PoMeshProbePoint.ProbeCB cb)
		{
			changeCellCB = cb;
		}

		/// <summary>
		/// Stores the delegate and user object, then calls aefb on the native object with 1 and 0.
		/// The ProbeCB overload makes the same call, and DisposeInternal later calls aefb with 0
		/// and 0.
		/// </summary>
		public void SetMotionCallback(PoMeshProbePoint.ProbeUserDataCB cb, object userData)
		{
			motionUserDataCB = cb;
			motionUserDataCBData = userData;
			unsafe { Module1.aefb((global::PoMeshProbePoint*)m_HandleContainer.Handle.ToPointer(), 1, 0); }
		}

		public void SetMotionCallback(PoMeshProbePoint.ProbeCB cb)
		{
			motionCB = cb;
			unsafe { Module1.aefb((global::PoMeshProbePoint*)m_HandleContainer.Handle.ToPointer(), 1, 0); }
		}

		internal void InvokeLeaveMeshCB(PbCell cell)
		{
			// The field is copied to a local before the null test, so the test and the call use
			// the same delegate. For example, when both SetLeaveMeshCallback overloads have been
			// used, only the user-data delegate runs, with leaveMeshUserDataCBData as its third
			// argument.
			PoMeshProbePoint.ProbeUserDataCB probeUserDataCB = leaveMeshUserDataCB;
			if (probeUserDataCB != null)
			{
				probeUserDataCB(this, cell, leaveMeshUserDataCBData);
			}
			else
			{
				PoMeshProbePoint.ProbeCB probeCB = leaveMeshCB;
				if (probeCB != null)
				{
					probeCB(this, cell);
				}
			}
		}

		internal void InvokeEnterMeshCB(PbCell cell)
		{
			PoMeshProbePoint.ProbeUserDataCB probeUserDataCB = enterMeshUserDataCB;
			if (probeUserDataCB != null)
			{
				probeUserDataCB(this, cell, enterMeshUserDataCBData);
			}
			else
			{
				PoMeshProbePoint.ProbeCB probeCB = enterMeshCB;
				if (probeCB != null)
				{
					probeCB(this, cell);
				}
			}
		}

		internal void InvokeChangeCellCB(PbCell cell)
		{
			PoMeshProbePoint.ProbeUserDataCB probeUserDataCB = changeCellUserDataCB;
			if (probeUserDataCB != null)
			{
				probeUserDataCB(this, cell, changeCellUserDataCBData);
			}
			else
			{
				PoMeshProbePoint.ProbeCB probeCB = changeCellCB;
				if (probeCB != null)
				{
					probeCB(this, cell);
				}
			}
		}

		/// <summary>
		/// Follows the same precedence as the other Invoke methods. The user-data delegate wins;
		/// the plain delegate runs only when the user-data slot is null; nothing runs when both are
		/// null.
		/// </summary>
		internal void InvokeMotionCB(PbCell cell)
		{
			PoMeshProbePoint.ProbeUserDataCB probeUserDataCB = motionUserDataCB;
			if (probeUserDataCB != null)
			{
				probeUserDataCB(this, cell, motionUserDataCBData);
			}
			else
			{
				PoMeshProbePoint.ProbeCB probeCB = motionCB;
				if (probeCB != null)
				{
					probeCB(this, cell);
				}
			}
		}

		protected override unsafe void DisposeInternal(bool disposingManaged)
		{
			// When m_hasDispose is already true, nothing runs, not even the base disposal. The
			// four native calls use the handle before base.DisposeInternal is reached.
			if (!m_hasDispose)
			{
				global::PoMeshProbePoint* ptr;
				IntPtr handle = m_HandleContainer.Handle;
				ptr = (global::PoMeshProbePoint*)handle.ToPointer();
				Module1.aefb(ptr, 0, 0);
				Module1.aefa(ptr, 0, 0);
				Module1.aeez(ptr, 0, 0);
				Module1.aeey(ptr, 0, 0);
				base.DisposeInternal(disposingManaged);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void alip()
		{
			GC.SuppressFinalize(this);
			base.Finalize();
		}
		/// <summary>
		/// Callback signatures pass the probe and the cell concerned. The second form adds the user
		/// object given at registration.
		/// </summary>
		public delegate void ProbeCB(PoMeshProbePoint probe, PbCell cell);
		public delegate void ProbeUserDataCB(PoMeshProbePoint probe, PbCell cell, object userData);
	}
}
