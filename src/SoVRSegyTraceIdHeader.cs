/*
 * Stores one fixed record of signed 32-bit ints, signed 16-bit shorts, two unsigned 16-bit values
 * and a trailing byte, and exposes each value except the byte through a property. The getters
 * return the backing field and the setters store the given value, with no checks, scaling or
 * conversion. Because C# structs use sequential layout by default, the declaration order fixes
 * each field's byte offset, so reordering or retyping a field moves every later one. With natural
 * alignment the fields run from offset 0 to 216 and the struct occupies 220 bytes. A new or
 * default instance holds zero in every field.
 */
namespace CYNOVIA.VolumeViz.Readers
{
#pragma warning disable 0108 // hides inherited member.
#pragma warning disable 0114 // hides inherited member.
#pragma warning disable 0169 // is never used.
    /// <summary>
    /// The attribute marks this struct as an unsafe value type for the runtime; it adds no member
    /// and changes no field or offset.
    /// </summary>
    [System.Runtime.CompilerServices.UnsafeValueType]
    public struct SoVRSegyTraceIdHeader
    {
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int tracl;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int tracr;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int fldr;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int tracf;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int ep;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int cdp;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int cdpt;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short trid;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short nvs;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short nhs;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short duse;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int @offset;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int gelev;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int selev;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int sdepth;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int gdel;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int sdel;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int swdep;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int gwdep;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short scalel;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short scalco;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int sx;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int sy;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int gx;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int gy;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short counit;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short wevel;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short swevel;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short sut;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short gut;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short sstat;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short gstat;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short tstat;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short laga;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short lagb;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short delrt;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short muts;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short mute;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private System.UInt16 ns;
        
        /// <summary>
        /// (default is 0)
        /// </summary>
        private System.UInt16 dt;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short gain;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short igc;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short igi;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short corr;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short sfs;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short sfe;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short slen;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short styp;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short stas;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short stae;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short tatyp;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short afilf;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short afils;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short nofilf;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short nofils;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short lcf;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short hcf;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short lcs;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short hcs;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short year;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short day;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short hour;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short minute;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short sec;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short timbas;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short trwf;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short grnors;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short grnofr;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short grnlof;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short gaps;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short otrav;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int cdpX;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int cdpY;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int inlineNumber;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int crosslineNumber;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int shotPointNumber;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short shotPointScale;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short tvmu;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private int transductionConstantM;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short transductionConstantP;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short transductionUnits;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short dtid;
        /// <summary>
        /// (default is 0)
        /// </summary>
        private short tscale;
        /// <summary>
        /// This byte sits at offset 216, the last field; padding to the 4-byte alignment of the int
        /// fields brings the struct to 220 bytes. It has no property, so it keeps whatever value
        /// the struct was created or copied with.
        /// </summary>
        private System.Byte unass;
        
        /// <summary>
        /// Reads and writes lcf at offset 148. Since the struct is a value type, setting this on a
        /// copy, such as a local taken from an array element or a readonly field, changes only that
        /// copy.
        /// </summary>
        public short Lcf
        {
            get
            {
                return lcf;
            }
            set
            {
                this.lcf = value;
            }
        }

        /// <summary>
        /// Reads and writes hcf at offset 150; a short holds -32768 to 32767, so an int such as
        /// 40000 must be cast and wraps to -25536.
        /// </summary>
        public short Hcf
        {
            get
            {
                return hcf;
            }
            set
            {
                this.hcf = value;
            }
        }

        /// <summary>
        /// Reads and writes afils at offset 142, directly after afilf.
        /// </summary>
        public short Afils
        {
            get
            {
                return afils;
            }
            set
            {
                this.afils = value;
            }
        }

        /// <summary>
        /// Reads and writes nofilf at offset 144; the value is stored as given, including
        /// negatives.
        /// </summary>
        public short Nofilf
        {
            get
            {
                return nofilf;
            }
            set
            {
                this.nofilf = value;
            }
        }

        /// <summary>
        /// Reads and writes nofils at offset 146, just before lcf at 148.
        /// </summary>
        public short Nofils
        {
            get
            {
                return nofils;
            }
            set
            {
                this.nofils = value;
            }
        }

        /// <summary>
        /// Reads and writes lcs at offset 152, between hcf at 150 and hcs at 154.
        /// </summary>
        public short Lcs
        {
            get
            {
                return lcs;
            }
            set
            {
                this.lcs = value;
            }
        }

