/*
 * Static methods that hand readers and image IO objects to native Module1 functions. Managed
 * wrappers become native pointers on the way in. Native reader pointers come back as managed
 * SoRasterImageRW objects through PanObjectManager. Instances carry no managed fields.
 */
namespace CYNOVIA.Inventor.Image
{
    using CYNOVIA.Inventor;
    using System;

    public class SoRasterReaderSet : SoNetBase
    {
        /// <summary>
        /// Empty, and the IntPtr constructor below never calls it.
        /// </summary>
        protected new void InitializeManagedFields()
        {
        }

        public static int GetNumReaders()
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            return Module1.ajeh();
        }

        public static void DeleteReaders(int start, int num)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            Module1.ajef(start, num);
        }

        /// <summary>
        /// Passes -1 as the count to Module1.ajef, so DeleteReaders(3) is the same as
        /// DeleteReaders(3, -1).
        /// </summary>
        public static void DeleteReaders(int start)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            Module1.ajef(start, -1);
        }

        /// <summary>
        /// A null native result gives null. Otherwise false is passed to GetManagedObjectFor, and
        /// the as cast gives null rather than throwing if the object found is not an
        /// SoRasterImageRW.
        /// </summary>
        public unsafe static SoRasterImageRW GetReader(SoRasterImageIO imageIO)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(imageIO);
            global::SoRasterImageRW* wwptr = Module1.ajed((global::SoRasterImageIO*) unmanagedHandle.ToPointer());
            if (wwptr == null)
            {
                return null;
            }
            IntPtr obj = new IntPtr((void*) wwptr);
            return (PanObjectManager.GetManagedObjectFor(obj, typeof(SoRasterImageRW), false) as SoRasterImageRW);
        }

        public unsafe static void AddReader(SoRasterImageRW reader)
        {
            object constructorMutex = SoNetBase.ConstructorMutex;
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(reader);
            Module1.ajee((global::SoRasterImageRW*) unmanagedHandle.ToPointer());
        }

        protected internal SoRasterReaderSet(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Only sets the native handle. If that throws, the wrapper is disposed.
        /// </summary>
        protected internal unsafe SoRasterReaderSet(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            try
            {
                global::SoRasterReaderSet* wwptr = (global::SoRasterReaderSet*) obj.ToPointer();
                IntPtr handle = new IntPtr((void*) wwptr);
                base.SetUnmanagedHandle(handle, false);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose();
                }
            }
        }

        public void SuppressFinalization()
        {
            GC.SuppressFinalize(this);
        }
    }
}
