/*
 * Drives native collision testing between a static scene and a moving scene, each given as a path.
 * A collider built with CreateInstance is a custom native object holding a weak GCHandle to this
 * wrapper. SetStaticScene and SetMovingScene supply the scenes and Activate supplies a transform.
 * CheckCollision and SearchNextIntersection query the native collider and report a nonzero result
 * as true.
 */
namespace CYNOVIA.Inventor.Collision
{
using CYNOVIA.Inventor.Collision;
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
	public partial class SoDualSceneCollider : SoNetBase
	{
		/// <summary>
		/// Null except after CreateCustomCollider; ExtraConstructor resets it and the wrapping
		/// constructor never sets it.
		/// </summary>
		private unsafe SoDualSceneCollider.SoCustomDualSceneCollider* m_customDualSceneCollider;

		/// <summary>
		/// Weak handle to this object; its IntPtr is what the native collider receives.
		/// </summary>
		private GCHandle m_gch;

		// the native collider that calls back CheckCollision/SearchNextIntersection; its GCHandle to this is at +128
		internal struct SoCustomDualSceneCollider
		{
		}

		private unsafe void CreateCustomCollider()
		{
			// A weak handle does not stop the garbage collector from collecting this object, so
			// the native side's reference does not keep the wrapper alive.
			this.m_gch = GCHandle.Alloc(this, GCHandleType.Weak);
			this.m_customDualSceneCollider = Module1.SoCustomDualSceneCollider_new(GCHandle.ToIntPtr(this.m_gch).ToPointer());
			// The new native object becomes this wrapper's handle, registered with true.
			base.SetUnmanagedHandle(new IntPtr(this.m_customDualSceneCollider), true);
		}

		public virtual unsafe bool CheckCollision()
		{
			return Module1.ajax((global::SoDualSceneCollider*)base.m_HandleContainer.Handle.ToPointer()) != 0;
		}

		public virtual unsafe bool SearchNextIntersection()
		{
			return Module1.SoDualSceneCollider_searchNextIntersection((global::SoDualSceneCollider*)base.m_HandleContainer.Handle.ToPointer()) != 0;
		}

		private unsafe void ExtraConstructor()
		{
			this.m_customDualSceneCollider = null;
		}

		/// <summary>
		/// Empty: this type binds no field wrappers.
		/// </summary>
		protected override void InitializeManagedFields()
		{
		}

		public unsafe void SetMinEdgeLength(double minEdgeLength)
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			Module1.ajas((global::SoDualSceneCollider*)((void*)intPtr), minEdgeLength);
		}

		public unsafe double GetMinEdgeLength()
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			return Module1.ajat((global::SoDualSceneCollider*)((void*)intPtr));
		}

		public unsafe void SetStaticScene(SoPath scene, int max_triangles_per_leaf)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(scene);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			Module1.ajaq((global::SoDualSceneCollider*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle), max_triangles_per_leaf);
		}

		/// <summary>
		/// Same as the two-argument overload with max_triangles_per_leaf 0; SetMovingScene's
		/// one-argument overload does the same.
		/// </summary>
		public unsafe void SetStaticScene(SoPath scene)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(scene);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			Module1.ajaq((global::SoDualSceneCollider*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle), 0);
		}

		public unsafe void SetMovingScene(SoPath @object, int max_triangles_per_leaf)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(@object);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			Module1.ajap((global::SoDualSceneCollider*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle), max_triangles_per_leaf);
		}

		public unsafe void SetMovingScene(SoPath @object)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(@object);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			Module1.ajap((global::SoDualSceneCollider*)((void*)intPtr), (global::SoPath*)((void*)unmanagedHandle), 0);
		}

		public unsafe void Activate(SoTransform transform)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(transform);
			IntPtr intPtr = base.m_HandleContainer.Handle;
			Module1.ajar((global::SoDualSceneCollider*)((void*)intPtr), (global::SoTransform*)((void*)unmanagedHandle));
		}

		protected internal SoDualSceneCollider(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool flag = false;
			try
			{
				this.ExtraConstructor();
				// Only CreateInstance builds the custom collider; any other command skips it, and
				// m_customDualSceneCollider stays null.
				if (c == SoNetBase.ConstructorCommand.CreateInstance)
					this.CreateCustomCollider();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ajvn();
				}
			}
		}

		protected unsafe internal SoDualSceneCollider(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// Registers the existing native collider with false; no GCHandle is allocated on
				// this path.
				IntPtr handle = new IntPtr((void*)((global::SoDualSceneCollider*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				this.ExtraConstructor();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.ajvn();
				}
			}
		}

		public void FinalizeDualSceneCollider()
		{
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
