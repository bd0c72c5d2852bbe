namespace CYNOVIA.Inventor.Nodes {
using System;
using System.Runtime.InteropServices;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
    public class SoPattern : CYNOVIA.Inventor.Nodes.SoNode {
        public CYNOVIA.Inventor.Fields.SoSFString    category;
        public CYNOVIA.Inventor.Fields.SoSFString    name;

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


        [return: MarshalAs(UnmanagedType.U1)]
		public static bool LoadPatterns(string fileName)
		{
				return LoadPatterns(fileName, 0, null, FilterTypes.INCLUSIVE_FILTER);
		}

        public enum FilterTypes {
            EXCLUSIVE_FILTER = 1,
            INCLUSIVE_FILTER = 0,
        }

        protected internal SoPattern(SoNetBase.ConstructorCommand c): base(c) {
        }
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
