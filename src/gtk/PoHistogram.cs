/*
 * Exposes a native histogram node as nineteen public field wrappers at fixed offsets from its
 * handle, plus setter and getter pairs that pass format, data-mapping and text-attribute objects
 * to and from the native node through Module1 calls. Each setter keeps the managed argument alive
 * with a normal GCHandle stored in a private field. Passing a new object or null frees the
 * previously held handle first. DisposeInternal frees any handles still held and then hands off to
 * the base class. Each getter maps the returned native pointer back to a managed object through
 * PanObjectManager, and a null pointer becomes null.
 */
namespace CYNOVIA.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.MeshViz.Nodes;
	public class PoHistogram : PoGraphMaster
	{
		public SoSFVec2f start;
		public SoSFFloat end;
		public SoSFEnum type;
		public SoMFColor color;
		public SoSFEnum coloring;
		public SoSFEnum valueVisibility;
		public SoSFEnum valuePosition;
		public SoSFEnum valuePath;
		public SoSFFloat valueFontSize;
		public SoSFString valueFontName;
		public SoSFBool valueAddStringVisibility;
		public SoSFString valueAddString;
		public SoSFEnum nameVisibility;
		public SoSFEnum namePosition;
		public SoSFEnum namePath;
		public SoSFFloat nameFontSize;
		public SoSFString nameFontName;
		public SoSFEnum barSpaceType;
		public SoSFFloat barSpaceValue;
		/// <summary>
		/// Each handle holds the last non-null argument given to its setter. An unallocated handle
		/// means nothing is held, which is the state after construction, after a null argument, or
		/// after DisposeInternal.
		/// </summary>
		private GCHandle m_setFormat_format_StrongReference;
		private GCHandle m_setDataMapping_dataMapping_StrongReference;
		private GCHandle m_setMiscTextAttr_textAttr_StrongReference;
		/// <summary>
		/// The handles are freed only while m_hasDispose is false. Each one is checked with
		/// IsAllocated first, because calling Free on an unallocated GCHandle throws
		/// InvalidOperationException. Base disposal runs in every case, after the handles are
		/// released.
		/// </summary>
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!m_hasDispose)
			{
				if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
				{
					m_setMiscTextAttr_textAttr_StrongReference.Free();
				}
				if (m_setDataMapping_dataMapping_StrongReference.IsAllocated)
				{
					m_setDataMapping_dataMapping_StrongReference.Free();
				}
				if (m_setFormat_format_StrongReference.IsAllocated)
				{
					m_setFormat_format_StrongReference.Free();
				}
			}
			base.DisposeInternal(disposingManaged);
		}
		/// <summary>
		/// The field wrappers run from start at handle + 1004 to barSpaceValue at handle + 1992.
		/// Each offset has to agree with the native layout, and the base fields are initialized
		/// after these.
		/// </summary>
		protected unsafe override void InitializeManagedFields()
		{
			IntPtr num2 = m_HandleContainer.Handle;
			this.start = new SoSFVec2f(new IntPtr(unchecked((void*)((nint)num2.ToPointer() + 1004))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num = m_HandleContainer.Handle;
			this.end = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num.ToPointer() + 1044))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num3 = m_HandleContainer.Handle;
			this.type = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num3.ToPointer() + 1080))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num4 = m_HandleContainer.Handle;
			this.color = new SoMFColor(new IntPtr(unchecked((void*)((nint)num4.ToPointer() + 1132))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num5 = m_HandleContainer.Handle;
			this.coloring = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num5.ToPointer() + 1192))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num6 = m_HandleContainer.Handle;
			this.valueVisibility = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num6.ToPointer() + 1244))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num7 = m_HandleContainer.Handle;
			this.valuePosition = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num7.ToPointer() + 1296))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num8 = m_HandleContainer.Handle;
			this.valuePath = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num8.ToPointer() + 1348))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num9 = m_HandleContainer.Handle;
			this.valueFontSize = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num9.ToPointer() + 1400))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num10 = m_HandleContainer.Handle;
			this.valueFontName = new SoSFString(new IntPtr(unchecked((void*)((nint)num10.ToPointer() + 1436))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num11 = m_HandleContainer.Handle;
			this.valueAddStringVisibility = new SoSFBool(new IntPtr(unchecked((void*)((nint)num11.ToPointer() + 1528))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num12 = m_HandleContainer.Handle;
			this.valueAddString = new SoSFString(new IntPtr(unchecked((void*)((nint)num12.ToPointer() + 1564))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num13 = m_HandleContainer.Handle;
			this.nameVisibility = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num13.ToPointer() + 1656))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num14 = m_HandleContainer.Handle;
			this.namePosition = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num14.ToPointer() + 1708))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num15 = m_HandleContainer.Handle;
			this.namePath = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num15.ToPointer() + 1760))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num16 = m_HandleContainer.Handle;
			this.nameFontSize = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num16.ToPointer() + 1812))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num17 = m_HandleContainer.Handle;
			this.nameFontName = new SoSFString(new IntPtr(unchecked((void*)((nint)num17.ToPointer() + 1848))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num18 = m_HandleContainer.Handle;
			this.barSpaceType = new SoSFEnum(new IntPtr(unchecked((void*)((nint)num18.ToPointer() + 1940))), SoNetBase.ConstructorCommand.CreateFromInstance);
			IntPtr num19 = m_HandleContainer.Handle;
			this.barSpaceValue = new SoSFFloat(new IntPtr(unchecked((void*)((nint)num19.ToPointer() + 1992))), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// The old handle is freed before a new one is allocated, so repeated calls leave at most
		/// one handle held. For example, SetFormat(a) followed by SetFormat(b) keeps only b alive,
		/// and SetFormat(null) keeps nothing. The argument's unmanaged handle is then passed to
		/// adse, even when the argument is null.
		/// </summary>
		public unsafe void SetFormat(PbNumericDisplayFormat format)
		{
			if (this.m_setFormat_format_StrongReference.IsAllocated)
			{
				this.m_setFormat_format_StrongReference.Free();
			}
			if (format != null)
			{
				this.m_setFormat_format_StrongReference = GCHandle.Alloc(format, GCHandleType.Normal);
			}
			IntPtr other = SoNetBase.GetUnmanagedHandle(format);
			IntPtr num = this.m_HandleContainer.Handle;
			Module1.adse((global::PoHistogram*)num.ToPointer(), (global::PbNumericDisplayFormat*)other.ToPointer());
		}
		/// <summary>
		/// The result is looked up by native pointer through PanObjectManager rather than read from
		/// the GCHandle that SetDataMapping holds. A null pointer from adsd yields null.
		/// </summary>
		public unsafe PbDataMapping GetDataMapping()
		{
			IntPtr num = this.m_HandleContainer.Handle;
			global::PbDataMapping* ptr = Module1.adsd((global::PoHistogram*)num.ToPointer());
			PbDataMapping result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				IntPtr obj = new IntPtr((void*)ptr);
				result = (PbDataMapping)PanObjectManager.GetManagedObjectFor(obj, typeof(PbDataMapping));
			}
			return result;
		}
		public unsafe PbNumericDisplayFormat GetFormat()
		{
			IntPtr num = this.m_HandleContainer.Handle;
			global::PbNumericDisplayFormat* ptr = Module1.adsf((global::PoHistogram*)num.ToPointer());
			PbNumericDisplayFormat result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				IntPtr obj = new IntPtr((void*)ptr);
				result = (PbNumericDisplayFormat)PanObjectManager.GetManagedObjectFor(obj, typeof(PbNumericDisplayFormat));
			}
			return result;
		}
		/// <summary>
		/// This method is static. It reads SoNetBase.ConstructorMutex and discards the value, which
		/// still runs that property's getter, before calling adrz. It then maps the returned
		/// catalog pointer in the same way as the instance getters.
		/// </summary>
		public static unsafe CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			_ = SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* ptr = Module1.adrz();
			CYNOVIA.Inventor.Nodekits.SoNodekitCatalog result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				IntPtr obj = new IntPtr((void*)ptr);
				result = (CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)PanObjectManager.GetManagedObjectFor(obj, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog));
			}
			return result;
		}
		/// <summary>
		/// Uses the same free-then-hold-then-forward sequence as SetFormat, with its own handle and
		/// adsa.
		/// </summary>
		public unsafe void SetMiscTextAttr(PbMiscTextAttr textAttr)
		{
			if (this.m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
			{
				this.m_setMiscTextAttr_textAttr_StrongReference.Free();
			}
			if (textAttr != null)
			{
				this.m_setMiscTextAttr_textAttr_StrongReference = GCHandle.Alloc(textAttr, GCHandleType.Normal);
			}
			IntPtr other = SoNetBase.GetUnmanagedHandle(textAttr);
			IntPtr num = this.m_HandleContainer.Handle;
			Module1.adsa((global::PoHistogram*)num.ToPointer(), (global::PbMiscTextAttr*)other.ToPointer());
		}
		/// <summary>
		/// Uses the same free-then-hold-then-forward sequence as SetFormat, with its own handle and
		/// adsc.
		/// </summary>
		public unsafe void SetDataMapping(PbDataMapping dataMapping)
		{
			if (this.m_setDataMapping_dataMapping_StrongReference.IsAllocated)
			{
				this.m_setDataMapping_dataMapping_StrongReference.Free();
			}
			if (dataMapping != null)
			{
				this.m_setDataMapping_dataMapping_StrongReference = GCHandle.Alloc(dataMapping, GCHandleType.Normal);
			}
			IntPtr other = SoNetBase.GetUnmanagedHandle(dataMapping);
			IntPtr num = this.m_HandleContainer.Handle;
			Module1.adsc((global::PoHistogram*)num.ToPointer(), (global::PbDataMapping*)other.ToPointer());
		}
		public unsafe PbMiscTextAttr GetMiscTextAttr()
		{
			IntPtr num = this.m_HandleContainer.Handle;
			global::PbMiscTextAttr* ptr = Module1.adsb((global::PoHistogram*)num.ToPointer());
			PbMiscTextAttr result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				IntPtr obj = new IntPtr((void*)ptr);
				result = (PbMiscTextAttr)PanObjectManager.GetManagedObjectFor(obj, typeof(PbMiscTextAttr));
			}
			return result;
		}
		protected internal PoHistogram(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Wraps an existing native object: it stores the handle, then builds all the field
		/// wrappers. If either step throws, the finally block calls akag before the exception
		/// propagates.
		/// </summary>
		protected internal unsafe PoHistogram(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
				SetUnmanagedHandle(unmanagedHandle, false);
				InitializeManagedFields();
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
		public void ReleaseHistogram()
		{
			GC.SuppressFinalize(this);
			Dispose(false);
		}
		public enum BarSpaceTypes
		{
			FIXED_SPACE = 1,
			REL_SPACE = 0
		}
		/// <summary>
		/// No values are given here, so COLOR_LIST is 0 and DATA_MAPPING is 1.
		/// </summary>
		public enum Colorings
		{
			COLOR_LIST,
			DATA_MAPPING
		}
		/// <summary>
		/// The members are listed in descending order, but their values run from POS_TOP_OUT = 0 to
		/// POS_DEPEND = 9. Only the explicit numbers matter, not the order of declaration.
		/// </summary>
		public enum Positions
		{
			POS_DEPEND = 9,
			POS_CENTER = 8,
			POS_LEFT_IN = 7,
			POS_LEFT_OUT = 6,
			POS_RIGHT_IN = 5,
			POS_RIGHT_OUT = 4,
			POS_BOTTOM_IN = 3,
			POS_BOTTOM_OUT = 2,
			POS_TOP_IN = 1,
			POS_TOP_OUT = 0
		}
		public enum TextPaths
		{
			PATH_DEPEND = 4,
			PATH_DOWN = 3,
			PATH_UP = 2,
			PATH_LEFT = 1,
			PATH_RIGHT = 0
		}
		public enum Types
		{
			Y = 1,
			X = 0
		}
		public enum Visibilities
		{
			VISIBILITY_ON = 1,
			VISIBILITY_OFF = 0
		}
	}
}
