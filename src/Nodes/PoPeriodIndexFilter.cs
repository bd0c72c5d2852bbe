/*
 * Wraps two native MeshViz nodes, each exposing one field as a managed view at byte offset 208
 * from the native handle. The 1D filter exposes an int period, and the mesh property node exposes
 * a ParalCartesianGrid2D field. On the grid node, SetGeometry forwards straight to that field.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor;
using CYNOVIA.MeshViz.Fields;
using CYNOVIA.MeshViz.Nodes;
using System.ComponentModel;
using System;
	public class PoPeriodIndexFilter : PoMesh1DFilter
	{
		public SoSFInt32 period;
		protected unsafe void InitializeManagedFields()
		{
			IntPtr handle = m_HandleContainer.Handle;
			// The offset must agree with the native layout and with the same offset repeated in
			// the adopting constructor.
			period = new SoSFInt32(new IntPtr(((byte*)handle.ToPointer() + 208)), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		protected internal PoPeriodIndexFilter(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoPeriodIndexFilter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// This constructor repeats the field setup inline instead of calling
				// InitializeManagedFields. A change to the offset or the field type must therefore
				// be made in both places.
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				IntPtr fieldPtr = default(IntPtr);
				IntPtr handle = m_HandleContainer.Handle;
				fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 208));
				period = new SoSFInt32(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					akvs();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void aliv()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
	public partial class PoParalCartesianGrid2D : PoMeshProperty
	{
		public PoSFParalCartesianGrid2D mesh;
		protected unsafe void InitializeManagedFields()
		{
			IntPtr handle = m_HandleContainer.Handle;
			mesh = new PoSFParalCartesianGrid2D(new IntPtr(((byte*)handle.ToPointer() + 208)), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn)
		{
			// The four-argument form passes a null value array, so only the grid sizes and
			// coordinates are forwarded.
			SetGeometry(num_x, num_y, xn, yn, (float[])null);
		}
		public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn, float[] v)
		{
			// Relies on mesh already being assigned by InitializeManagedFields or by the adopting
			// constructor.
			mesh.SetGeometry(num_x, num_y, xn, yn, v);
		}


		protected internal PoParalCartesianGrid2D(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe PoParalCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// Same inline setup as the filter above, at the same offset 208. If any step
				// throws, ajxz runs in the finally block.
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				IntPtr fieldPtr = default(IntPtr);
				IntPtr handle = m_HandleContainer.Handle;
				fieldPtr = new IntPtr(((byte*)handle.ToPointer() + 208));
				mesh = new PoSFParalCartesianGrid2D(fieldPtr, SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					ajxz();
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void aliw()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}

	}
}
