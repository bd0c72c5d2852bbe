/*
 * Gives static managed access to global native settings: read and write alternate-representation
 * flags, delayed rendering, initialisation and shutdown, and hardware feature queries. Each setter
 * turns its bool into 0 or 1 for the native call. Each getter treats any nonzero native value as
 * true. The class has no fields, so its IntPtr constructor only stores the pointer.
 */
namespace CYNOVIA.VolumeViz.Nodes
{
	using System;
	using System.Runtime.InteropServices;
	using CYNOVIA.Inventor;


	public class SoVolumeRendering : SoNetBase
	{
		/// <summary>
		/// Explicit values 0 to 6 are the integer codes for these settings.
		/// </summary>
		public enum VisualFeedbackParams
		{
			DRAW_TILES                  = 0,
			DRAW_SLICES_TEX             = 1,
			DRAW_TOPOLOGY               = 2,
			DRAW_TILE_OUTLINE           = 3,
			SHOW_TILES_VALUATED         = 4,
			SHOW_LOAD_UNLOAD_TILES      = 5,
			USE_FAKE_DATA               = 6    
		}
		/// <summary>
		/// Only the first value is explicit, so the rest follow as 1, 2 and 3.
		/// </summary>
		public enum HW_Features
		{
			HW_VOLUMEPRO                = (int)0,
			HW_3DTEXMAP                 ,
			HW_TEXCOLORMAP              ,
			HW_TEXCOMPRESSION
		}
		/// <summary>
		/// The values NO 0, YES 1 and UNKNOWN 2 interpret the integer IsSupported gets back.
		/// </summary>
		public enum HW_SupportStatus
		{
			NO = 0,
			YES,
			UNKNOWN
		}

	/// <summary>
	/// Empty because this class wraps no native fields.
	/// </summary>
	protected void InitializeManagedFields() 
	{
	}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetReadAlternateRep()
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					// Any nonzero native result becomes true; only 0 gives false.
					return Module1.SoVolumeRendering_GetReadAlternateRep() == 0 ? false:true;
				}
			}
		}   	    

		public static void SetReadAlternateRep([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					{
						int cbool0;
                                
						// Converts the bool to exactly 1 or 0 before the native call.
						if(flag==false)
							cbool0 = 0;
						else
							cbool0 = 1;	
						Module1.SoVolumeRendering_SetReadAlternateRep(cbool0);
					}
				}
			}
		}   	    

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetDelayedRendering()
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					// As with the other getters, any nonzero value is true.
					return Module1.SoVolumeRendering_GetDelayedRendering() == 0 ? false:true;
				}
			}
		}   	    

		public static void SetDelayedRendering([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					{
						int cbool0;
                                
						if(flag==false)
							cbool0 = 0;
						else
							cbool0 = 1;	
						Module1.SoVolumeRendering_SetDelayedRendering(cbool0);
					}
				}
			}
		}   	    

		/// <summary>
		/// Forwards straight to the native shutdown routine. It takes no arguments and returns
		/// nothing.
		/// </summary>
		public static void Finish()
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					Module1.SoVolumeRendering_Finish();
				}
			}
		}   	    

		/// <summary>
		/// Forwards straight to the native initialisation routine, with no managed state involved.
		/// </summary>
		public static void Init()
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					Module1.SoVolumeRendering_Init();
				}
			}
		}   	    

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetWriteAlternateRep()
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					return Module1.SoVolumeRendering_GetWriteAlternateRep() == 0 ? false:true;
				}
			}
		}   	    

		public static void SetWriteAlternateRep([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					{
						int cbool0;
                                
						if(flag==false)
							cbool0 = 0;
						else
							cbool0 = 1;	
						Module1.SoVolumeRendering_SetWriteAlternateRep(cbool0);
					}
				}
			}
		}   	    

		public static SoVolumeRendering.HW_SupportStatus IsSupported(SoVolumeRendering.HW_Features feature)
		{
			unsafe 
			{
				_ = SoNetBase.ConstructorMutex;
				{
					// The enum value is sent as an int, and the int returned is cast back. A
					// native value outside 0 to 2 yields an unnamed HW_SupportStatus value rather
					// than an error.
					return (SoVolumeRendering.HW_SupportStatus)Module1.SoVolumeRendering_IsSupported((int)feature);
				}
			}
		}   	    

		protected internal SoVolumeRendering(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Stores the native pointer with false. With no fields to build, ctorCompleted is set
		/// straight after.
		/// </summary>
		protected internal SoVolumeRendering(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool ctorCompleted = false;

			try
			{
				unsafe
				{
					global::SoVolumeRendering *cpp_ptr = (global::SoVolumeRendering *)obj.ToPointer();
					SetUnmanagedHandle(new IntPtr(cpp_ptr), false);

					ctorCompleted = true;
				}
			}
			finally
			{
				if(!ctorCompleted)
					DestroyInstance();
			}
		}

		public void DestroyInstance()
		{
			GC.SuppressFinalize(this);
			FinalizeFailedConstruction();
		}
	}
}
