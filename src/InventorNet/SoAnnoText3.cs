namespace CYNOVIA.Inventor.Nodes
{
using System;

    ///<summary>
    ///Draws anno text. 
    ///</summary>
    public class SoAnnoText3 : SoShape
    {
        ///<summary>
        ///Type of text anchor.
        ///SoAnnoText3::INHERITED	:	Inherited anchor point;.
        ///SoAnnoText3::RIGHT	:	Right side of text justified at origin;.
        ///SoAnnoText3::CENTER	:	Center of text justified at origin;.
        ///SoAnnoText3::LEFT	:	Left side of text justified at origin.
        ///</summary>
        public enum Justifications
		{
			///<summary>
			///	Inherited anchor point.
			///</summary>
			 INHERITED = 4,
			 ///<summary>
			///	Right side of text justified at origin.
			///</summary>
			 RIGHT = 2,
			 ///<summary>
			///	Center of text justified at origin.
			///</summary>
			 CENTER = 3,
			 ///<summary>
			///	Left side of text justified at origin.
			///</summary>
			 LEFT = 1
		}

		///<summary>
		///String(s) to display. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoMFString     stringField;
		///<summary>
		///Number of spaces to draw between lines. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat      spacing;
		///<summary>
		///Justification of text. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum       justification;
		///<summary>
		///Nodes replacing text when rendering to PS file type. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFNode       alternateRep;


		//------------- C# - R A M S E T E S   BEGIN ----------------------------------
		// This code is generated automatically. Please do not modify it by hand.
		protected unsafe void InitializeManagedFields()
		{
            System.IntPtr tmp;
			{
			    tmp = m_HandleContainer.Handle;
			    // The four field wrappers sit at byte offsets 228, 288, 324 and 376 of the native
			    // object. CreateFromInstance wraps the existing native field rather than creating
			    // one, so each offset must match the native layout.
			    stringField = new CYNOVIA.Inventor.Fields.SoMFString(new System.IntPtr((void*)((long)tmp.ToPointer() + 228)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    spacing = new CYNOVIA.Inventor.Fields.SoSFFloat(new System.IntPtr((void*)((long)tmp.ToPointer() + 288)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    justification = new CYNOVIA.Inventor.Fields.SoSFEnum(new System.IntPtr((void*)((long)tmp.ToPointer() + 324)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}
			{
			    tmp = m_HandleContainer.Handle;
			    alternateRep = new CYNOVIA.Inventor.Fields.SoSFNode(new System.IntPtr((void*)((long)tmp.ToPointer() + 376)), CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			}

		    // Own fields are bound before the base class binds the inherited ones.
		    base.InitializeManagedFields();
		}

		//Constructor
        protected internal SoAnnoText3(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
		}


        /// <summary>
        /// Wraps an existing native SoAnnoText3. c is ignored and the base is told not to allocate.
        /// </summary>
        protected internal unsafe SoAnnoText3(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool bFullyConstructed = false;
            try
            {
                // false: the native text node was not allocated by this wrapper.
                SetUnmanagedHandle(new System.IntPtr((global::SoAnnoText3*)obj.ToPointer()), false);
                InitializeManagedFields();
                bFullyConstructed = true;
            }
            finally
            {
                // Reached unset only if binding threw. InternalDispose cleans up and the exception
                // propagates.
                if (!bFullyConstructed)
                {
                    InternalDispose();
                }
            }
        }

		public void __InteropDestructor() // Public only because of C++/CLI
		{
			// Suppressed first so the GC does not run finalization again after
			// FinalizeFailedConstruction.
			System.GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
    }
}
