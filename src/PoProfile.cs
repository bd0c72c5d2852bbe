/*
 * Wraps native profile nodes. PoProfile adds no fields, while PoProfileCoordinate2 exposes one
 * field wrapper, point, bound at a fixed offset in the native object. Both wrapping constructors
 * start the base with DontCreateInstance, store the given native pointer, bind the field wrappers
 * and then run the base setup, and they dispose the object if any step throws.
 */
namespace CYNOVIA.MeshViz.Nodes
{
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

    public class PoProfile : PoNode
    {
        #region Constructors

        protected internal PoProfile(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Adopts an existing native profile object; the flag and finally block dispose the wrapper
        /// when setting the handle or initialising the fields throws.
        /// </summary>
        protected internal unsafe PoProfile(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            checked
            {
                try
                {
                    base.SetUnmanagedHandle(obj, false);
                    this.InitializeManagedFields();
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        base.Dispose();
                    }
                }
            }
        }
        #endregion
        #region Methods

        public new void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }
        /// <summary>
        /// Adds nothing of its own and only passes on to PoNode's setup.
        /// </summary>
        protected void InitializeManagedFields()
        {
            base.InitializeManagedFields();
        }

        #endregion
    }




    /// <summary>
    /// A profile whose only extra state is the point field wrapper.
    /// </summary>
    public class PoProfileCoordinate2 : PoProfile
    {
        #region Fields

        /// <summary>
        /// Null until the handle is set and the wrapper is bound to its offset.
        /// </summary>
        public SoMFVec2f point;

        #endregion

        #region Constructors

        protected internal PoProfileCoordinate2(SoNetBase.ConstructorCommand c) : base(c)
        {
        }


        protected internal unsafe PoProfileCoordinate2(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            bool flag = false;
            checked
            {
                try
                {
                    // The handle has to be stored before the point address below is computed from
                    // it.
                    base.SetUnmanagedHandle(obj, false);
                    IntPtr handle = this.m_HandleContainer.Handle;
                    // Binds point inline and then calls the base setup directly, which are the
                    // same steps as this class's InitializeManagedFields.
                    this.point = new SoMFVec2f(new IntPtr((long)handle + 208L), SoNetBase.ConstructorCommand.CreateFromInstance);
                    base.InitializeManagedFields();
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        base.Dispose();
                    }
                }
            }
        }


        #endregion

        //
        // Methods
        //
        #region Methods

        public new void Dispose()
        {
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Hides the base method, binds point in a checked block so an address overflow throws, and
        /// then chains to PoProfile's setup.
        /// </summary>
        protected unsafe void InitializeManagedFields()
        {
            checked
            {
                IntPtr handle = this.m_HandleContainer.Handle;
                this.point = new SoMFVec2f(new IntPtr((long)handle + 208L), SoNetBase.ConstructorCommand.CreateFromInstance);
                base.InitializeManagedFields();
            }
        }

        #endregion
    }
}
