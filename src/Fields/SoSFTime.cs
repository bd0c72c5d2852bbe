/*
 * Wraps a native single time field, giving managed equality operators and a value read that
 * delegate to native code. The operators settle reference identity and null on the managed side
 * and call native comparison only when both operands are real objects; GetValue converts the
 * native time the field holds into an SbTime.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using SbTime = CYNOVIA.Inventor.SbTime;
using SoNetBase = CYNOVIA.Inventor.SoNetBase;


    /*
      class COIN_DLL_API SoSFTime : public SoSField
      {
      public:
      static SoType getClassTypeId(void);

      void setValue(const SbTime &newValue);
      const SbTime &getValue(void) const;

      int operator ==(const SoSFTime &otherField) const;
      int operator !=(const SoSFTime &otherField) const;

      protected:
      virtual ~SoSFTime();
      };

    */
    public class SoSFTime : SoSField
    {
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Identical references, including two nulls, compare equal without a native call; exactly
        /// one null compares unequal; otherwise the native result counts as equal only when it is
        /// exactly 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe Boolean operator ==(SoSFTime dst, SoSFTime otherField)
        {
            // otherField's handle is fetched before any null check runs, so GetUnmanagedHandle
            // receives null whenever otherField is null.
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(otherField);
            if (ReferenceEquals(dst, otherField))
                return true;
            Boolean res;
            if (!ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null))
            {
                IntPtr ptr = dst.m_HandleContainer.Handle;
                res = (_Module1.SoSFTime_Equal(((_SoSFTime*)ptr.ToPointer()), ((_SoSFTime*)ptr0.ToPointer())) == 1);
                return res;
            }
            return false;
        }

        /// <summary>
        /// Mirror of ==: a null dst against a non-null field returns true, and the same instance on
        /// both sides returns false without reaching native code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe Boolean operator !=(SoSFTime dst, SoSFTime otherField)
        {
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(otherField);
            if (ReferenceEquals(dst, otherField))
                return false;
            Boolean res;
            if (!ReferenceEquals(dst, null) && !ReferenceEquals(otherField, null))
            {
                IntPtr ptr = dst.m_HandleContainer.Handle;
                res = (_Module1.SoSFTime_NotEqual(((_SoSFTime*)ptr.ToPointer()), ((_SoSFTime*)ptr0.ToPointer())) == 1);
                return res;
            }
            return true;
        }

        public new unsafe SbTime GetValue()
        {
            IntPtr ptr = m_HandleContainer.Handle;
            // The native call returns a pointer to the field's time value; SbTime.marshall builds
            // the managed SbTime from that address.
            _SbTime* ptr0 = _Module1.SoSFTime_GetValue(((_SoSFTime*)ptr.ToPointer()));
            IntPtr resPtr;
            resPtr = new IntPtr(ptr0);
            return SbTime.marshall(resPtr);
        }

        protected internal SoSFTime(SoNetBase.ConstructorCommand c)
          :
          base(c)
        {
        }

        protected internal unsafe SoSFTime(IntPtr obj, SoNetBase.ConstructorCommand c)
          :
          base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            Boolean constructorCompleted = false;

            try
            {
                IntPtr ptr = new IntPtr((_SoSFTime*)obj.ToPointer());
                SetUnmanagedHandle(ptr, false);

                InitializeManagedFields();

                constructorCompleted = true;
            }
            finally
            {
                if (!constructorCompleted)
                    this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.FinalizeFailedConstruction();
        }

    }

}
