/*
 * Wraps a native polar logarithmic axis node. The public constructors all funnel into
 * CommonConstructor, which creates the native object from the axis geometry and an optional decade
 * list, stores its handle, and then binds six public field wrappers to fixed offsets inside that
 * native object. A second path wraps a native pointer that already exists and binds the same
 * fields. Every field wrapper is computed from the handle, so InitializeManagedFields must run
 * only after SetUnmanagedHandle. The nested enums reach native code as plain integers.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.MeshViz.Graph
{
using System;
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
	public partial class PoPolarLogAxis : PoPolarAxis
	{
		/// <summary>
		/// Pins decadeList only for the duration of the native call. numDecade is passed
		/// separately; the constructors set it to the array length, or to 0 when no list is given.
		/// </summary>
		private unsafe void CommonConstructor(float offset, float startRadius, float endRadius, float theta, PoPolarLogAxis.DecadeListDefs decadeListDef, ushort[] decadeList, int numDecade)
		{
			// A fixed statement over a null array yields a null pointer, so the overloads without
			// a list reach native code with a null pointer and a count of 0.
			fixed (ushort* decade_ptr = decadeList)
			{
				// Passes true here, where the native object has just been created; the constructor
				// that wraps an existing pointer passes false.
				SetUnmanagedHandle(new System.IntPtr(global::Module1.PoPolarLogAxis_New(offset, startRadius, endRadius, theta, (int)decadeListDef, decade_ptr, numDecade)), true);
			}
			// Runs after the fixed block, once the handle has been stored, because every field
			// wrapper is derived from that handle.
			InitializeManagedFields();
		}

		public CYNOVIA.Inventor.Fields.SoMFUShort decadeList;
		public CYNOVIA.Inventor.Fields.SoSFEnum decadeListDef;
		public CYNOVIA.Inventor.Fields.SoSFEnum tenPowerRep;
		public CYNOVIA.Inventor.Fields.SoSFEnum decadeRep;
		public CYNOVIA.Inventor.Fields.SoSFString decadeFontName;
		public CYNOVIA.Inventor.Fields.SoSFFloat decadeFontSize;
		#region Class methods code
		protected unsafe void InitializeManagedFields()
		{
			// Each wrapper points at the native handle plus a fixed byte offset, so these offsets
			// must match the native object's layout. For example, with the handle at address
			// 1,000,000, decadeList wraps address 1,004,080 and decadeFontSize wraps 1,004,388.
			this.decadeList = new SoMFUShort((IntPtr)((long)this.m_HandleContainer.Handle + 4080), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.decadeListDef = new SoSFEnum((IntPtr)((long)this.m_HandleContainer.Handle + 4140), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.tenPowerRep = new SoSFEnum((IntPtr)((long)this.m_HandleContainer.Handle + 4192), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.decadeRep = new SoSFEnum((IntPtr)((long)this.m_HandleContainer.Handle + 4244), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.decadeFontName = new SoSFString((IntPtr)((long)this.m_HandleContainer.Handle + 4296), SoNetBase.ConstructorCommand.CreateFromInstance);
			this.decadeFontSize = new SoSFFloat((IntPtr)((long)this.m_HandleContainer.Handle + 4388), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Inherited fields are bound after this class's own six.
			base.InitializeManagedFields();
		}
		#endregion Class methods code
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Taking the constructor mutex and releasing it at once makes this call wait while
			// another thread holds it.
			lock(SoNetBase.ConstructorMutex) { }
			global::SoNodekitCatalog* obj = Module1.aduy();
			// A null native catalog is returned as null rather than wrapped.
			if (obj == null)
				return null; 
			return (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor((IntPtr)obj, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
		}
		protected internal PoPolarLogAxis(SoNetBase.ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Wraps a native object that already exists. If binding the fields throws,
		/// finishedSuccessfuly stays false and the finally block destroys the partly built wrapper.
		/// </summary>
		protected internal unsafe PoPolarLogAxis(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				this.SetUnmanagedHandle((IntPtr)obj.ToPointer(), false);
				InitializeManagedFields();
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public PoPolarLogAxis(float offset, float startRadius, float endRadius, float theta, PoPolarLogAxis.DecadeListDefs decadeListDef) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				// Uses the given decade list mode with no explicit list (a null pointer and a
				// count of 0).
				CommonConstructor(offset, startRadius, endRadius, theta, decadeListDef, null, 0);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public PoPolarLogAxis(float offset, float startRadius, float endRadius, float theta, PoPolarLogAxis.DecadeListDefs decadeListDef, ushort[] decadeList) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				// A null array gives a count of 0 instead of failing on Length; for example, new
				// ushort[] {1, 2, 3} passes a count of 3.
				CommonConstructor(offset, startRadius, endRadius, theta, decadeListDef, decadeList, decadeList != null ? decadeList.Length : 0);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public PoPolarLogAxis(float offset, float startRadius, float endRadius, float theta) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				// Defaults the decade list mode to DECADE_LIST_AUTO, with no list.
				CommonConstructor(offset, startRadius, endRadius, theta, PoPolarLogAxis.DecadeListDefs.DECADE_LIST_AUTO, null, 0);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public new void Destroy()
		{
			// Suppresses finalization before the base release, so the finalizer is not called for
			// an object that was destroyed explicitly.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
		/// <summary>
		/// Values are cast to int and passed to native code, so each number here must match the
		/// native enum.
		/// </summary>
		public enum DecadeListDefs
		{
			DECADE_LIST_NON_AUTO = 1,
			DECADE_LIST_AUTO = 0,
		}
		public enum DecadeReps
		{
			DECADE_AUTO = 4,
			DECADE_DIGIT = 3,
			DECADE_DECIMAL = 2,
			DECADE_AS_TEN_POWER = 1,
			DECADE_NONE = 0,
		}
		public enum TenPowGradReps
		{
			TEN_POWER_AUTO = 2,
			TEN_POWER_DECIMAL = 1,
			TEN_POWER_POW10 = 0,
		}
	}
}
