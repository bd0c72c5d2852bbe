/*
 * Wraps an unmanaged projection object and exposes three enum settings, projection, ellipsoid and
 * coordinate system, each with a setter and a getter. Every accessor takes the unmanaged pointer
 * from m_HandleContainer and calls a Module1 entry point, sending or receiving the setting as an
 * int that is cast to or from one of the nested enums. These instance calls take no lock. In each
 * enum, the NUM_ member equals the count of the other members; for example, NUM_ELLIPSOIDS is 41
 * for the values 0 to 40.
 */
namespace CYNOVIA.Inventor.Projection {
    using System;
    
    
    /// <summary>
    ///  Defines a PROJ.4 projection to display the terrain.
    /// </summary>
    public class SbProj4Projection : CYNOVIA.Inventor.Projection.SbProjection {

        protected void InitializeManagedFields() {
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The returned int is cast directly to Projections. A returned 27 gives MERCATOR, and an
        /// int with no matching member comes back as an unnamed enum value.
        /// </summary>
        public unsafe SbProj4Projection.Projections GetProjection() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            return (SbProj4Projection.Projections)global::Module1.ajjt((global::SbProj4Projection*)instancethisPanCPP.ToPointer());
        }

        protected internal SbProj4Projection(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }

        protected internal unsafe SbProj4Projection(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
                base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
            // Attaches an existing unmanaged projection at obj. If a step throws, the flag stays
            // false and base.Delete runs in the finally block.
            bool __wasThisPanCreated = false;
            try {
                System.IntPtr tmpInstance;
                global::SbProj4Projection* tmpClassInstance;
                tmpClassInstance = ((global::SbProj4Projection*)(obj.ToInt64()));
                tmpInstance = new System.IntPtr(tmpClassInstance);
                this.SetUnmanagedHandle(tmpInstance, false);
                this.InitializeManagedFields();
                __wasThisPanCreated = true;
            }
            finally {
                if ((__wasThisPanCreated == false)) {
                    base.Delete();
                }
            }
        }

        /// <summary>
        /// The ellipsoid goes out as its int value; for example, WGS84 is sent as 40 and SPHERE as
        /// 0.
        /// </summary>
        public unsafe void SetEllipsoid(SbProj4Projection.PredefinedEllipsoids ellipsoid) {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            global::Module1.ajjn((global::SbProj4Projection*)instancethisPanCPP.ToPointer(), (int)ellipsoid);
        }

        /// <summary>
        /// The int from Module1 is cast to CoordinateSystems, so 0 gives GEOCENTRIC and 1 gives
        /// GEODETIC.
        /// </summary>
        public unsafe SbProj4Projection.CoordinateSystems GetCoordinateSystem() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            return (SbProj4Projection.CoordinateSystems)global::Module1.ajjr((global::SbProj4Projection*)instancethisPanCPP.ToPointer());
        }

        /// <summary>
        /// The projection goes out as its int value. MERCATOR, for example, is sent as 27, and
        /// GetProjection maps a returned 27 back to MERCATOR.
        /// </summary>
        public unsafe void SetProjection(SbProj4Projection.Projections proj) {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            global::Module1.ajjs((global::SbProj4Projection*)instancethisPanCPP.ToPointer(), (int)proj);
        }

        public unsafe SbProj4Projection.PredefinedEllipsoids GetEllipsoid() {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            return (SbProj4Projection.PredefinedEllipsoids)global::Module1.ajjo((global::SbProj4Projection*)instancethisPanCPP.ToPointer());
        }

        /// <summary>
        /// GEOCENTRIC is sent as 0 and GEODETIC as 1; GetCoordinateSystem reverses this mapping.
        /// </summary>
        public unsafe void SetCoordinateSystem(SbProj4Projection.CoordinateSystems coordinateSystem) {
            System.IntPtr instancethisPanCPP = this.m_HandleContainer.Handle;
            global::Module1.ajjq((global::SbProj4Projection*)instancethisPanCPP.ToPointer(), (int)coordinateSystem);
        }

        /// <summary>
        /// NUM_COORDINATE_SYSTEMS is 2, the count of the two named systems numbered 0 and 1.
        /// </summary>
        public enum CoordinateSystems {
            NUM_COORDINATE_SYSTEMS = 2,
            GEODETIC = 1,
            GEOCENTRIC = 0,
        }

