namespace CYNOVIA.Inventor.Win.Viewers
{
using System;

using System.Windows.Forms;
using CYNOVIA.Inventor;
using CYNOVIA.Inventor.Collections;
using CYNOVIA.Inventor.Events;
using CYNOVIA.Inventor.Sensors;
using CYNOVIA.Inventor.Viewers;
using CYNOVIA.Runtime.InteropServices;

	/// <summary>
	/// The SoWinConstrainedViewer class
	/// </summary>
	public class SoWinConstrainedViewer : 
		SoWinFullViewer
	{
		/// <summary>
		/// Declared override, so a call through a base-typed reference reaches this method.
		/// </summary>
		protected override void InitializeManagedFields()
		{
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Don't use this contructor in the .NET Wrapper. This constructor is used in the .NET Wrapper to create an object from an instance.
		/// </summary>
		protected internal SoWinConstrainedViewer
			(SoNetBase.ConstructorCommand c) : 
		base(c)
		{
		}

		/// <summary>
		/// Finalization is suppressed before cleanup, so it does not run twice.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}



	}
}
