/*
 * Wraps a native interaction kit, exposing four enum-valued fields bound to offsets inside the
 * native object and a static lookup of the class's nodekit catalog. The handle-taking constructor
 * sets the native handle before InitializeManagedFields reads it, and calls ajvv if construction
 * throws.
 */
namespace CYNOVIA.Inventor.Nodekits
{
  using System;
  using System.Runtime.InteropServices;
  
  // No removed interfaces
  // No added interfaces
  
  // No inherited APIs
  
	public unsafe class SoInteractionKit : CYNOVIA.Inventor.Nodekits.SoBaseKit
	{
		public CYNOVIA.Inventor.Fields.SoSFEnum renderCaching;
		
		public CYNOVIA.Inventor.Fields.SoSFEnum boundingBoxCaching;
		
		public CYNOVIA.Inventor.Fields.SoSFEnum renderCulling;
		
		public CYNOVIA.Inventor.Fields.SoSFEnum pickCulling;
		
		protected override void InitializeManagedFields() {
			System.IntPtr tempArg0;
			System.IntPtr tempArg1;
			System.IntPtr tempArg2;
			System.IntPtr tempArg3;
			System.IntPtr tempArg4;
			tempArg2 = this.m_HandleContainer.Handle;
			// The offsets step by 52 bytes per SoSFEnum (364, 416, 468, 520) and must match the
			// native object's layout.
			tempArg4 = new System.IntPtr((((byte*) tempArg2.ToPointer()) + 364));
			this.renderCaching = new CYNOVIA.Inventor.Fields.SoSFEnum(tempArg4, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg1 = this.m_HandleContainer.Handle;
			tempArg3 = new System.IntPtr((((byte*) tempArg1.ToPointer()) + 416));
			this.boundingBoxCaching = new CYNOVIA.Inventor.Fields.SoSFEnum(tempArg3, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg0 = this.m_HandleContainer.Handle;
			tempArg2 = new System.IntPtr((((byte*) tempArg0.ToPointer()) + 468));
			this.renderCulling = new CYNOVIA.Inventor.Fields.SoSFEnum(tempArg2, SoNetBase.ConstructorCommand.CreateFromInstance);
			tempArg1 = this.m_HandleContainer.Handle;
			// tempArg1 is reused here for the pickCulling address; its earlier handle value was
			// already consumed at the boundingBoxCaching step.
			tempArg1 = new System.IntPtr((((byte*) tempArg1.ToPointer()) + 520));
			this.pickCulling = new CYNOVIA.Inventor.Fields.SoSFEnum(tempArg1, SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		
		public static CYNOVIA.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
			// The ConstructorMutex value is discarded; only its evaluation, ahead of the native
			// call, is kept.
			_ = CYNOVIA.Inventor.SoNetBase.ConstructorMutex;
			global::SoNodekitCatalog* retValue = Module1.agfl();
			// A null native catalog returns null rather than a wrapper. Otherwise PanObjectManager
			// supplies the managed SoNodekitCatalog for that pointer.
			if ((retValue == null)) {
				return null;
			}
			System.IntPtr tempArg0 = new System.IntPtr(retValue);
			return ((CYNOVIA.Inventor.Nodekits.SoNodekitCatalog)(PanObjectManager.GetManagedObjectFor(tempArg0, typeof(CYNOVIA.Inventor.Nodekits.SoNodekitCatalog))));
		}
		
		/// <summary>
		/// Constructor called by subclasses
		/// @PRIVATE@
		/// </summary>
		protected internal SoInteractionKit(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(c) {
		}
		
		/// <summary>
		/// Constructor called by PanObjectManager
		/// </summary>
		protected internal SoInteractionKit(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
				base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
			bool __fatalCleanup = false;
			try {
				this.SetUnmanagedHandle(new System.IntPtr(((global::SoInteractionKit*) obj.ToPointer())), false);
				InitializeManagedFields();
				__fatalCleanup = true;
			}
			finally {
				if ((__fatalCleanup == false)) {
					this.ajvv();
				}
			}
		}
		
		public void ReleaseSoInteractionKit() {
			System.GC.SuppressFinalize(this);
			this.FinalizeFailedConstruction();
		}
		
		/// <summary>
		/// Each member has an explicit value (OFF 0, ON 1, AUTO 2), so the declared order does not
		/// affect them.
		/// </summary>
		public enum Cachings : int {
			
			AUTO = 2,
			
			ON = 1,
			
			OFF = 0,
		}
	}
}
