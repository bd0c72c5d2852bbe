/*
 * Gives managed code access to two string fields on a native object and adds static calls into
 * native code. The LoadPatterns overloads fill in defaults and reach a single version. That
 * version copies the file name and filter names into unmanaged ANSI buffers, passes them to native
 * code, and frees the buffers in a finally block. GetPatternNames reads a native list of names
 * into a managed string array.
 */
namespace CYNOVIA.Inventor.Nodes {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
    public class SoPattern : CYNOVIA.Inventor.Nodes.SoNode {
        public CYNOVIA.Inventor.Fields.SoSFString    category;
        public CYNOVIA.Inventor.Fields.SoSFString    name;

        /// <summary>
        /// With the object at address A, category is at A+208 and name at A+300.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            IntPtr TempHandle, category_handle, name_handle;
            TempHandle = m_HandleContainer.Handle;
            category_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+208));
            TempHandle = m_HandleContainer.Handle;
            name_handle = new IntPtr((void*)((byte*)(TempHandle.ToPointer())+300));
            category = new CYNOVIA.Inventor.Fields.SoSFString(category_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            name = new CYNOVIA.Inventor.Fields.SoSFString(name_handle, SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Uses INCLUSIVE_FILTER and no filter names; numFilters is passed on as given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public static bool LoadPatterns(string fileName, int numFilters)
		{
				return LoadPatterns(fileName, numFilters, null, FilterTypes.INCLUSIVE_FILTER);
		}

        [return: MarshalAs(UnmanagedType.U1)]
		public static bool LoadPatterns(string fileName, int numFilters, string[] filterNames)
		{
				return LoadPatterns(fileName, numFilters, filterNames, FilterTypes.INCLUSIVE_FILTER);
		}


        /// <summary>
        /// No filters: numFilters is 0, filterNames is null and the filter type is
        /// INCLUSIVE_FILTER.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public static bool LoadPatterns(string fileName)
		{
				return LoadPatterns(fileName, 0, null, FilterTypes.INCLUSIVE_FILTER);
		}

        // Loads the patterns of a file, keeping only those (not) named in the filter list.
        [return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool LoadPatterns(string fileName, int numFilters, string[] filterNames, FilterTypes filterType)
		{
				// Copies the name into an unmanaged ANSI buffer. A null fileName gives
				// IntPtr.Zero, and freeing IntPtr.Zero later does nothing.
				IntPtr nativeName = Marshal.StringToHGlobalAnsi(fileName);
				// A null filterNames array is treated as zero names. The local arrays are then
				// empty, and nothing is allocated for filters.
				IntPtr[] nativeFilters = new IntPtr[(filterNames == null) ? 0 : filterNames.Length];
				// The pointer array lives on the stack, one slot longer than the number of names.
				// For 2 names it has 3 slots.
				sbyte** filters = stackalloc sbyte*[nativeFilters.Length + 1];
				for (int i = 0; i < nativeFilters.Length; i++)
					filters[i] = (sbyte*)(nativeFilters[i] = Marshal.StringToHGlobalAnsi(filterNames[i]));
				try {
					// numFilters is passed as given and is not derived from filterNames.Length. A
					// null filterNames sends a null pointer instead of the stack array. Any
					// nonzero int result means true.
					return Module1.SoPattern_loadPatterns((sbyte*)nativeName, numFilters, (filterNames == null) ? null : filters, (int)filterType) != 0;
				} finally {
					// Runs whether the native call returns or throws, freeing the name and every
					// filter copy.
					Marshal.FreeHGlobal(nativeName);
					foreach (IntPtr filter in nativeFilters)
						Marshal.FreeHGlobal(filter);
				}
		}

		// The names of the loaded patterns (of one category; null: all), from the native list of names.
		public static unsafe void GetPatternNames(out string[] names, string category)
		{
				// A null category gives IntPtr.Zero, which reaches native code as a null pointer.
				IntPtr nativeCategory = Marshal.StringToHGlobalAnsi(category);
				try {
					void* list = Module1.SoPattern_getPatternNames((sbyte*)nativeCategory);
					// If the native list pointer is null, count is 0 and the result is an empty
					// array, never null.
					int count = (list == null) ? 0 : Module1.SbPList_getLength(list);
					names = new string[count];
					for (int i = 0; i < count; i++)
						names[i] = new string(Module1.SbString_getString(*Module1.SbPList_get(list, i)));
				} finally {
					// Only the category buffer is freed here; the list returned by native code is
					// not released in this method.
					Marshal.FreeHGlobal(nativeCategory);
				}
		}

        /// <summary>
        /// INCLUSIVE_FILTER is 0, and every LoadPatterns overload that takes no filter type uses
        /// it.
        /// </summary>
        public enum FilterTypes {
            EXCLUSIVE_FILTER = 1,
            INCLUSIVE_FILTER = 0,
        }

        protected internal SoPattern(SoNetBase.ConstructorCommand c): base(c) {
        }
        /// <summary>
        /// The base receives DontCreateInstance, then the given pointer becomes the handle before
        /// both strings are wrapped.
        /// </summary>
        protected internal unsafe SoPattern(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            try
            {
                unsafe {
                    IntPtr TempHandle = IntPtr.Zero;
                    global::SoPattern *TempObject = (global::SoPattern*)obj.ToPointer(); 
                    TempHandle = new IntPtr(TempObject); 
                    SetUnmanagedHandle(TempHandle, false); 
                    InitializeManagedFields(); 
                }
            }
            catch
            {
                base.FinalizeFailedConstruction();
                throw;
            }
        }

		/// <summary>
		/// Passes a null category to the two-argument version.
		/// </summary>
		public static  void GetPatternNames(out string[] names)
		{
				GetPatternNames(out names, null);
		}

		public void Finalize()
		{
			System.GC.SuppressFinalize(this);
			((SoNetBase)this).FinalizeFailedConstruction();
		}
	}
}
