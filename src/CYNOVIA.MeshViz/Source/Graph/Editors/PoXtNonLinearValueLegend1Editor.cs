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
	/// Mask for the non linear ValueLegend.
	/// </summary>
	// Wrapping native class PoXtNonLinearValueLegend1Editor
	// Comments taken from original file PoXtNonLinearValueLegend1Editor.h
	public class PoXtNonLinearValueLegend1Editor : PoXtAutoValueLegendEditor
	{
		/// <summary>
		/// Only forwards to the base class.
		/// </summary>
		protected void InitializeManagedFields()
		{
			//base field initialization
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Masks for the non linear valuelegend.
		/// </summary>
		public new enum NonLinearValueLegend1Masks
		{
			///	less level is displayed
			LESS_LEVEL_STRING		= 1,
			
			///	greater level is displayed
			GREATER_LEVEL_STRING	= 2,
			
			///	String value separator is displayed
			VALUE_SEPARATOR_STRING	= 4,
			
			///	all parts are displayed
			ALL_NON_LINEAR_VALUE_MASK = 7,
			
			///	no part is displayed
			NO_NON_LINEAR_VALUE_MASK = 0,
		};

		#region constructors
		/// <summary>
		/// Do not call directly! Constructor for implicit call from derived classes.
		/// </summary>
		/// <param name="c">Hint for constructor call, only "invalid" is allowed.</param>
		protected internal PoXtNonLinearValueLegend1Editor(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			//not constructing an underlying object -- just calling base class constructor
		}

		/// <summary>
		/// Do not call directly! Constructor for instance creation -- do not call.
		/// </summary>
		/// <param name="obj">Unmanaged handle to a native memory for creating a new instance.</param>
		/// <param name="c">Hint for constructor call, only "dontCreateInstance" allowed here.</param>
		unsafe protected internal PoXtNonLinearValueLegend1Editor(IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			// Stays false on any throw before the end of the try block, so the finally releases
			// the handle.
			bool constructionSucceeded = false;
			try
			{
				// This is just calling the base class constructor.
				// Cast handle to right type.
				global::PoXtNonLinearValueLegend1Editor* pTempHandle = (global::PoXtNonLinearValueLegend1Editor*)(obj.ToPointer());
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
		/// <summary>
		/// PoXtNonLinearValueLegend1Editor
		/// </summary>
		// C++ defined in file "PoXtNonLinearValueLegend1Editor.h" line 86
		// C++ signature : PoXtNonLinearValueLegend1Editor::PoXtNonLinearValueLegend1Editor(QWidget * const &parent,String const & name)
		public PoXtNonLinearValueLegend1Editor(Control parent, string name) : base(ConstructorCommand.DontCreateInstance)
		{
			// The base is called with DontCreateInstance, which leaves all the work in this
			// constructor to CommonConstructor.
			bool constructionSucceeded = false;
			try
			{
				// If CommonConstructor throws, the flag is still false.
				// ReleaseExistingUnmanagedHandle then runs before the exception propagates.
				CommonConstructor(parent, name, true);
				constructionSucceeded = true;
			}
			finally
			{
				if (!constructionSucceeded)
				{
					ReleaseExistingUnmanagedHandle();
				}
			}
		}

		/// <summary>
		/// PoXtNonLinearValueLegend1Editor
		/// </summary>
		// C++ defined in file "PoXtNonLinearValueLegend1Editor.h" line 89
		// C++ signature : PoXtNonLinearValueLegend1Editor::PoXtNonLinearValueLegend1Editor(QWidget * const &parent)
		public PoXtNonLinearValueLegend1Editor(Control parent) : base(ConstructorCommand.DontCreateInstance)
		{
			bool constructionSucceeded = false;
			try
			{
				// Same as the two-argument constructor, but with a null name.
				CommonConstructor(parent, null, true);
				constructionSucceeded = true;
			}
			finally
			{
				if (!constructionSucceeded)
				{
					ReleaseExistingUnmanagedHandle();
				}
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Sets the simple valuelegend filter.
		/// </summary>
		// C++ defined in file "PoXtNonLinearValueLegend1Editor.h" line 130
		// C++ signature : void setNonLinearValueLegend1Filter(unsigned int inclusionMask,unsigned int exclusionMask)
		unsafe public void SetNonLinearValueLegend1Filter(uint inclusionMask, uint exclusionMask)
		{
			IntPtr HandleThis;
			HandleThis = m_HandleContainer.Handle;
			// Masks are forwarded unchanged. NonLinearValueLegend1Masks values are single bits: 1
			// | 2 | 4 = 7, which is ALL_NON_LINEAR_VALUE_MASK, and 0 selects none.
			Module1.adxw((global::PoXtNonLinearValueLegend1Editor*)HandleThis.ToPointer(), inclusionMask, exclusionMask);
		}
		#endregion
	}
}
