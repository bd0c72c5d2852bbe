/*
 * Wraps a native object with no managed fields or methods of its own. Its constructors either pass
 * a construction command to the base or adopt an existing native pointer.
 */
namespace CYNOVIA.Inventor.Image
{
	using System;
	using CYNOVIA.Inventor.Lists;
	using CYNOVIA.Inventor.SoType;

	public class SoPNMImageRW : SoRasterImageRW
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		protected internal SoPNMImageRW( SoNetBase.ConstructorCommand  c )
			: base(c)
		{
		}

		/// <summary>
		/// Adopts obj with SetUnmanagedHandle(..., false). If anything throws,
		/// __CleanupVarsOnFailedConstruct runs.
		/// </summary>
		protected internal unsafe SoPNMImageRW( System.IntPtr  obj,SoNetBase.ConstructorCommand  c )
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bSuccess = false;
			try
			{
				unsafe
				{
					IntPtr __objPtr = new System.IntPtr(( global::SoPNMImageRW *) obj.ToPointer());
					this.SetUnmanagedHandle(__objPtr, false);
					InitializeManagedFields();
				}
				bSuccess = true;
			}
			finally 
			{
				if (!bSuccess) 
					__CleanupVarsOnFailedConstruct();
			}
		}
	}
}
