#region Using directives

namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Util;
using CYNOVIA.Inventor.Fields;

#endregion

	/// <summary>
	/// Node wrapper with eight fields. Bindings has no member 0 or 1; its values run from OVERALL =
	/// 2 to PER_VERTEX_INDEXED = 8.
	/// </summary>
	public class SoVertexProperty : CYNOVIA.Inventor.Nodes.SoNode , System.IDisposable 
	{
		/// <summary>Info returned from Coin :
		///Array of vertex coordinates. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoMFVec3f vertex;

		/// <summary>Info returned from Coin :
		///Array of texture coordinates. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoMFVec2f texCoord;

		/// <summary>Info returned from Coin :
		///Array of 3D texture coordinates. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoMFVec3f texCoord3;

		/// <summary>Info returned from Coin :
		///Send fields even if IGNORED is returned (only texture coordinates). 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool forceSending;

		/// <summary>Info returned from Coin :
		///Array of normals. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoMFVec3f normal;

		/// <summary>Info returned from Coin :
		///Controls how normals are bound to primitives. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum normalBinding;

		/// <summary>Info returned from Coin :
		///Array of ordered RGBA colors and/or material and cross-reference indices. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoMFUInt32 orderedRGBA;

		/// <summary>Info returned from Coin :
		///Controls how ordered RGBA colors are bound to faces. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFEnum materialBinding;

		/// <summary>enum MaterialBinding</summary>
		public enum Bindings 
		{
			/// <summary>value OVERALL</summary>
			OVERALL = 2,
			/// <summary>value PER_PART</summary>
			PER_PART = 3,
			/// <summary>value PER_PART_INDEXED</summary>
			PER_PART_INDEXED = 4,
			/// <summary>value PER_FACE</summary>
			PER_FACE = 5,
			/// <summary>value PER_FACE_INDEXED</summary>
			PER_FACE_INDEXED = 6,
			/// <summary>value PER_VERTEX</summary>
			PER_VERTEX = 7,
			/// <summary>value PER_VERTEX_INDEXED</summary>
			PER_VERTEX_INDEXED = 8}
			/// <summary>
			/// Each field wrapper points at a fixed byte offset in the native node, from 208 up to
			/// 596. The gaps follow the field types: 60 bytes after each SoMF field, 36 after the
			/// SoSFBool and 52 after the SoSFEnum. A wrong offset makes a wrapper read another
			/// field's memory.
			/// </summary>
			protected unsafe void InitializeManagedFields() {
				
				IntPtr mfieldVptr;
				
				IntPtr noptr0 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr0.ToPointer() + 208);
				this.vertex = new SoMFVec3f(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr1 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr1.ToPointer() + 268);
				this.texCoord = new SoMFVec2f(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr2 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr2.ToPointer() + 328);
				this.texCoord3 = new SoMFVec3f(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr3 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr3.ToPointer() + 388);
				// forceSending at 388 is 60 bytes after texCoord3 at 328.
				this.forceSending = new SoSFBool(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr4 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr4.ToPointer() + 424);
				this.normal = new SoMFVec3f(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr5 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr5.ToPointer() + 484);
				// normalBinding at 484 is 60 bytes after normal at 424, and orderedRGBA follows it
				// 52 bytes later at 536.
				this.normalBinding = new SoSFEnum(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr6 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr6.ToPointer() + 536);
				this.orderedRGBA = new SoMFUInt32(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr7 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr7.ToPointer() + 596);
				this.materialBinding = new SoSFEnum(mfieldVptr, ConstructorCommand.CreateFromInstance);

		
               // Base fields are wrapped after all eight of these.
               base.InitializeManagedFields();
			}

		protected internal SoVertexProperty(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoVertexProperty(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoVertexProperty * unmanagedPointer = (global::SoVertexProperty * )obj.ToPointer();
				a1 = new IntPtr(unmanagedPointer);
				
				//Set the unmanaged handle
				this.SetUnmanagedHandle(a1, false);
				
				//Initialize .net fields
				InitializeManagedFields();
				// Set only after this class's InitializeManagedFields has wrapped all eight
				// fields.
				initializationCompleted = true;
			}
			finally
			{
				//If an exception occured, delete the coin object
				if (!initializationCompleted)
				{
					// Reached only when construction threw.
					base.FinalizeNow();
				}
			}
		}
		/// <summary>
		/// Hides the base method, so only calls made through this type run SuppressFinalize.
		/// </summary>
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
