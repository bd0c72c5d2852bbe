namespace CYNOVIA.Inventor.Elements
{
using System;
using System.Runtime.InteropServices;

    ///<summary>
    ///Maintains a state-based stack of clipping planes. 
    ///</summary>
    public class SoClipPlaneElement : SoAccumulatedElement
    {
		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		//-----------------------------------------------------------------------------
		protected void InitializeManagedFields()
		{

		    base.InitializeManagedFields();
		}

		///<summary>
		///Get clipping plane with given index. 
		///</summary>
		///<param name="index">	: the index.</param>
		///<param name="inWorldSpace">	: a bool wich indicate space definition.</param>
        
        public unsafe SbPlane Get(int index, [MarshalAs(UnmanagedType.U1)] bool inWorldSpace)
        {
            int p1_ArgumentT;
	        // The bool crosses to native code as 0 or 1.
	        if (inWorldSpace==false) p1_ArgumentT=0; else p1_ArgumentT=1;
	        System.IntPtr p_pCast = m_HandleContainer.Handle;
            // index is passed unchanged, with no range test on the managed side.
            var returnResult = global::Module1.aexz ( (global::SoClipPlaneElement*)p_pCast.ToPointer() ,  index ,  p1_ArgumentT );
	        System.IntPtr retVal ;
	        retVal = new System.IntPtr ( returnResult );
	        // The plane is built from the returned pointer by SbPlane.marshall.
	        return SbPlane.marshall(retVal);
        }

		///<summary>
		///Get clipping plane with given index. 
		///</summary>
		///<param name="index">	: the index.</param>
        
        public unsafe SbPlane Get(int index)
        { 
            System.IntPtr p_pCast = m_HandleContainer.Handle;
            // This overload always passes 1, so Get(i) behaves the same as Get(i, true).
            var returnResult = global::Module1.aexz ( (global::SoClipPlaneElement*)p_pCast.ToPointer() ,  index ,  1 );
	        System.IntPtr retVal ;
	        retVal = new System.IntPtr ( returnResult );
	        return SbPlane.marshall(retVal);
        }

		///<summary>
		///Get number of clipping planes. 
		///</summary>
		
        public unsafe int GetNum()
        { 
            System.IntPtr p_pCast = m_HandleContainer.Handle;
            // The count comes straight from the native element.
            return global::Module1.aexy ( (global::SoClipPlaneElement*)p_pCast.ToPointer() );
        }

        //------------------------- C# - M E T H O D S   B E G I N -------------------
        //----------------------------------------------------------------------------
        protected internal SoClipPlaneElement(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}

		protected internal unsafe SoClipPlaneElement(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
            : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false: the native element was not allocated by this wrapper.
                SetUnmanagedHandle(new System.IntPtr((global::SoClipPlaneElement*)obj.ToPointer()), false);
                InitializeManagedFields();
                bFullyConstructed = true;
            }
            finally
            {
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }
}
