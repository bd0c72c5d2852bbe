#region Using directives

namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Util;
using CYNOVIA.Inventor.Fields;

#endregion

	/// <summary>
	/// The Filters values are single bits, so they combine with OR. ALL is 0xF, the union of 1, 2,
	/// 4 and 8.
	/// </summary>
	public class SoFullSceneAntialiasing : CYNOVIA.Inventor.Nodes.SoNode , System.IDisposable 
	{
		/// <summary>Info returned from Coin :
		///Enable/disable antialiasing. 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBool on;

		/// <summary>Info returned from Coin :
		///Determine what to antialias (all, points, lines, polygons or text). 
		///</summary>
		public CYNOVIA.Inventor.Fields.SoSFBitMask filter;

		/// <summary>enum Filter</summary>
		public enum Filters 
		{
			/// <summary>value POINTS</summary>
			POINTS = 1,
			/// <summary>value LINES</summary>
			LINES = 2,
			/// <summary>value POLYGONS</summary>
			POLYGONS = 4,
			/// <summary>value TEXT</summary>
			TEXT = 8,
			/// <summary>value ALL</summary>
			ALL = 0xF}
			/// <summary>
			/// on is at byte offset 208 and filter at 244. That 36-byte gap after an SoSFBool
			/// matches the spacing in SoVertexProperty. The offsets must match the native layout.
			/// </summary>
			protected unsafe void InitializeManagedFields() {
				
				IntPtr mfieldVptr;
				
				IntPtr noptr0 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr0.ToPointer() + 208);
				this.on = new SoSFBool(mfieldVptr, ConstructorCommand.CreateFromInstance);

		IntPtr noptr1 = this.m_HandleContainer.Handle;
				mfieldVptr = new IntPtr((Byte *)noptr1.ToPointer() + 244);
				this.filter = new SoSFBitMask(mfieldVptr, ConstructorCommand.CreateFromInstance);

		
               // Base fields are wrapped after this class's own.
               base.InitializeManagedFields();
			}

		protected internal SoFullSceneAntialiasing(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{}

		
		/// <summary>Constructs a .Net instance around the Coin instance</summary>
		protected internal unsafe SoFullSceneAntialiasing(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool initializationCompleted = false;
			try
			{
				
				//Marshaling parameters without constructors
				System.IntPtr a1;
				global::SoFullSceneAntialiasing * unmanagedPointer = (global::SoFullSceneAntialiasing * )obj.ToPointer();
				a1 = new IntPtr(unmanagedPointer);
				
				//Set the unmanaged handle
				this.SetUnmanagedHandle(a1, false);
				
				//Initialize .net fields
				InitializeManagedFields();
				// Set only after this class's InitializeManagedFields has run. It is called
				// instead of the base one, so that on and filter get wrapped.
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
		public new void FinalizeNow() {
			System.GC.SuppressFinalize(this);
			base.FinalizeNow();
		}
	}
}
