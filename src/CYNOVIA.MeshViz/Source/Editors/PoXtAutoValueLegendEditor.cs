namespace CYNOVIA.MeshViz.Graph.Editors
{
using System;
using CYNOVIA.Inventor.Misc;
using CYNOVIA.Inventor.Nodes;
using CYNOVIA.MeshViz.Nodes;
using CYNOVIA.MeshViz.Graph.Editors;
using System.Windows.Forms;
using CYNOVIA.Inventor.Qt.Widgets;

	/// <summary>
	/// Parent Mask for displaying values automatically in a value legend.
	/// </summary>
	// Wrapping native class PoXtAutoValueLegendEditor
	// Comments taken from original file PoXtAutoValueLegendEditor.h
	public class PoXtAutoValueLegendEditor : PoXtValueLegendEditor
	{
		/// <summary>
		/// Overrides the base method and only forwards to it.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			//base field initialization
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Masks for displaying value automatically.
		/// </summary>
		public new enum AutoValueLegendMasks
		{
			///	no value displayed automatically
			NO_AUTO_VALUE_MASK		= 0,
			
			///	Node LowerRight corner value is displayed automatically
			START					= 1,
			
			///	Node UpperLeft corner value is displayed automatically
			END						= 2,
			
			///	both values are displayed automatically
			ALL_AUTO_VALUE_MASK = 3,
		};
		
		#region methods
		// C++ defined in file "PoXtAutoValueLegendEditor.h" line 102
		// C++ signature : void setAutoValueLegendFilter(unsigned int inclusionMask,unsigned int exclusionMask)
		unsafe public void SetAutoValueLegendFilter(uint inclusionMask, uint exclusionMask)
		{
			// Both masks go to native code unchanged, with no check against AutoValueLegendMasks.
			// Those enum values combine as bits: START | END = 1 | 2 = 3, which is
			// ALL_AUTO_VALUE_MASK.
			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			Module1.adwi((global::PoXtAutoValueLegendEditor*)HandleThis.ToPointer(), inclusionMask, exclusionMask);
		}
		#endregion

		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal PoXtAutoValueLegendEditor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal PoXtAutoValueLegendEditor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// If SetUnmanagedHandle or InitializeManagedFields throws, the flag stays false and
			// the handle is released.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::PoXtAutoValueLegendEditor* pTempHandle = (global::PoXtAutoValueLegendEditor*)(obj.ToPointer());
				// Remember native adress in an IntPtr.
				IntPtr unmanagedHandle = new IntPtr(pTempHandle);
				// Set the unmanaged handle member of this base class.
				SetUnmanagedHandle(unmanagedHandle, false);

				// Initialize parts of this class implemented in C#.
				InitializeManagedFields();

				constructionSucceeded = true;
			}
			finally
			{
				if (!constructionSucceeded)
				{
					//the object that has been created is not used after all (due to some exception or error)
					//so there is no need for the handle
					ReleaseExistingUnmanagedHandle();
				}
			}
		}
		#endregion
	}
}
