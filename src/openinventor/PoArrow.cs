/*
 * Wraps a native arrow node built from a polyline of 2D points, with optional start and end
 * pattern types and pattern sizes, and binds managed field objects onto fields inside it. Every
 * public constructor goes through CommonConstructor. Omitted widths become 0.05, omitted heights
 * 0.03 and omitted pattern types NO_PATTERN. The internal pointer-taking constructor attaches to
 * an existing native object instead. Both paths set the handle before InitializeManagedFields,
 * because the field wrappers are computed from it.
 */
namespace CYNOVIA.MeshViz.Graph
{
using CYNOVIA.MeshViz.Graph;
using System;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Nodekits;
	public partial class PoArrow : PoGraphMaster
	{
		/// <summary>
		/// The array is pinned only for the native call, which receives its element count and its
		/// address as a float pointer. A null array throws at _point.Length, and an empty one gives
		/// a null pointer with count 0. The handle is registered with true here and with false in
		/// the wrapping constructor.
		/// </summary>
		private unsafe void CommonConstructor(SbVec2f[] _point, PoArrow.PatternTypes startType, PoArrow.PatternTypes endType, float _patternWidth, float _patternHeight)
		{
			fixed (SbVec2f* point_ptr = _point)
			{
				SetUnmanagedHandle(new System.IntPtr(global::Module1.PoArrow_New(_point.Length, (float*)point_ptr, (int)startType, (int)endType, _patternWidth, _patternHeight)), true);
			}
			InitializeManagedFields();
		}

		/// <summary>
		/// The numeric values are what the constructors pass to the native side as int, so
		/// renumbering changes behaviour; declaration order does not matter.
		/// </summary>
		public enum PatternTypes
		{
			DIRECT_TRIANGLE = 1,
			NO_PATTERN = 0,
			RECTANGLE = 3,
			INDIRECT_TRIANGLE = 2
		}

		public SoMFVec2f point;

		public SoSFEnum startPatternType;

		public SoSFEnum endPatternType;

		public SoSFFloat patternWidth;

		public SoSFFloat patternHeight;

		/// <summary>
		/// Each wrapper is bound at a fixed byte offset from the native object's address, so the
		/// handle must already be set. The base fields are bound last.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr intPtr = base.m_HandleContainer.Handle;
			IntPtr handle = new IntPtr((void*)((byte*)((void*)intPtr) + 968));
			this.point = new SoMFVec2f(handle, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr2 = base.m_HandleContainer.Handle;
			IntPtr handle2 = new IntPtr((void*)((byte*)((void*)intPtr2) + 1028));
			this.startPatternType = new SoSFEnum(handle2, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr3 = base.m_HandleContainer.Handle;
			IntPtr handle3 = new IntPtr((void*)((byte*)((void*)intPtr3) + 1080));
			this.endPatternType = new SoSFEnum(handle3, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr4 = base.m_HandleContainer.Handle;
			IntPtr handle4 = new IntPtr((void*)((byte*)((void*)intPtr4) + 1132));
			this.patternWidth = new SoSFFloat(handle4, SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr intPtr5 = base.m_HandleContainer.Handle;
			IntPtr handle5 = new IntPtr((void*)((byte*)((void*)intPtr5) + 1168));
			this.patternHeight = new SoSFFloat(handle5, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoArrow(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Attaches to the given native pointer instead of creating an object, then binds the
		/// fields.
		/// </summary>
		protected unsafe internal PoArrow(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// flag turns true only after every step succeeds, so the finally block runs akag only
			// when an exception is leaving the constructor; the exception still propagates.
			bool flag = false;
			try
			{
				IntPtr handle = new IntPtr((void*)((global::PoArrow*)((void*)obj)));
				base.SetUnmanagedHandle(handle, false);
				this.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akag();
				}
			}
		}

		public PoArrow(SbVec2f[] _point, PoArrow.PatternTypes startType, PoArrow.PatternTypes endType) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// Example: new PoArrow(pts, DIRECT_TRIANGLE, RECTANGLE) reaches the native side as
				// types 1 and 3, width 0.05 and height 0.03.
				this.CommonConstructor(_point, startType, endType, 0.05f, 0.03f);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akag();
				}
			}
		}

		public PoArrow(SbVec2f[] _point, PoArrow.PatternTypes startType, PoArrow.PatternTypes endType, float _patternWidth) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				this.CommonConstructor(_point, startType, endType, _patternWidth, 0.03f);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akag();
				}
			}
		}

		public PoArrow(SbVec2f[] _point, PoArrow.PatternTypes startType) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				// Only the start pattern is chosen; the end is passed as NO_PATTERN, value 0.
				this.CommonConstructor(_point, startType, PoArrow.PatternTypes.NO_PATTERN, 0.05f, 0.03f);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akag();
				}
			}
		}

		public PoArrow(SbVec2f[] _point) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				this.CommonConstructor(_point, PoArrow.PatternTypes.NO_PATTERN, PoArrow.PatternTypes.NO_PATTERN, 0.05f, 0.03f);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					this.akag();
				}
			}
		}

		public unsafe static SoNodekitCatalog GetClassNodekitCatalog()
		{
			object constructorMutex = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* ptr = Module1.adnv();
			// A null native catalog pointer yields null; otherwise PanObjectManager maps the
			// pointer to its managed SoNodekitCatalog.
			if (ptr == null)
			{
				return null;
			}
			IntPtr obj = new IntPtr((void*)ptr);
			return (SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj, typeof(SoNodekitCatalog));
		}

		public void FinalizeArrow()
		{
			// Suppresses this object's finalizer before running the base
			// FinalizeFailedConstruction.
			GC.SuppressFinalize(this);
			base.FinalizeFailedConstruction();
		}
	}
}
