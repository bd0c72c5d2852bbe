namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.Inventor.Fields;
using CYNOVIA.Inventor.Engines;

	/// <summary>
	/// Single unsigned 32-bit integer.
	/// </summary>
	public class SoSFUInt32 : SoSField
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
		/// <param name="dst">SoSFUInt32 into which to assign new value.</param>
		/// <param name="newValue">New field value.</param>
		[System.Runtime.CompilerServices.SpecialName]
		public unsafe static void op_Assign(SoSFUInt32 dst, uint newValue)
		{	
			// Writes through dst's native field, so a null dst throws here. The uint goes by
			// value, and the whole range from 0 to 4294967295 passes unchanged.
			IntPtr HandleThis;
			HandleThis = dst.m_HandleContainer.Handle;
			Module1.ahim((global::SoSFUInt32*)HandleThis.ToPointer(), (uint)newValue);	
		}

		/// <summary>
		/// Check for equality of the value of the field.
		/// </summary>
		/// <param name="dst">SoSFUInt32 1.</param>
		/// <param name="otherField">SoSFUInt32 2.</param>
		/// <returns>True if the two objects are equal by value.</returns>
		public unsafe static bool operator ==(SoSFUInt32 dst, SoSFUInt32 otherField)
		{
            IntPtr unmanagedHandleOtherField = GetUnmanagedHandle(otherField);

			bool retValue;

            // The object casts make this a reference test: the same instance, or both null, is
            // equal without any native call.
            if ((object)dst == (object)otherField)//reference equals
				return true;

            // With exactly one side null, the method falls through to false.
            if (((object)dst != null) && ((object)otherField != null))
            {
                IntPtr HandleThis;

                HandleThis = dst.m_HandleContainer.Handle;
				// Any native result other than exactly 1 is treated as not equal.
				retValue = (Module1.ahip((global::SoSFUInt32*)HandleThis.ToPointer(), (global::SoSFUInt32*)unmanagedHandleOtherField.ToPointer()) == 1);
                return retValue;
			}

			return false;
		}
		/// <summary>
		/// Check for inequality of the value of the field.
		/// </summary>
		/// <param name="dst">SoSFUInt32 1.</param>
		/// <param name="otherField">SoSFUInt32 2.</param>
		/// <returns>True if the two objects are not equal by value.</returns>
		public unsafe static bool operator !=(SoSFUInt32 dst, SoSFUInt32 otherField)
		{
            IntPtr unmanagedHandleOtherField = GetUnmanagedHandle(otherField);

			bool retValue;

			// The same instance, or two nulls, can never be unequal.
			if ((object)dst == (object)otherField)//reference equals
				return false;

            if (((object)dst != null) && ((object)otherField != null))
            {
                IntPtr HandleThis;

                HandleThis = dst.m_HandleContainer.Handle;
				// Uses its own native comparison instead of negating ==. Only a result of 1 means
				// unequal.
				retValue = (Module1.ahin((global::SoSFUInt32 *)HandleThis.ToPointer(), (global::SoSFUInt32 *)unmanagedHandleOtherField.ToPointer()) == 1);
                return retValue;
            }

			// Reached only when exactly one side is null.
			return true;
		}

		#endregion

		#region accessing values, set functions

		/// <summary>
		/// Return the actual value of field.
		/// </summary>
		public unsafe uint GetValue()
		{
			
			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			// Read from native memory on each call. Nothing is cached on the managed side.
			return Module1.ahil((global::SoSFUInt32*)HandleThis.ToPointer());
		}
		/// <summary>
		/// Assign new value to field.
		/// </summary>
		/// <param name="newValue">New field value.</param>
		public unsafe void SetValue(uint newValue)
		{
			
			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			Module1.ahio((global::SoSFUInt32*)HandleThis.ToPointer(), (uint)newValue);
		}

		#endregion


        #region constructors
        /// <summary>
        /// Do not call directly! Constructor for implicit call from derived classes.
        /// </summary>
        /// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
        protected internal SoSFUInt32(SoNetBase.ConstructorCommand c) : base(c)
        {
            //not constructing an underlying object -- just calling base class constructor
        }

        /// <summary>
        /// Do not call directly! Constructor for instance creation -- do not call.
        /// </summary>
        /// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
        /// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
        unsafe protected internal SoSFUInt32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool constructionSucceeded = false;
            try
            {
                // This is just calling the base class constructor.
                // Cast handle to right type.
                global::SoSFUInt32* pTempHandle = (global::SoSFUInt32*)(obj.ToPointer());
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
