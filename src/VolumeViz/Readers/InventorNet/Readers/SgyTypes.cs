/*
 * Mirrors a SEG-Y binary file header as a fixed-layout struct that can be copied to or from raw
 * memory byte for byte. Each named field gets a plain property with no conversion, while the two
 * fixed filler buffers keep the total size and have no accessors.
 */
namespace CYNOVIA.VolumeViz.Readers {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Sequential layout keeps declaration order. Three ints (12 bytes), 24 shorts (48), 120 shorts
    /// (240), three more (6) and 47 shorts (94) make exactly 400 bytes with no padding, so adding,
    /// removing or reordering a field shifts every later offset.
    /// </summary>
    [UnsafeValueType, StructLayout(LayoutKind.Sequential)]
    public unsafe struct SoVRSegyFileHeader {
        private int jobid;
        private int lino;
        private int reno;
        private short ntrpr;
        private short nart;
        private ushort hdt;
        private ushort dto;
        private ushort hns;
        private ushort nso;
        private short format;
        private short fold;
        private short tsort;
        private short vscode;
        private short hsfs;
        private short hsfe;
        private short hslen;
        private short hstyp;
        private short schn;
        private short hstas;
        private short hstae;
        private short htatyp;
        private short hcorr;
        private short bgrcv;
        private short rcvm;
        private short mfeet;
        private short polyt;
        private short vpol;
        /// <summary>
        /// Filler from byte 60 to byte 300; it only holds the next three fields at their positions.
        /// </summary>
        private fixed short hunass1[120];
        private ushort formatRevisionNumber;
        private short fixedLengthTraceFlag;
        private short numTextHeaderExt;
        /// <summary>
        /// Trailing filler from byte 306 to the end at byte 400.
        /// </summary>
        private fixed short hunass2[47];
        /// <summary>
        /// Each property reads or writes its field exactly as it sits in memory. The properties are
        /// listed in a different order from the fields, and only the field declarations above
        /// decide the layout.
        /// </summary>
        public short Hcorr { get { return hcorr; } set { hcorr = value; } }
        public short Htatyp { get { return htatyp; } set { htatyp = value; } }
        public short Rcvm { get { return rcvm; } set { rcvm = value; } }
        public short Bgrcv { get { return bgrcv; } set { bgrcv = value; } }
        public short Schn { get { return schn; } set { schn = value; } }
        public short Hstyp { get { return hstyp; } set { hstyp = value; } }
        public short Hstae { get { return hstae; } set { hstae = value; } }
        public short Hstas { get { return hstas; } set { hstas = value; } }
        public short FixedLengthTraceFlag { get { return fixedLengthTraceFlag; } set { fixedLengthTraceFlag = value; } }
        public ushort FormatRevisionNumber { get { return formatRevisionNumber; } set { formatRevisionNumber = value; } }
        public short NumTextHeaderExt { get { return numTextHeaderExt; } set { numTextHeaderExt = value; } }
        public short Polyt { get { return polyt; } set { polyt = value; } }
        public short Mfeet { get { return mfeet; } set { mfeet = value; } }
        public short Vpol { get { return vpol; } set { vpol = value; } }
        public ushort Hdt { get { return hdt; } set { hdt = value; } }
        public short Nart { get { return nart; } set { nart = value; } }
        public ushort Hns { get { return hns; } set { hns = value; } }
        public ushort Dto { get { return dto; } set { dto = value; } }
        public int Lino { get { return lino; } set { lino = value; } }
        public int Jobid { get { return jobid; } set { jobid = value; } }
        public short Ntrpr { get { return ntrpr; } set { ntrpr = value; } }
        public int Reno { get { return reno; } set { reno = value; } }
        public short Hsfs { get { return hsfs; } set { hsfs = value; } }
        public short Vscode { get { return vscode; } set { vscode = value; } }
        public short Hslen { get { return hslen; } set { hslen = value; } }
        public short Hsfe { get { return hsfe; } set { hsfe = value; } }
        public short Format { get { return format; } set { format = value; } }
        public ushort Nso { get { return nso; } set { nso = value; } }
        public short Tsort { get { return tsort; } set { tsort = value; } }
        public short Fold { get { return fold; } set { fold = value; } }
    }
}
