/*
 * Exposes a native multi-value color field to managed code. Setters first call a base hook
 * (OnSetValue, OnSetValues or OnSet1Value), then pass the unmanaged field pointer and the RGB or
 * HSV components to a Module1 routine. Readers marshal the native result into an SbColor or wrap
 * it in an SbNativeColorArray. Every member works through m_HandleContainer.Handle, so the handle
 * must already be bound, as the IntPtr constructor does.
 */
namespace CYNOVIA.Inventor.Fields
{
using System;
using CYNOVIA.Inventor.Nodes;
using System.Runtime.InteropServices;
using SbLinear;

    public class SoMFColor : SoMField
    {
        //To keep the 'pointer safe'
        private GCHandle m_setValuesPointer_data_StrongReference;

        protected override void DisposeInternal(bool disposingManaged)
        {
            // The IsAllocated test keeps Free from running on a default GCHandle, and m_hasDispose
            // skips the release once disposal has been recorded.
            if (!m_hasDispose && m_setValuesPointer_data_StrongReference.IsAllocated)
            {
                m_setValuesPointer_data_StrongReference.Free();
            }

            base.DisposeInternal(disposingManaged);
        }

        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        public void SetValue(float r, float g, float b)
        {
            OnSetValue();

            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                global::Module1.agjn((global::SoMFColor*)unmanagedThis.ToPointer(), r, g, b);
            }
        }

        public void SetHSVValue(float h, float s, float v)
        {
            OnSetValue();

            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;

                global::Module1.agjq((global::SoMFColor*)unmanagedThis.ToPointer(), h, s, v);
            }
        }

        public void SetHSVValues(int start, int num, float[,] hsv)
        {
            // The hook runs before the shape checks below, so it is reached even when an
            // ArgumentException follows.
            OnSetValues(start, num);
            // Upper minus lower bound of dimension 1 equals 2 only when each row has exactly three
            // entries (h, s, v); a [n,4] array gives 3 and throws. With three columns, Length / 3
            // is the row count, so hsv[4,3] (Length 12) allows num up to 4, and num 5 throws.
            if ((hsv.GetUpperBound(1) - hsv.GetLowerBound(1)) != 2)
                throw new ArgumentException();
            else if ((hsv.Length / 3) < num)
                throw new ArgumentException();

            unsafe
            {
                // Writes row i to index start + i through Set1HSVValue, which calls OnSet1Value
                // again for each element.
                for (int i = 0; i < num; i++)
                    Set1HSVValue(start + i, hsv[i, 0], hsv[i, 1], hsv[i, 2]);
            }
        }

        public void Set1HSVValue(int index, float h, float s, float v)
        {
            OnSet1Value(index);

            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;

                global::Module1.agjr((global::SoMFColor*)unmanagedThis.ToPointer(), index, h, s, v);
            }
        }

        public void Set1Value(int index, float r, float g, float b)
        {
            OnSet1Value(index);

            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;

                global::Module1.agjm((global::SoMFColor*)unmanagedThis.ToPointer(), index, r, g, b);
            }
        }

        /// <summary>
        /// Returns the i-th value.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public SbColor this[int i]
        {
            get
            {
                unsafe
                {
                    // i goes to the native call without a range check here, and the returned
                    // pointer is marshalled into a managed SbColor.
                    global::SbColor *unmanagedRes = global::Module1.agjg((global::SoMFColor *)m_HandleContainer.Handle.ToPointer(), i);
                    IntPtr unmanagedResult = new IntPtr(unmanagedRes);
                    return SbColor.marshall(unmanagedResult);
                }
            }
        }

        public SbNativeColorArray GetValues(int start)
        {
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                // Wraps the native array from the start index without giving a length, unlike
                // StartEditing.
                return new SbNativeColorArray((void*)global::Module1.agjh((global::SoMFColor*)unmanagedThis.ToPointer(), start));
            }
        }

        public SbNativeColorArray StartEditing()
        {
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                // The length is GetNum() at the moment of the call, so the returned array does not
                // follow later changes in the value count.
                return new SbNativeColorArray((void*)global::Module1.agje((global::SoMFColor*)unmanagedThis.ToPointer()), (uint)GetNum());
            }
        }

        public void FinishEditing()
        {
            unsafe
            {
                IntPtr unmanagedThis = m_HandleContainer.Handle;
                global::Module1.agjf((global::SoMFColor*)unmanagedThis.ToPointer());
            }
        }

        public static bool operator ==(SoMFColor dst, SoMFColor otherField)
        {
            unsafe
            {
                // Fetched before the reference and null tests, so GetUnmanagedHandle is also
                // called when otherField is null.
                IntPtr unmanagedOtherField = GetUnmanagedHandle(otherField);

                // The same reference, including both being null, counts as equal without a native
                // call. Exactly one null counts as unequal. Otherwise a native result of 1 means
                // equal.
                if (ReferenceEquals(dst, otherField)) return true;

                else if ((object)dst == null || (object)otherField == null) return false;

                IntPtr unmanagedThis = dst.m_HandleContainer.Handle;
                return (global::Module1.agjo((global::SoMFColor*)unmanagedThis.ToPointer(),
                  (global::SoMFColor*)unmanagedOtherField.ToPointer()) == 1);
            }
        }

        public static bool operator !=(SoMFColor dst, SoMFColor otherField)
        {
            unsafe
            {
                IntPtr unmanagedOtherField = GetUnmanagedHandle(otherField);

                // Mirrors ==: the same reference gives false, one null gives true, and otherwise
                // the native result is compared with 1.
                if (ReferenceEquals(dst, otherField)) return false;

                else if ((object)dst == null || (object)otherField == null) return true;

                IntPtr unmanagedThis = dst.m_HandleContainer.Handle;
                return (global::Module1.agjj((global::SoMFColor*)unmanagedThis.ToPointer(),
                  (global::SoMFColor*)unmanagedOtherField.ToPointer()) == 1);
            }
        }

        protected internal SoMFColor(ConstructorCommand c) : base(c)
        {
        }

        protected internal SoMFColor(IntPtr obj, ConstructorCommand c)
          : base(ConstructorCommand.DontCreateInstance)
        {
            // Set to true only after the handle is bound and the fields are initialized. An
            // exception in either step leaves it false, and the finally block then calls
            // base.DisableDispose.
            bool bInitialized = false;
            try
            {
                unsafe
                {
                    IntPtr unmanagedHandle = new IntPtr((global::SoMFColor*)obj.ToPointer());
                    SetUnmanagedHandle(unmanagedHandle, false);
                }

                InitializeManagedFields();
                bInitialized = true;
            }
            finally
            {
                if (!bInitialized)
                    base.DisableDispose();
            }
        }

        /// <summary>
        /// Suppresses this object's finalizer, then leaves the cleanup to
        /// base.FinalizeFailedConstruction.
        /// </summary>
        public void DisableDispose()
        {
            GC.SuppressFinalize(this);
            base.FinalizeFailedConstruction();
        }
    }
}