        /// <summary>
        /// Reads and writes day at offset 158; nothing limits it to any range narrower than a
        /// short.
        /// </summary>
        public short Day
        {
            get
            {
                return day;
            }
            set
            {
                this.day = value;
            }
        }

        /// <summary>
        /// Reads and writes hour at offset 160; any short, such as -1 or 99, is stored unchanged.
        /// </summary>
        public short Hour
        {
            get
            {
                return hour;
            }
            set
            {
                this.hour = value;
            }
        }

        /// <summary>
        /// Reads and writes minute at offset 162, right after hour.
        /// </summary>
        public short Minute
        {
            get
            {
                return minute;
            }
            set
            {
                this.minute = value;
            }
        }

        /// <summary>
        /// Reads and writes hcs at offset 154.
        /// </summary>
        public short Hcs
        {
            get
            {
                return hcs;
            }
            set
            {
                this.hcs = value;
            }
        }

        /// <summary>
        /// Reads and writes year at offset 156; a value above 32767 cannot be held and must wrap
        /// when cast to short.
        /// </summary>
        public short Year
        {
            get
            {
                return year;
            }
            set
            {
                this.year = value;
            }
        }

        /// <summary>
        /// Reads and writes sfs at offset 126, the first short after corr.
        /// </summary>
        public short Sfs
        {
            get
            {
                return sfs;
            }
            set
            {
                this.sfs = value;
            }
        }

        /// <summary>
        /// Reads and writes sfe at offset 128.
        /// </summary>
        public short Sfe
        {
            get
            {
                return sfe;
            }
            set
            {
                this.sfe = value;
            }
        }

        /// <summary>
        /// Reads and writes slen at offset 130.
        /// </summary>
        public short Slen
        {
            get
            {
                return slen;
            }
            set
            {
                this.slen = value;
            }
        }

        /// <summary>
        /// Reads and writes igi at offset 122, between igc and corr.
        /// </summary>
        public short Igi
        {
            get
            {
                return igi;
            }
            set
            {
                this.igi = value;
            }
        }

        /// <summary>
        /// Reads and writes corr at offset 124.
        /// </summary>
        public short Corr
        {
            get
            {
                return corr;
            }
            set
            {
                this.corr = value;
            }
        }

        /// <summary>
        /// Reads and writes tatyp at offset 138, after stae at 136.
        /// </summary>
        public short Tatyp
        {
            get
            {
                return tatyp;
            }
            set
            {
                this.tatyp = value;
            }
        }

        /// <summary>
        /// Reads and writes afilf at offset 140.
        /// </summary>
        public short Afilf
        {
            get
            {
                return afilf;
            }
            set
            {
                this.afilf = value;
            }
        }

        /// <summary>
        /// Reads and writes styp at offset 132.
        /// </summary>
        public short Styp
        {
            get
            {
                return styp;
            }
            set
            {
                this.styp = value;
            }
        }

        /// <summary>
        /// Reads and writes stas at offset 134.
        /// </summary>
        public short Stas
        {
            get
            {
                return stas;
            }
            set
            {
                this.stas = value;
            }
        }

        /// <summary>
        /// Reads and writes stae at offset 136.
        /// </summary>
        public short Stae
        {
            get
            {
                return stae;
            }
            set
            {
                this.stae = value;
            }
        }

        /// <summary>
        /// Reads and writes shotPointScale at offset 200, the first short after the run of ints
        /// that ends with shotPointNumber at 196.
        /// </summary>
        public short ShotPointScale
        {
            get
            {
                return shotPointScale;
            }
            set
            {
                this.shotPointScale = value;
            }
        }

        /// <summary>
        /// Reads and writes tvmu at offset 202; it ends at 204, which is 4-aligned, so
        /// transductionConstantM needs no padding.
        /// </summary>
        public short Tvmu
        {
            get
            {
                return tvmu;
            }
            set
            {
                this.tvmu = value;
            }
        }

        /// <summary>
        /// Reads and writes inlineNumber, a 32-bit int at offset 188.
        /// </summary>
        public int InlineNumber
        {
            get
            {
                return inlineNumber;
            }
            set
            {
                this.inlineNumber = value;
            }
        }

        /// <summary>
        /// Reads and writes crosslineNumber, a 32-bit int at offset 192.
        /// </summary>
        public int CrosslineNumber
        {
            get
            {
                return crosslineNumber;
            }
            set
            {
                this.crosslineNumber = value;
            }
        }

