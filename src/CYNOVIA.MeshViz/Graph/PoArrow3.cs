/*
 * Wraps a native arrow drawn through a list of 3D points, with optional patterns at its start and
 * end. The public constructors create a new native arrow through CommonConstructor, filling in
 * defaults of NO_PATTERN, width 0.05 and height 0.03 for any omitted argument. The pointer-taking
 * constructor instead adopts an existing native object. Both paths then bind the five field
 * wrappers at fixed byte offsets.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodekits;

	public partial class PoArrow3 : PoGraphMaster
	{
		/// <summary>
		/// Creates the native arrow from the point array and registers it with the true flag,
		/// whereas the adopting constructor passes false. It then binds the field wrappers.
		/// </summary>
		private unsafe void CommonConstructor(CYNOVIA.Inventor.SbVec3f[] _point, PatternTypes startType, PatternTypes endType, float _patternWidth, float _patternHeight)
		{
			// The array stays pinned only during the native creation call, and its memory is
			// passed as a flat float buffer. An empty array gives a null pointer with a length of
			// 0. A null array makes _point.Length throw a NullReferenceException.
			fixed (CYNOVIA.Inventor.SbVec3f* point_ptr = _point)
			{
				SetUnmanagedHandle(new System.IntPtr(global::Module1.PoArrow3_New(_point.Length, (float*)point_ptr, (int)startType, (int)endType, _patternWidth, _patternHeight)), true);
			}
			InitializeManagedFields();
		}

		/// <summary>
		/// These values are cast to int and passed as-is to the native constructor.
		/// </summary>
		public enum PatternTypes
		{
			DIRECT_TRIANGLE = 1,
			NO_PATTERN = 0,
			RECTANGLE = 3,
			INDIRECT_TRIANGLE = 2
		}

		public SoMFVec3f point;

		public SoSFEnum startPatternType;

		public SoSFEnum endPatternType;

		public SoSFFloat patternWidth;

		public SoSFFloat patternHeight;

		protected new void InitializeManagedFields()
		{
			unsafe
			{
				point = new SoMFVec3f(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 968)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				startPatternType = new SoSFEnum(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 1028)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				endPatternType = new SoSFEnum(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 1080)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				patternWidth = new SoSFFloat(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 1132)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				patternHeight = new SoSFFloat(new IntPtr((void*)((byte*)m_HandleContainer.Handle.ToPointer() + 1168)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}
		}

		protected internal PoArrow3(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native pointer rather than creating one. KeepManagedReferences runs
		/// only if setup throws.
		/// </summary>
		protected internal unsafe PoArrow3(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				SetUnmanagedHandle(new IntPtr(obj.ToPointer()), false);
				InitializeManagedFields();
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}

		/// <summary>
		/// Uses the default sizes of width 0.05 and height 0.03.
		/// </summary>
		public PoArrow3(CYNOVIA.Inventor.SbVec3f[] _point, PatternTypes startType, PatternTypes endType)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				CommonConstructor(_point, startType, endType, 0.05f, 0.03f);
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}

		public PoArrow3(CYNOVIA.Inventor.SbVec3f[] _point, PatternTypes startType, PatternTypes endType, float _patternWidth)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				CommonConstructor(_point, startType, endType, _patternWidth, 0.03f);
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}

		/// <summary>
		/// The end pattern defaults to NO_PATTERN. For example, new PoArrow3(pts, DIRECT_TRIANGLE)
		/// creates (1, 0, 0.05, 0.03).
		/// </summary>
		public PoArrow3(CYNOVIA.Inventor.SbVec3f[] _point, PatternTypes startType)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				CommonConstructor(_point, startType, PatternTypes.NO_PATTERN, 0.05f, 0.03f);
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}

		/// <summary>
		/// Both ends use NO_PATTERN with the default sizes. If CommonConstructor throws,
		/// KeepManagedReferences runs.
		/// </summary>
		public PoArrow3(CYNOVIA.Inventor.SbVec3f[] _point)
			: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool hasCalledCtor = false;
			try
			{
				CommonConstructor(_point, PatternTypes.NO_PATTERN, PatternTypes.NO_PATTERN, 0.05f, 0.03f);
				hasCalledCtor = true;
			}
			finally
			{
				if (!hasCalledCtor)
				{
					KeepManagedReferences();
				}
			}
		}

		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				global::SoNodekitCatalog* val = Module1.PoArrow3_getClassNodekitCatalog();
				if (val == null)
				{
					return null;
				}
				return (SoNodekitCatalog)CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor((IntPtr)((void*)val), typeof(SoNodekitCatalog));
			}
		}
	}
}
