/*
 * Holds two wrappers over native projector objects. SbCylinderProjector forwards its orient-to-eye
 * and front flags and its cylinder getter to SbCylinderProjectorSizeIndependent, turning bools
 * into 0 or 1 ints and back. SbCylinderSheetProjector adds public constructors that pass
 * DontCreateInstance to the base and call CommonConstructor. CommonConstructor creates the native
 * object under ConstructorMutex and adopts it with SetUnmanagedHandle(..., true), whereas the
 * pointer constructors adopt an existing object with false.
 */
namespace CYNOVIA.Inventor.Projectors
{
	using System;
	using CYNOVIA.Inventor.Lists;
	using CYNOVIA.Inventor.SoType;
	using System.Runtime.InteropServices;

	public class SbCylinderProjector : SbProjector
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsOrientToEye()
		{
			bool return_value;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				// Any nonzero native value reads as true.
				return_value = System.Convert.ToBoolean(SbCylinderProjectorSizeIndependent.IsOrientToEye((global::SbCylinderProjector*)examineThis.ToPointer()));
			}
			return return_value;
		}
		
		public void SetOrientToEye([MarshalAs(UnmanagedType.U1)]bool  orientToEye)
		{
			int convertorientToEye;
			// Maps the flag to 0 or 1 for the native int parameter.
			if(!orientToEye)
			   convertorientToEye = System.Convert.ToInt32(false);
			else
			   convertorientToEye = System.Convert.ToInt32(true);
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				SbCylinderProjectorSizeIndependent.SetOrientToEye((global::SbCylinderProjector*)examineThis.ToPointer(),convertorientToEye);
			}
		}
		
		/// <summary>
		/// SbCylinder.marshall builds the managed cylinder from the native pointer returned by the
		/// call.
		/// </summary>
		public SbCylinder GetCylinder()
		{
			SbCylinder result;
			unsafe
			{
				IntPtr			__objPtr;
				
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				global::SbCylinder* returnUnmanaged = SbCylinderProjectorSizeIndependent.GetCylinder((global::SbCylinderProjector*)examineThis.ToPointer());
				__objPtr = new System.IntPtr(returnUnmanaged);
			   	result = SbCylinder.marshall(__objPtr);
			}
			return result;
		}
		
		public void SetFront([MarshalAs(UnmanagedType.U1)]bool  isFront)
		{
			int convertisFront;
			if(!isFront)
			   convertisFront = System.Convert.ToInt32(false);
			else
			   convertisFront = System.Convert.ToInt32(true);
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				SbCylinderProjectorSizeIndependent.SetFront((global::SbCylinderProjector*)examineThis.ToPointer(),convertisFront);
			}
		}
		
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsFront()
		{
			bool return_value;
			unsafe
			{
				System.IntPtr examineThis = this.m_HandleContainer.Handle;
				return_value = System.Convert.ToBoolean(SbCylinderProjectorSizeIndependent.IsFront((global::SbCylinderProjector*)examineThis.ToPointer()));
			}
			return return_value;
		}

		protected internal SbCylinderProjector( SoNetBase.ConstructorCommand  c )
			: base(c)
		{
		}

		/// <summary>
		/// Adopts an existing native object; c is not used.
		/// </summary>
		protected internal unsafe SbCylinderProjector( System.IntPtr  obj,SoNetBase.ConstructorCommand  c )
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bSuccess = false;
			try
			{
				unsafe
				{
					IntPtr __objPtr = new System.IntPtr(( global::SbCylinderProjector *) obj.ToPointer());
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

	public partial class SbCylinderSheetProjector : SbCylinderProjector
	{
		protected void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Native creation happens inside lock(ConstructorMutex), and the new pointer is adopted
		/// with true. A null cylinder is passed when none is given.
		/// </summary>
		private unsafe void CommonConstructor(bool orientToEye)
		{
			lock (ConstructorMutex)
			{
				SetUnmanagedHandle(new IntPtr(Module1.SbCylinderSheetProjector_new(null, orientToEye ? 1 : 0)), true);
			}
			base.InitializeManagedFields();
		}

		private unsafe void CommonConstructor(SbCylinder cylinder, bool orientToEye)
		{
			lock (ConstructorMutex)
			{
				// The native call receives the address of the cylinder parameter, a copy held in
				// this method's frame, for the length of the call.
				SetUnmanagedHandle(new IntPtr(Module1.SbCylinderSheetProjector_new((global::SbCylinder*)&cylinder, orientToEye ? 1 : 0)), true);
			}
			base.InitializeManagedFields();
		}

		protected internal SbCylinderSheetProjector( SoNetBase.ConstructorCommand  c )
			: base(c)
		{
		}

		protected internal unsafe SbCylinderSheetProjector( System.IntPtr  obj,SoNetBase.ConstructorCommand  c )
			: base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bSuccess = false;
			try
			{
				unsafe
				{
					IntPtr __objPtr = new System.IntPtr(( global::SbCylinderSheetProjector *) obj.ToPointer());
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

		/// <summary>
		/// Default form: no cylinder, and orientToEye is true.
		/// </summary>
		public SbCylinderSheetProjector()
			:base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bSuccess = false;
			
			try
			{
				CommonConstructor(true);
				bSuccess = true;
			}
			finally 
			{
				if (!bSuccess) 
					__CleanupVarsOnFailedConstruct();
			}
		}

		/// <summary>
		/// Uses cyl with orientToEye set to true.
		/// </summary>
		public SbCylinderSheetProjector([In]SbCylinder cyl)
			:base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool bSuccess = false;
			
			try
			{
				CommonConstructor(cyl, true);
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
