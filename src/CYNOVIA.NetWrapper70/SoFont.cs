namespace CYNOVIA.Inventor.Nodes
{
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor.Elements;

	/// <summary>
	/// The SoFont class is a property node that defines the current font.
	/// </summary>
	/// <remarks>
	/// For each face in a font, the Open Inventor Toolkit includes two font formats:
	/// The PostScript Type 1 font format, which is also called AFM (Adobe Font Metric) files;
	/// The Hershey, or coordinate, font format
	/// </remarks>
	public partial class SoFont : SoNode
	{
		/// <summary>
		/// This is an SoSFName field. Specifies the name of the font to use for rendering text. 
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFName name;

		/// <summary>
		/// This is an SoSFFloat field. Specifies the height of the font. 
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat size;

		/// <summary>
		/// This is an SoSFEnum field. Specifies the fill style used when rendering fonts in SoText2 and SoText3 nodes.
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum renderStyle;

		/// <summary>
		/// Disposes the object. See <see cref="CYNOVIA.Inventor.SoNetBase.DisposeInternal"/> for details.
		/// </summary>
		public void Dispose()
		{
         GC.SuppressFinalize(this);
         DisposeInternal(true);
		}

		/// <summary>
		/// Wraps the three native fields at byte offsets 208, 244 and 280, each 36 bytes apart.
		/// These must match the native SoFont layout. The base fields follow.
		/// </summary>
		protected unsafe void InitializeManagedFields()
		{
			IntPtr tempVar;
			IntPtr tempVar2;
			IntPtr fieldHandle;
			tempVar = m_HandleContainer.Handle;
			tempVar2 = m_HandleContainer.Handle;
			fieldHandle = tempVar2 + 208;
			name = new CYNOVIA.Inventor.Fields.SoSFName(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			fieldHandle = tempVar + 244;
			size = new CYNOVIA.Inventor.Fields.SoSFFloat(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempVar2 = m_HandleContainer.Handle;
			fieldHandle = tempVar2 + 280;
			renderStyle = new CYNOVIA.Inventor.Fields.SoSFEnum(fieldHandle, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Returns the current number of font caches.
		/// </summary>
		public static int GetCurrNumFontCaches()
		{
			// Every static call here takes ConstructorMutex, so it is serialized with other
			// wrapper calls that take the same lock.
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				return Module1.ahpt();
			}
		}

		/// <summary>
		/// Clears out the font name cache.
		/// </summary>
		public static void ClearFontNameCache()
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				Module1.ahpy();
			}
		}

		/// <summary>
		/// Enables or disables Japanese version of the default font (SansSerifFont or BitmapFont), shipped with commercial version of Inventor.
		/// </summary>
		public static void EnableMCSJapaneseSF([MarshalAs(UnmanagedType.U1)]
		bool flag)
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				int flagValue;
				flagValue = (flag == false) ? (0) : (1);
				Module1.ahpp(flagValue);
			}
		}

		/// <summary>
		/// Enables/disables Japanese version of the default font (SansSerifFont or BitmapFont), shipped with commercial version of Inventor.
		/// </summary>
		/// <remarks>Same as EnableMCSJapaneseSF(true).</remarks>
		public static void EnableMCSJapaneseSF()
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				// Same as EnableMCSJapaneseSF(true): passes 1.
				Module1.ahpp(1);
			}
		}

		unsafe protected internal SoFont(SoNetBase.ConstructorCommand c) : base(c)

		{
		}

		unsafe protected internal SoFont(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool proceedFinally = false;
			try
			{
				IntPtr __handleResult0;
				global::SoFont* __ptrResult0;
				__ptrResult0 = (global::SoFont*)obj.ToPointer();
				__handleResult0 = new IntPtr(__ptrResult0);
				SetUnmanagedHandle(__handleResult0, false);
				InitializeManagedFields();
				proceedFinally = true;
			}
			finally
			{
				if (!proceedFinally)
				{
					SoNetBase.DeleteUnmanagedHandle(obj);
					obj = IntPtr.Zero;
				}
			}
		}

		/// <summary>
		/// Returns the maximum number of font caches.
		/// </summary>
		public static int GetNumFontCaches()
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				return Module1.ahps();
			}
		}

		/// <summary>
		/// Sets the maximum number of caches to maxNumCaches. Must be greater than 0.
		/// </summary>
		public static void SetNumFontCaches(int maxNumCaches)
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				Module1.ahpr(maxNumCaches);
			}
		}

		/// <summary>
		/// Returns TRUE if enabled and FALSE otherwise.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsMCSJapaneseSFEnabled()
		{
			bool __result0;
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				int cs_result;
				// Any nonzero native result counts as true.
				cs_result = (Module1.ahpq() == 0) ? (0) : (1);
				__result0 = cs_result != 0;
				return __result0;
			}
		}

		/// <summary>
		/// If a font server is used, all available fonts can be retrieved by this method. These available fonts are added to the list name of the SoFont object.
		/// </summary>
		public static void GetAvailableFonts(out string[] strings)
		{
			// Passes forceNew false.
			GetAvailableFonts(out strings, false);
		}

		/// <summary>
		/// Retrieves the available fonts (the native list of font names); forceNew asks the font server again.
		/// </summary>
		public static unsafe void GetAvailableFonts(out string[] strings, bool forceNew)
		{
			lock (CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
			{
				// The whole read runs under the lock, so the native list is walked without
				// interleaving with other locked calls.
				void* fonts = Module1.SoFont_getAvailableFonts(forceNew ? 1 : 0);
				// A null native list gives an empty array, not null.
				int count = (fonts == null) ? 0 : Module1.SbPList_getLength(fonts);
				strings = new string[count];
				for (int i = 0; i < count; i++)
					strings[i] = new string(Module1.SbString_getString(*Module1.SbPList_get(fonts, i)));
			}
		}

		/// <summary>
		/// Fonts rendering style enumeration.
		/// </summary>
		public enum RenderStyles
		{
			POLYGON = 0,
			POLYGON_AND_OUTLINE = 3,
			TEXTURE_DELAYED = 2,
			TEXTURE = 1
		}
	}
}