        /// <summary>
        /// Reads and writes shotPointNumber, a 32-bit int at offset 196.
        /// </summary>
        public int ShotPointNumber
        {
            get
            {
                return shotPointNumber;
            }
            set
            {
                this.shotPointNumber = value;
            }
        }

        /// <summary>
        /// Reads and writes transductionConstantM, an int at offset 204, placed between the shorts
        /// tvmu and transductionConstantP.
        /// </summary>
        public int TransductionConstantM
        {
            get
            {
                return transductionConstantM;
            }
            set
            {
                this.transductionConstantM = value;
            }
        }

        /// <summary>
        /// Reads and writes dtid at offset 212.
        /// </summary>
        public short Dtid
        {
            get
            {
                return dtid;
            }
            set
            {
                this.dtid = value;
            }
        }

        /// <summary>
        /// Reads and writes tscale at offset 214, the last short before the trailing byte at 216.
        /// </summary>
        public short Tscale
        {
            get
            {
                return tscale;
            }
            set
            {
                this.tscale = value;
            }
        }

        /// <summary>
        /// Reads and writes transductionConstantP, a short at offset 208.
        /// </summary>
        public short TransductionConstantP
        {
            get
            {
                return transductionConstantP;
            }
            set
            {
                this.transductionConstantP = value;
            }
        }

        /// <summary>
        /// Reads and writes transductionUnits at offset 210.
        /// </summary>
        public short TransductionUnits
        {
            get
            {
                return transductionUnits;
            }
            set
            {
                this.transductionUnits = value;
            }
        }

        /// <summary>
        /// Reads and writes trwf at offset 168.
        /// </summary>
        public short Trwf
        {
            get
            {
                return trwf;
            }
            set
            {
                this.trwf = value;
            }
        }

        /// <summary>
        /// Reads and writes grnors at offset 170.
        /// </summary>
        public short Grnors
        {
            get
            {
                return grnors;
            }
            set
            {
                this.grnors = value;
            }
        }

        /// <summary>
        /// Reads and writes grnofr at offset 172.
        /// </summary>
        public short Grnofr
        {
            get
            {
                return grnofr;
            }
            set
            {
                this.grnofr = value;
            }
        }

        /// <summary>
        /// Reads and writes sec at offset 164.
        /// </summary>
        public short Sec
        {
            get
            {
                return sec;
            }
            set
            {
                this.sec = value;
            }
        }

        /// <summary>
        /// Reads and writes timbas at offset 166.
        /// </summary>
        public short Timbas
        {
            get
            {
                return timbas;
            }
            set
            {
                this.timbas = value;
            }
        }

        /// <summary>
        /// Reads and writes cdpX, an int at offset 180; otrav ends at 180, which is already
        /// 4-aligned, so no padding comes before it.
        /// </summary>
        public int CdpX
        {
            get
            {
                return cdpX;
            }
            set
            {
                this.cdpX = value;
            }
        }

        /// <summary>
        /// Reads and writes cdpY, an int at offset 184.
        /// </summary>
        public int CdpY
        {
            get
            {
                return cdpY;
            }
            set
            {
                this.cdpY = value;
            }
        }

        /// <summary>
        /// Reads and writes grnlof at offset 174.
        /// </summary>
        public short Grnlof
        {
            get
            {
                return grnlof;
            }
            set
            {
                this.grnlof = value;
            }
        }

        /// <summary>
        /// Reads and writes gaps at offset 176.
        /// </summary>
        public short Gaps
        {
            get
            {
                return gaps;
            }
            set
            {
                this.gaps = value;
            }
        }

        /// <summary>
        /// Reads and writes otrav at offset 178, the last short before cdpX.
        /// </summary>
        public short Otrav
        {
            get
            {
                return otrav;
            }
            set
            {
                this.otrav = value;
            }
        }

        /// <summary>
        /// Reads and writes selev, an int at offset 44.
        /// </summary>
        public int Selev
        {
            get
            {
                return selev;
            }
            set
            {
                this.selev = value;
            }
        }

        /// <summary>
        /// Reads and writes sdepth, an int at offset 48.
        /// </summary>
        public int Sdepth
        {
            get
            {
                return sdepth;
            }
            set
            {
                this.sdepth = value;
            }
        }

        /// <summary>
        /// Reads and writes duse, the short at offset 34; after it the int at 36 starts on a 4-byte
        /// boundary.
        /// </summary>
        public short Duse
        {
            get
            {
                return duse;
            }
            set
            {
                this.duse = value;
            }
        }

