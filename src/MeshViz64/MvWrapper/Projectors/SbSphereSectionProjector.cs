/*
 * Creates and drives a native sphere section projector. The four public constructors fill in
 * defaults (an edge tolerance of 0.9 and orient-to-eye true) and call one of two CommonConstructor
 * overloads. The overloads differ only in passing a null sphere or the address of the given one.
 * The native object is created and its handle stored while the constructor mutex is held, and base
 * field setup follows once the lock is released. The tolerance and radial factor accessors read
 * and write the native object through its handle.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace CYNOVIA.Inventor.Projectors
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
	public partial class SbSphereSectionProjector : SbSphereProjector
	{
		#region Class methods code
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Passes a null sphere pointer, so no sphere is given to native code.
		/// </summary>
		private unsafe void CommonConstructor(float edgeTol, bool orientToEye)
		{
			// The lock covers both the native creation and SetUnmanagedHandle; field setup runs
			// after it is released.
			lock (ConstructorMutex)
			{
				SetUnmanagedHandle(new IntPtr(Module1.SbSphereSectionProjector_new(null, edgeTol, orientToEye ? 1 : 0)), true);
			}
			base.InitializeManagedFields();
		}

		private unsafe void CommonConstructor(SbSphere sphere, float edgeTol, bool orientToEye)
		{
			lock (ConstructorMutex)
			{
				// Takes the address of the sphere parameter, which is this method's own copy of
				// the struct, not the caller's variable.
				SetUnmanagedHandle(new IntPtr(Module1.SbSphereSectionProjector_new((global::SbSphere*)&sphere, edgeTol, orientToEye ? 1 : 0)), true);
			}
			base.InitializeManagedFields();
		}
		#endregion Class methods code
		protected internal SbSphereSectionProjector(SoNetBase.ConstructorCommand c) : base(c) { }
		protected internal unsafe SbSphereSectionProjector(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				this.SetUnmanagedHandle((IntPtr)obj.ToPointer(), false);
				base.InitializeManagedFields();
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		/// <summary>
		/// Every public constructor passes true for orientToEye; no overload takes it as an
		/// argument.
		/// </summary>
		public SbSphereSectionProjector(float edgeTol) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				CommonConstructor(edgeTol, true);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public SbSphereSectionProjector([In] SbSphere sph, float edgeTol) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				CommonConstructor(sph, edgeTol, true);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public SbSphereSectionProjector([In] SbSphere sph) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				// Defaults the edge tolerance to 0.9, the same value the parameterless constructor
				// uses.
				CommonConstructor(sph, 0.9f, true);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public SbSphereSectionProjector() : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool finishedSuccessfuly = false;
			try {
				CommonConstructor(0.9f, true);
				finishedSuccessfuly = true;
			} finally {
				if (!finishedSuccessfuly)
					base.Destroy();
			}
		}
		public unsafe void SetRadialFactor()
		{
			// Sends 0 as the radial factor.
			global::Module1.ajfz((global::SbSphereSectionProjector*)this.m_HandleContainer.Handle, 0f);
		}
		public unsafe void SetRadialFactor(float rad)
		{
			global::Module1.ajfz((global::SbSphereSectionProjector*)this.m_HandleContainer.Handle, (float)rad);
		}
		public unsafe float GetRadialFactor()
		{
			float result;
			result = global::Module1.ajga((global::SbSphereSectionProjector*)this.m_HandleContainer.Handle);
			return result;
		}
		public unsafe void SetTolerance(float edgeTol)
		{
			// Writes the value that GetTolerance reads back through the native getter.
			global::Module1.ajgc((global::SbSphereSectionProjector*)this.m_HandleContainer.Handle, (float)edgeTol);
		}
		public unsafe float GetTolerance()
		{
			float result;
			result = global::Module1.ajfy((global::SbSphereSectionProjector*)this.m_HandleContainer.Handle);
			return result;
		}
		public new void Destroy()
		{
			// Suppresses finalization before the base release.
			GC.SuppressFinalize(this);
                        base.Destroy();
		}
	}
}
