namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Engines;

	/// <summary>
	/// Single engine.
	/// </summary>
	public class SoSFEngine : SoSField
	{
		protected void InitializeManagedFields()
		{
			//base field initialization
			base.InitializeManagedFields();
		}

		#region operators

		/// <summary>
		/// Value assignment operator. Should only be used for simple classes.
		/// </summary>
		/// <param name="dst">SoSFEngine into which to assign new value.</param>
		/// <param name="newValue">New field value.</param>
		[System.Runtime.CompilerServices.SpecialName]
		public unsafe static void op_Assign(SoSFEngine dst, SoEngine newValue)
		{
			// C# cannot overload assignment, so SpecialName only gives the method its op_Assign
			// name. From C# this is an ordinary static call, and a null dst throws on
			// dst.m_HandleContainer.
			IntPtr unmanagedHandleNewValue = GetUnmanagedHandle(newValue);

			IntPtr HandleThis;
			HandleThis = dst.m_HandleContainer.Handle;
			Module1.ahdu((global::SoSFEngine*)HandleThis.ToPointer(), (global::SoEngine*)unmanagedHandleNewValue.ToPointer());	
		}

		/// <summary>
		/// Check for equality of the value of the field.
		/// </summary>
		/// <param name="dst">SoSFEngine 1.</param>
		/// <param name="otherField">SoSFEngine 2.</param>
		/// <returns>True if the two objects are equal by value.</returns>
		public unsafe static bool operator ==(SoSFEngine dst, SoSFEngine otherField)
		{
            IntPtr unmanagedHandleOtherField = GetUnmanagedHandle(otherField);

			bool retValue;

            // The casts to object force a reference comparison instead of recursing into this
            // operator. They also make two nulls equal.
            if ((object)dst == (object)otherField)//reference equals
				return true;

            // If exactly one side is null, the check fails and the method returns false below.
            if (((object)dst != null) && ((object)otherField != null))
            {
                IntPtr HandleThis;

                HandleThis = dst.m_HandleContainer.Handle;
                // Only a native result of exactly 1 counts as equal. Any other value gives false.
                retValue = (Module1.ahdx((global::SoSFEngine*)HandleThis.ToPointer(), (global::SoSFEngine*)unmanagedHandleOtherField.ToPointer()) == 1);
                return retValue;
            }
  
			return false;
		}
		/// <summary>
		/// Check for inequality of the value of the field.
		/// </summary>
		/// <param name="dst">SoSFEngine 1.</param>
		/// <param name="otherField">SoSFEngine 2.</param>
		/// <returns>True if the two objects are not equal by value.</returns>
		public unsafe static bool operator !=(SoSFEngine dst, SoSFEngine otherField)
		{
            IntPtr unmanagedHandleOtherField = GetUnmanagedHandle(otherField);

			bool retValue;

			// Mirrors ==, so the same instance or two nulls are never unequal.
			if ((object)dst == (object)otherField)//reference equals
				return false;

            if (((object)dst != null) && ((object)otherField != null))
            {
                IntPtr HandleThis;

                HandleThis = dst.m_HandleContainer.Handle;
                // A separate native call rather than the negation of ==. Only a result of exactly
                // 1 means unequal.
                retValue = (Module1.ahdv((global::SoSFEngine*)HandleThis.ToPointer(), (global::SoSFEngine*)unmanagedHandleOtherField.ToPointer()) == 1);
                return retValue;
            }

			// Exactly one null side counts as unequal.
			return true;
		}

		#endregion

		#region accessing values, set functions


		/// <summary>
		/// Set value from an SoEngine.
		/// </summary>
		/// <param name="newValue">New field value.</param>
		public unsafe void SetValue(SoEngine newValue)
		{
			// Same as op_Assign, but on this instance. newValue is passed as whatever handle
			// GetUnmanagedHandle returns for it.
			IntPtr unmanagedHandleNewValue = GetUnmanagedHandle(newValue);
	
			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			Module1.ahdw((global::SoSFEngine*)HandleThis.ToPointer(), (global::SoEngine*)unmanagedHandleNewValue.ToPointer());
		}

		#endregion


        #region constructors
        /// <summary>
        /// Do not call directly! Constructor for implicit call from derived classes.
        /// </summary>
        /// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
        protected internal SoSFEngine(SoNetBase.ConstructorCommand c) : base(c)
        {
            //not constructing an underlying object -- just calling base class constructor
        }

        /// <summary>
        /// Do not call directly! Constructor for instance creation -- do not call.
        /// </summary>
        /// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
        /// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
        unsafe protected internal SoSFEngine(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructionSucceeded = false;
            try
            {
                // This is just calling the base class constructor.
                // Cast handle to right type.
                global::SoSFEngine* pTempHandle = (global::SoSFEngine*)(obj.ToPointer());
                // Remember native adress in an IntPtr.
                IntPtr unmanagedHandle = new IntPtr(pTempHandle);
                // Set the unmanaged handle member of this base class.
                SetUnmanagedHandle(unmanagedHandle, false);

                // Initialize parts of this class implemented in C#.
                InitializeManagedFields();

                constructionSucceeded = true;
            }
            finally
            {
                if (!constructionSucceeded)
                {
                    //the object that has been created is not used after all (due to some exception or error)
                    //so there is no need for the handle
                    ReleaseExistingUnmanagedHandle();
                }
            }
        }
        #endregion

    }
}