        public int Offset
        {
            get
            {
                return @offset;
            }
            set
            {
                // this.offset refers to the field declared as @offset, so the setter and getter
                // share one storage location.
                this.offset = value;
            }
        }

        /// <summary>
        /// Reads and writes gelev, an int at offset 40.
        /// </summary>
        public int Gelev
        {
            get
            {
                return gelev;
            }
            set
            {
                this.gelev = value;
            }
        }

        /// <summary>
        /// Reads and writes gdel, an int at offset 52.
        /// </summary>
        public int Gdel
        {
            get
            {
                return gdel;
            }
            set
            {
                this.gdel = value;
            }
        }

        /// <summary>
        /// Reads and writes gwdep, an int at offset 64, the last int before scalel.
        /// </summary>
        public int Gwdep
        {
            get
            {
                return gwdep;
            }
            set
            {
                this.gwdep = value;
            }
        }

        /// <summary>
        /// Reads and writes scalel, a short at offset 68.
        /// </summary>
        public short Scalel
        {
            get
            {
                return scalel;
            }
            set
            {
                this.scalel = value;
            }
        }

        /// <summary>
        /// Reads and writes scalco, a short at offset 70; the pair scalel and scalco fills 4 bytes,
        /// so sx at 72 stays aligned.
        /// </summary>
        public short Scalco
        {
            get
            {
                return scalco;
            }
            set
            {
                this.scalco = value;
            }
        }

        /// <summary>
        /// Reads and writes sdel, an int at offset 56.
        /// </summary>
        public int Sdel
        {
            get
            {
                return sdel;
            }
            set
            {
                this.sdel = value;
            }
        }

        /// <summary>
        /// Reads and writes swdep, an int at offset 60.
        /// </summary>
        public int Swdep
        {
            get
            {
                return swdep;
            }
            set
            {
                this.swdep = value;
            }
        }

        /// <summary>
        /// Reads and writes fldr, an int at offset 8.
        /// </summary>
        public int Fldr
        {
            get
            {
                return fldr;
            }
            set
            {
                this.fldr = value;
            }
        }

        /// <summary>
        /// Reads and writes tracf, an int at offset 12.
        /// </summary>
        public int Tracf
        {
            get
            {
                return tracf;
            }
            set
            {
                this.tracf = value;
            }
        }

        /// <summary>
        /// Reads and writes ep, an int at offset 16.
        /// </summary>
        public int Ep
        {
            get
            {
                return ep;
            }
            set
            {
                this.ep = value;
            }
        }

        /// <summary>
        /// Reads and writes tracl, the first field, at offset 0; a signed int from -2147483648 to
        /// 2147483647.
        /// </summary>
        public int Tracl
        {
            get
            {
                return tracl;
            }
            set
            {
                this.tracl = value;
            }
        }

        /// <summary>
        /// Reads and writes tracr, an int at offset 4.
        /// </summary>
        public int Tracr
        {
            get
            {
                return tracr;
            }
            set
            {
                this.tracr = value;
            }
        }

        /// <summary>
        /// Reads and writes nvs, a short at offset 30.
        /// </summary>
        public short Nvs
        {
            get
            {
                return nvs;
            }
            set
            {
                this.nvs = value;
            }
        }

        /// <summary>
        /// Reads and writes nhs, a short at offset 32.
        /// </summary>
        public short Nhs
        {
            get
            {
                return nhs;
            }
            set
            {
                this.nhs = value;
            }
        }

        /// <summary>
        /// Reads and writes cdp, an int at offset 20.
        /// </summary>
        public int Cdp
        {
            get
            {
                return cdp;
            }
            set
            {
                this.cdp = value;
            }
        }

        /// <summary>
        /// Reads and writes cdpt, an int at offset 24, the last of the first seven ints.
        /// </summary>
        public int Cdpt
        {
            get
            {
                return cdpt;
            }
            set
            {
                this.cdpt = value;
            }
        }

        /// <summary>
        /// Reads and writes trid, the first short, at offset 28.
        /// </summary>
        public short Trid
        {
            get
            {
                return trid;
            }
            set
            {
                this.trid = value;
            }
        }

        /// <summary>
        /// Reads and writes lagb at offset 106.
        /// </summary>
        public short Lagb
        {
            get
            {
                return lagb;
            }
            set
            {
                this.lagb = value;
            }
        }

        /// <summary>
        /// Reads and writes delrt at offset 108.
        /// </summary>
        public short Delrt
        {
            get
            {
                return delrt;
            }
            set
            {
                this.delrt = value;
            }
        }

