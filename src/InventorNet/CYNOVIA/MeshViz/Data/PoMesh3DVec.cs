/*
 * Wraps a native mesh object derived from PoMesh3D, exposing its twenty settings as managed field
 * wrappers along with its class nodekit catalog. When constructed over a native pointer, the
 * object binds the handle, then InitializeManagedFields builds every wrapper from a fixed byte
 * offset into the native object before the base class initializes its own fields.
 * GetClassNodekitCatalog reaches the native catalog through Module1.aedx under the shared
 * constructor mutex.
 */
namespace CYNOVIA.MeshViz.Data {
	using System;
	using CYNOVIA.Inventor;
	using CYNOVIA.Inventor.Fields;
	using CYNOVIA.Inventor.Misc;
	using CYNOVIA.Inventor.Nodekits;
	using CYNOVIA.MeshViz.Data;

	public class PoMesh3DVec : PoMesh3D {
		/// <summary>
		/// Members without explicit values number from 0 in order, so CONSTANT_COLOR is 0 and
		/// SCALAR_MAPPING_COLOR is 2.
		/// </summary>
		public enum ArrowColoringTypes {CONSTANT_COLOR, MODULE_MAPPING_COLOR, SCALAR_MAPPING_COLOR };
		public enum ArrowHeightTypes { CONSTANT_HEIGHT, RELATIVE_HEIGHT };
		/// <summary>
		/// NO_SHAPE to SPHERE take 0 to 7, and the three INDIRECT shapes follow at 8 to 10.
		/// </summary>
		public enum ArrowShapes { NO_SHAPE = 0, POINT = 1, CHEVRON = 2, TRIANGLE = 3, RECTANGLE = 4, CONE = 5, BOX = 6, SPHERE = 7, INDIRECT_CHEVRON=8, INDIRECT_TRIANGLE=9, INDIRECT_CONE=10 };
		public enum BodyLengthTypes { CONSTANT_LENGTH, RELATIVE_LENGTH };
		public enum BodyRadiusTypes { CONSTANT_RADIUS, RELATIVE_RADIUS };
		public enum BodyShapes { NO_BODY, LINE, CYLINDER };
		/// <summary>
		/// TOO_SMALL_OR_LONG equals TOO_SMALL | TOO_LONG (1 | 2 = 3), so the values combine as bit
		/// flags.
		/// </summary>
		public enum EliminationStatusType { NONE = 0, TOO_SMALL = 1, TOO_LONG = 2, TOO_SMALL_OR_LONG = 3 };
		/// <summary>
		/// Each public field wraps a field inside the native object and is assigned in
		/// InitializeManagedFields.
		/// </summary>
		public SoSFInt32 density;
		public SoSFEnum eliminationStatus;
		public SoSFFloat minLength;
		public SoSFFloat maxLength;
		public SoSFEnum bodyShape;
		public SoSFEnum bodyLengthType;
		public SoSFFloat bodyLengthFactor;
		public SoSFEnum bodyRadiusType;
		public SoSFFloat bodyRadiusFactor;
		public SoSFEnum bodyColoringType;
		public SoSFEnum startArrowShape;
		public SoSFEnum startArrowHeightType;
		public SoSFFloat startArrowHeightFactor;
		public SoSFFloat startArrowRadiusFactor;
		public SoSFEnum startArrowColoringType;
		public SoSFEnum endArrowShape;
		public SoSFEnum endArrowHeightType;
		public SoSFFloat endArrowHeightFactor;
		public SoSFFloat endArrowRadiusFactor;
		public SoSFEnum endArrowColoringType;
		protected unsafe new void InitializeManagedFields() {
			// Offsets are bytes from the native object's start and must match its layout. Each
			// SoSFInt32 or SoSFFloat is followed 36 bytes later by the next field, and each
			// SoSFEnum by 52. For example, density sits at 1692, eliminationStatus at 1728 and
			// minLength at 1780.
			IntPtr tempPtr0 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1692 ) );
			density = new SoSFInt32(tempPtr0, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr1 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1728 ) );
			eliminationStatus = new SoSFEnum(tempPtr1, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr2 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1780 ) );
			minLength = new SoSFFloat(tempPtr2, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr3 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1816 ) );
			maxLength = new SoSFFloat(tempPtr3, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr4 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1852 ) );
			bodyShape = new SoSFEnum(tempPtr4, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr5 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1904 ) );
			bodyLengthType = new SoSFEnum(tempPtr5, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr6 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1956 ) );
			bodyLengthFactor = new SoSFFloat(tempPtr6, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr7 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 1992 ) );
			bodyRadiusType = new SoSFEnum(tempPtr7, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr8 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2044 ) );
			bodyRadiusFactor = new SoSFFloat(tempPtr8, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr9 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2080 ) );
			bodyColoringType = new SoSFEnum(tempPtr9, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr10 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2132 ) );
			startArrowShape = new SoSFEnum(tempPtr10, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr11 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2184 ) );
			startArrowHeightType = new SoSFEnum(tempPtr11, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr12 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2236 ) );
			startArrowHeightFactor = new SoSFFloat(tempPtr12, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr13 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2272 ) );
			startArrowRadiusFactor = new SoSFFloat(tempPtr13, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr14 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2308 ) );
			startArrowColoringType = new SoSFEnum(tempPtr14, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr15 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2360 ) );
			endArrowShape = new SoSFEnum(tempPtr15, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr16 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2412 ) );
			endArrowHeightType = new SoSFEnum(tempPtr16, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr17 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2464 ) );
			endArrowHeightFactor = new SoSFFloat(tempPtr17, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr18 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2500 ) );
			endArrowRadiusFactor = new SoSFFloat(tempPtr18, SoNetBase.ConstructorCommand.CreateFromInstance);

			IntPtr tempPtr19 = new IntPtr((void*)( (IntPtr) m_HandleContainer.Handle + 2536 ) );
			endArrowColoringType = new SoSFEnum(tempPtr19, SoNetBase.ConstructorCommand.CreateFromInstance);
			// Runs after this class's fields, so the derived wrappers are built before the base
			// class sets up its own.
			base.InitializeManagedFields();

		}
		/// <summary>
		/// Returns null when Module1.aedx gives a null pointer; otherwise
		/// PanObjectManager.GetManagedObjectFor supplies the managed SoNodekitCatalog for that
		/// pointer.
		/// </summary>
		public static SoNodekitCatalog GetClassNodekitCatalog() {
			lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex) {
			unsafe {
			global::SoNodekitCatalog* unmanaged = Module1.aedx();
			if (unmanaged == null)
				return null;
			IntPtr tmp = new IntPtr(unmanaged);
			return (SoNodekitCatalog) CYNOVIA.Inventor.PanObjectManager.GetManagedObjectFor(tmp, typeof(SoNodekitCatalog));
			}
			}
		}


		/// <summary>
		/// Passes the command straight to the base without building field wrappers here.
		/// </summary>
		protected internal PoMesh3DVec(SoNetBase.ConstructorCommand c) : base(c) {}
		/// <summary>
		/// Binds an existing native object without creating one: the base is told
		/// DontCreateInstance, then the pointer is stored and the field wrappers built. Any
		/// exception before the flag is set calls base.Destroy.
		/// </summary>
		protected internal unsafe PoMesh3DVec(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool constructed = false;
			try {
				SetUnmanagedHandle(new IntPtr((void*) (global::PoMesh3DVec*) obj), false);
				InitializeManagedFields();

				constructed = true;
			}
			finally {
				if (!constructed) {
					base.Destroy();
				}
			}
		}
		public new void Destroy() {
			GC.SuppressFinalize(this);
			base.Finalize();
		}
	}
}