        /// <summary>
        /// Predefined ellipsoids
        /// </summary>
        public enum PredefinedEllipsoids {
            /// <summary>
            /// SPHERE is 0 and the named ellipsoids take 1 to 40, listed here from highest to
            /// lowest. NUM_ELLIPSOIDS, 41, is one past the last of them.
            /// </summary>
            SPHERE = 0,
            NUM_ELLIPSOIDS = 41,
            WGS84 = 40,
            WGS72 = 39,
            WGS66 = 38,
            WGS60 = 37,
            WALBECK = 36,
            SGS85 = 35,
            SE_ASIA = 34,
            PLESSIS = 33,
            NWL9D = 32,
            NEW_INTL = 31,
            MPRTS = 30,
            MERIT = 29,
            LERCH = 28,
            KRASS = 27,
            KAULA = 26,
            INTL = 25,
            IAU76 = 24,
            HOUGH = 23,
            HELMERT = 22,
            GRS80 = 21,
            GRS67 = 20,
            FSCHR68 = 19,
            FSCHR60M = 18,
            FSCHR60 = 17,
            EVRST69 = 16,
            EVRST56 = 15,
            EVRST48 = 14,
            EVRST30 = 13,
            ENGELIS = 12,
            DELMBR = 11,
            CPM = 10,
            CLRK80 = 9,
            CLRK66 = 8,
            BESS_NAM = 7,
            BESSEL = 6,
            AUST_SA = 5,
            APL = 4,
            ANDRAE = 3,
            AIRYM = 2,
            AIRY = 1,
        }

        /// <summary>
        /// This enumeration gives the possible values for the projection field.
        /// </summary>
        public enum Projections {
            /// <summary>
            /// Members are listed from high to low. NUM_PROJ4_PROJECTIONS, 60, equals the count of
            /// the values 0 to 59, so a loop from 0 up to it visits each projection once.
            /// </summary>
            NUM_PROJ4_PROJECTIONS = 60,
            WINKEL_TRIPEL = 59,
            WINKEL_I = 58,
            WERENSKIOLD_I = 57,
            WAGNER_VI = 56,
            WAGNER_V = 55,
            WAGNER_IV = 54,
            WAGNER_III = 53,
            WAGNER_II = 52,
            WAGNER_I = 51,
            VAN_DER_GRINTEN_I = 50,
            UNIVERSAL_TRANSVERSE_MERCATOR = 49,
            UNIVERSAL_POLAR_STEREOGRAPHIC = 48,
            TRANSVERSE_MERCATOR = 47,
            TRANSVERSE_CYLINDRICAL_EQUAL_AREA = 46,
            OBLIQUE_STEREOGRAPHIC_ALTERNATIVE = 45,
            SWISS_OBL_MERCATOR = 44,
            SINUSOIDAL = 43,
            ROBINSON = 42,
            PUTNINS_P6_2 = 41,
            PUTNINS_P6 = 40,
            PUTNINS_P5_2 = 39,
            PUTNINS_P5 = 38,
            PUTNINS_P4_2 = 37,
            PUTNINS_P3_2 = 36,
            PUTNINS_P2 = 35,
            PUTNINS_P1 = 34,
            POLYCONIC = 33,
            OBLIQUE_CYLINDRICAL_EQUAL_AREA = 32,
            NELL_HAMMER = 31,
            NELL = 30,
            MOLLWEIDE = 29,
            MILLER_CYLINDRICAL = 28,
            MERCATOR = 27,
            MCBRYDE_THOMAS_FLAT_POLAR_SINUSOIDAL = 26,
            MCBRYDE_THOMAS_FLAT_POLAR_QUARTIC = 25,
            MCBRYDE_THOMAS_FLAT_POLAR_PARABOLIC = 24,
            MCBRYDE_THOMAS_FLAT_POLE_SINE = 23,
            LOXIMUTHAL = 22,
            LAMBERT_EQUAL_AREA_CONIC = 21,
            LONG_LAT = 20,
            LAT_LONG = 19,
            LAMBERT_AZIMUTHAL_EQUAL_AREA = 18,
            KROVAK = 17,
            KAVRAISKY_VII = 16,
            HATANO_ASYMMETRICAL_EQUAL_AREA = 15,
            GEOCENTRIC_PROJ = 14,
            GALL = 13,
            FOUCAUT_SINUSOIDAL = 12,
            FAHEY = 11,
            EQUIDISTANT_CYLINDRICAL = 10,
            ECKERT_VI = 9,
            ECKERT_V = 8,
            ECKERT_IV = 7,
            ECKERT_III = 6,
            ECKERT_II = 5,
            ECKERT_I = 4,
            CRASTER_PARABOLIC = 3,
            COLLIGNON = 2,
            EQUAL_AREA_CYLINDRICAL = 1,
            CASSINI = 0,
        }

        #region Destructor


        public void Delete()
        {
            // GC.SuppressFinalize comes before base.Delete so the finalizer will not run for this
            // already deleted wrapper.
            System.GC.SuppressFinalize(this);
            base.Delete();
        }
        #endregion
    }
}