        /// <summary>
        /// Reads and writes gstat at offset 100.
        /// </summary>
        public short Gstat
        {
            get
            {
                return gstat;
            }
            set
            {
                this.gstat = value;
            }
        }

        /// <summary>
        /// Reads and writes tstat at offset 102.
        /// </summary>
        public short Tstat
        {
            get
            {
                return tstat;
            }
            set
            {
                this.tstat = value;
            }
        }

        /// <summary>
        /// Reads and writes laga at offset 104.
        /// </summary>
        public short Laga
        {
            get
            {
                return laga;
            }
            set
            {
                this.laga = value;
            }
        }

        /// <summary>
        /// Reads and writes muts at offset 110.
        /// </summary>
        public short Muts
        {
            get
            {
                return muts;
            }
            set
            {
                this.muts = value;
            }
        }

        /// <summary>
        /// Unlike most shorts here, dt is unsigned at offset 116, so it holds 0 to 65535; a value
        /// such as 40000 fits without wrapping, while a negative int cast to it wraps, -1 becoming
        /// 65535.
        /// </summary>
        public System.UInt16 Dt
        {
            get
            {
                return dt;
            }
            set
            {
                this.dt = value;
            }
        }

        /// <summary>
        /// Reads and writes gain, a signed short at offset 118, directly after the unsigned dt.
        /// </summary>
        public short Gain
        {
            get
            {
                return gain;
            }
            set
            {
                this.gain = value;
            }
        }

        /// <summary>
        /// Reads and writes igc at offset 120.
        /// </summary>
        public short Igc
        {
            get
            {
                return igc;
            }
            set
            {
                this.igc = value;
            }
        }

        /// <summary>
        /// Reads and writes mute at offset 112.
        /// </summary>
        public short Mute
        {
            get
            {
                return mute;
            }
            set
            {
                this.mute = value;
            }
        }

        /// <summary>
        /// ns is the other unsigned 16-bit field, at offset 114, holding 0 to 65535; code that
        /// reads it into a short instead of an int would see 32768 and above as negative.
        /// </summary>
        public System.UInt16 Ns
        {
            get
            {
                return ns;
            }
            set
            {
                this.ns = value;
            }
        }

        /// <summary>
        /// Reads and writes gx, an int at offset 80.
        /// </summary>
        public int Gx
        {
            get
            {
                return gx;
            }
            set
            {
                this.gx = value;
            }
        }

        /// <summary>
        /// Reads and writes gy, an int at offset 84, the last int before the long run of shorts
        /// starting at counit.
        /// </summary>
        public int Gy
        {
            get
            {
                return gy;
            }
            set
            {
                this.gy = value;
            }
        }

        /// <summary>
        /// Reads and writes counit, a short at offset 88.
        /// </summary>
        public short Counit
        {
            get
            {
                return counit;
            }
            set
            {
                this.counit = value;
            }
        }

        /// <summary>
        /// Reads and writes sx, an int at offset 72.
        /// </summary>
        public int Sx
        {
            get
            {
                return sx;
            }
            set
            {
                this.sx = value;
            }
        }

        /// <summary>
        /// Reads and writes sy, an int at offset 76.
        /// </summary>
        public int Sy
        {
            get
            {
                return sy;
            }
            set
            {
                this.sy = value;
            }
        }

        /// <summary>
        /// Reads and writes gut at offset 96.
        /// </summary>
        public short Gut
        {
            get
            {
                return gut;
            }
            set
            {
                this.gut = value;
            }
        }

        /// <summary>
        /// Reads and writes sstat at offset 98.
        /// </summary>
        public short Sstat
        {
            get
            {
                return sstat;
            }
            set
            {
                this.sstat = value;
            }
        }

        /// <summary>
        /// Reads and writes wevel at offset 90.
        /// </summary>
        public short Wevel
        {
            get
            {
                return wevel;
            }
            set
            {
                this.wevel = value;
            }
        }

        /// <summary>
        /// Reads and writes swevel at offset 92.
        /// </summary>
        public short Swevel
        {
            get
            {
                return swevel;
            }
            set
            {
                this.swevel = value;
            }
        }

        /// <summary>
        /// Reads and writes sut at offset 94; like every property here it stores the given value
        /// unchanged.
        /// </summary>
        public short Sut
        {
            get
            {
                return sut;
            }
            set
            {
                this.sut = value;
            }
        }
    }
}
