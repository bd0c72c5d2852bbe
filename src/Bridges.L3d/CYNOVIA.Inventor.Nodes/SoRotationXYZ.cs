namespace CYNOVIA.Inventor.Nodes
{
  using CYNOVIA.Inventor.Fields;
  using System;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoRotationXYZ : CYNOVIA.Inventor.Nodes.SoTransformation
	{
		/// <summary>
		/// @TAGLANG@ None @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum axis;
		
		/// <summary>
		/// @TAGLANG@ Any @TAGLANG@
		/// </summary>
		public CYNOVIA.Inventor.Fields.SoSFFloat angle;
		
		/// <summary>
		/// Load settings and apply them to the current wrapper instance or to a new wrapper instance
		/// </summary>
		protected void InitializeManagedFields() {
			System.IntPtr tempArg0;
			System.IntPtr tempArg1;
			System.IntPtr tempArg2;
			tempArg1 = this.m_HandleContainer.Handle;
			// axis and angle are read at byte offsets 208 and 260 inside the native node, which
			// are 52 bytes apart.
			tempArg2 = new System.IntPtr((((byte*) tempArg1.ToPointer()) + 208));
			this.axis = new CYNOVIA.Inventor.Fields.SoSFEnum(tempArg2, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg0 = this.m_HandleContainer.Handle;
			tempArg1 = new System.IntPtr((((byte*) tempArg0.ToPointer()) + 260));
			this.angle = new CYNOVIA.Inventor.Fields.SoSFFloat(tempArg1, SoNetBase.ConstructorCommand.CreateFromInstance);
			// Base-class fields are initialised last.
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoRotationXYZ(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoRotationXYZ(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoRotationXYZ*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				// On failure, the cleanup calls the base class's ReleaseSoTransformation.
				if ((__fatalCleanup == false)) {
					this.ReleaseSoTransformation();
				}
			}
		}
		
		public void ReleaseSoRotationXYZ() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
		
		/// <summary>
		/// The members are listed out of order, but only the numeric values 0, 1 and 2 matter, and
		/// they must match the native enum.
		/// </summary>
		public enum AxisType : int {
			
			Y = 1,
			
			X = 0,
			
			Z = 2,
		}
	}
}
