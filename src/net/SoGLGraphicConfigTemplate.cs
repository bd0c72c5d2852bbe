/*
 * Wraps a native OpenGL graphic configuration template in a managed class. Each setting method
 * reads the native pointer from the inherited m_HandleContainer, casts it to the native
 * SoGLGraphicConfigTemplate type and makes one Module1 call, converting Preferences to int. The
 * many overloads of a setter differ only in how many bit bounds the caller gives; each missing
 * trailing bound is filled with a fixed default before that single native call. Getters cast the
 * native int back to Preferences, and the IntPtr constructor adopts an existing native object
 * instead of creating one.
 */
namespace CYNOVIA.Inventor.Components
{
  using CYNOVIA.Inventor.Misc;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Keeps no managed state of its own: every setting lives in the native object reached through
  /// the inherited m_HandleContainer, so two wrappers around the same pointer see each other's
  /// changes.
  /// </summary>
  public class SoGLGraphicConfigTemplate : SoGraphicConfigTemplate
  {
    /// <summary>
    /// Declared with new rather than override, so it hides the base method instead of replacing it.
    /// The IntPtr constructor below binds to this version, which does nothing beyond delegating to
    /// the base.
    /// </summary>
    protected new void InitializeManagedFields()
    {
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The full overload passes all eight bounds through unchanged. The other SetFloatRGBAColor
    /// overloads call the same native entry point and substitute 15 for each omitted minimum and 16
    /// (0x10) for each omitted maximum, which differs from the 0 and int.MaxValue defaults used by
    /// SetRGBAColor.
    /// </summary>
    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits, [In] int minFloatGreenBits, [In] int minFloatBlueBits, [In] int minFloatAlphaBits, [In] int maxFloatRedBits, [In] int maxFloatGreenBits, [In] int maxFloatBlueBits, [In] int maxFloatAlphaBits)
    {
      // The handle is read fresh on every call rather than cached, so each call acts on whatever
      // native object the container holds at that moment.
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Argument order after the preference is four minimums (red, green, blue, alpha) and then
      // four maximums in the same channel order; every overload keeps this order.
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, minFloatGreenBits, minFloatBlueBits, minFloatAlphaBits, maxFloatRedBits, maxFloatGreenBits, maxFloatBlueBits, maxFloatAlphaBits);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits, [In] int minFloatGreenBits, [In] int minFloatBlueBits, [In] int minFloatAlphaBits, [In] int maxFloatRedBits, [In] int maxFloatGreenBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Max blue and max alpha are not supplied, so both are sent as 16.
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, minFloatGreenBits, minFloatBlueBits, minFloatAlphaBits, maxFloatRedBits, maxFloatGreenBits, 0x10, 0x10);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits, [In] int minFloatGreenBits, [In] int minFloatBlueBits, [In] int minFloatAlphaBits, [In] int maxFloatRedBits, [In] int maxFloatGreenBits, [In] int maxFloatBlueBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, minFloatGreenBits, minFloatBlueBits, minFloatAlphaBits, maxFloatRedBits, maxFloatGreenBits, maxFloatBlueBits, 0x10);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits, [In] int minFloatGreenBits, [In] int minFloatBlueBits, [In] int minFloatAlphaBits, [In] int maxFloatRedBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Only max red is supplied, so max green, blue and alpha each become 16.
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, minFloatGreenBits, minFloatBlueBits, minFloatAlphaBits, maxFloatRedBits, 0x10, 0x10, 0x10);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits, [In] int minFloatGreenBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Example: with minimums 8 and 8, the native call receives 8, 8, 15, 15 and then 16, 16, 16,
      // 16.
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, minFloatGreenBits, 15, 15, 0x10, 0x10, 0x10, 0x10);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits, [In] int minFloatGreenBits, [In] int minFloatBlueBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, minFloatGreenBits, minFloatBlueBits, 15, 0x10, 0x10, 0x10, 0x10);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits, [In] int minFloatGreenBits, [In] int minFloatBlueBits, [In] int minFloatAlphaBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, minFloatGreenBits, minFloatBlueBits, minFloatAlphaBits, 0x10, 0x10, 0x10, 0x10);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFloatRedBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Example: minRedBits 10 yields 10, 15, 15, 15 followed by 16 for all four maximums.
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFloatRedBits, 15, 15, 15, 0x10, 0x10, 0x10, 0x10);
    }

    public unsafe void SetFloatRGBAColor([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // With no bounds given, every minimum is 15 and every maximum is 16.
      Module1.ajgv((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, 15, 15, 15, 15, 0x10, 0x10, 0x10, 0x10);
    }

    /// <summary>
    /// The integer-colour overloads fill an omitted minimum with 0 and an omitted maximum with
    /// int.MaxValue (0x7fffffff), the largest int value.
    /// </summary>
    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits, [In] int maxGreenBits, [In] int maxBlueBits, [In] int maxAlphaBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, maxGreenBits, maxBlueBits, maxAlphaBits);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Example: minimums 8, 8, 8 reach the native call as 8, 8, 8, 0 followed by int.MaxValue
      // four times.
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Blue and alpha minimums default to 0 here, and all four maximums to int.MaxValue.
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, 0, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // With only a preference, the bounds run from 0 to int.MaxValue on every channel.
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, 0, 0, 0, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, 0, 0, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits, [In] int maxGreenBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, maxGreenBits, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetRGBAColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits, [In] int maxGreenBits, [In] int maxBlueBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgt((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, maxGreenBits, maxBlueBits, 0x7fffffff);
    }

    /// <summary>
    /// Forwards a single min/max pair to its own native entry point. The shorter overloads default
    /// the minimum to 0 and the maximum to int.MaxValue.
    /// </summary>
    public unsafe void SetIndexedColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minBits, [In] int maxBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgq((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minBits, maxBits);
    }

    public unsafe void SetIndexedColor([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Default range of 0 to int.MaxValue.
      Module1.ajgq((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, 0, 0x7fffffff);
    }

    public unsafe void SetIndexedColor([In] SoGraphicConfigTemplate.Preferences pref, [In] int minBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgq((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minBits, 0x7fffffff);
    }

    /// <summary>
    /// Uses the same argument layout and defaults as SetRGBAColor (0 for an omitted minimum,
    /// int.MaxValue for an omitted maximum) but goes to a separate native entry point.
    /// </summary>
    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits, [In] int maxGreenBits, [In] int maxBlueBits, [In] int maxAlphaBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, maxGreenBits, maxBlueBits, maxAlphaBits);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Example: minimums 4 and 4 reach the native call as 4, 4, 0, 0 and then int.MaxValue four
      // times.
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, 0, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Only the red minimum is given; the green, blue and alpha minimums become 0.
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, 0, 0, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, 0, 0, 0, 0, 0x7fffffff, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, 0x7fffffff, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits, [In] int maxGreenBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, maxGreenBits, 0x7fffffff, 0x7fffffff);
    }

    public unsafe void SetAccum([In] SoGraphicConfigTemplate.Preferences pref, [In] int minRedBits, [In] int minGreenBits, [In] int minBlueBits, [In] int minAlphaBits, [In] int maxRedBits, [In] int maxGreenBits, [In] int maxBlueBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgx((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minRedBits, minGreenBits, minBlueBits, minAlphaBits, maxRedBits, maxGreenBits, maxBlueBits, 0x7fffffff);
    }

    /// <summary>
    /// Same single-pair shape and defaults as SetIndexedColor, through its own native entry point.
    /// </summary>
    public unsafe void SetStencil([In] SoGraphicConfigTemplate.Preferences pref, [In] int minBits, [In] int maxBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgz((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minBits, maxBits);
    }

    public unsafe void SetStencil([In] SoGraphicConfigTemplate.Preferences pref, [In] int minBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // An omitted maximum becomes int.MaxValue.
      Module1.ajgz((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minBits, 0x7fffffff);
    }

    public unsafe void SetStencil([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgz((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, 0, 0x7fffffff);
    }

    /// <summary>
    /// One min/max pair with the same 0 and int.MaxValue defaults when omitted.
    /// </summary>
    public unsafe void SetFullSceneAntialiasing([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFsaaBits, [In] int maxFsaaBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajhb((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFsaaBits, maxFsaaBits);
    }

    public unsafe void SetFullSceneAntialiasing([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajhb((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, 0, 0x7fffffff);
    }

    public unsafe void SetFullSceneAntialiasing([In] SoGraphicConfigTemplate.Preferences pref, [In] int minFsaaBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajhb((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minFsaaBits, 0x7fffffff);
    }

    /// <summary>
    /// Takes only a preference and no bit range. GetOverlays reads the setting back through a
    /// different native entry point.
    /// </summary>
    public unsafe void SetOverlays([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgm((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref);
    }

    public unsafe SoGraphicConfigTemplate.Preferences GetAccelerated()
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // The cast from int to Preferences does no range check, so a native value that matches no
      // enum member comes back as an unnamed Preferences value.
      return (SoGraphicConfigTemplate.Preferences) Module1.ajgl((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer());
    }

    public unsafe void SetAccelerated([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      // Pairs with GetAccelerated, which reads this setting back through a different native entry
      // point.
      Module1.ajgk((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref);
    }

    public unsafe SoGraphicConfigTemplate.Preferences GetOverlays()
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      return (SoGraphicConfigTemplate.Preferences) Module1.ajgn((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer());
    }

    /// <summary>
    /// Depth uses the same 0 and int.MaxValue defaults as the other single-pair setters.
    /// </summary>
    public unsafe void SetDepth([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgo((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, 0, 0x7fffffff);
    }

    public unsafe void SetDepth([In] SoGraphicConfigTemplate.Preferences pref, [In] int minBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgo((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minBits, 0x7fffffff);
    }

    public unsafe void SetDepth([In] SoGraphicConfigTemplate.Preferences pref, [In] int minBits, [In] int maxBits)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgo((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref, minBits, maxBits);
    }

    /// <summary>
    /// Hands c straight to the base constructor and does no handle setup of its own here.
    /// </summary>
    protected internal SoGLGraphicConfigTemplate(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Adopts an existing native object: the base is told not to create an instance, and obj then
    /// becomes this wrapper's handle.
    /// </summary>
    protected internal unsafe SoGLGraphicConfigTemplate(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
    {
      // flag turns true only after handle setup and field initialisation have both finished. If
      // either throws, the finally block sees false and calls aklc before the exception moves on.
      bool flag = false;
      try
      {
        IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
        this.SetUnmanagedHandle(unmanagedHandle, false);
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          // Reached only on the failure path; after a successful construction nothing runs here.
          this.aklc();
        }
      }
    }

    /// <summary>
    /// Double-buffer and stereo-buffer each have a setter and a getter on distinct native entry
    /// points, and the getters cast the native int to Preferences.
    /// </summary>
    public unsafe void SetDoubleBuffer([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgg((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref);
    }

    public unsafe SoGraphicConfigTemplate.Preferences GetStereoBuffer()
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      return (SoGraphicConfigTemplate.Preferences) Module1.ajgj((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer());
    }

    public unsafe void SetStereoBuffer([In] SoGraphicConfigTemplate.Preferences pref)
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      Module1.ajgi((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer(), (int) pref);
    }

    public unsafe SoGraphicConfigTemplate.Preferences GetDoubleBuffer()
    {
      IntPtr intPtr = this.m_HandleContainer.Handle;
      return (SoGraphicConfigTemplate.Preferences) Module1.ajgh((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsFloatRGBAColor()
    {
      bool result;
      IntPtr intPtr = this.m_HandleContainer.Handle;
      
      // Only zero maps to false; any nonzero native result maps to true, so the native value need
      // not be exactly 1.
      if (Module1.ajgs((global::SoGLGraphicConfigTemplate*) intPtr.ToPointer()) == 0)
      {
        result = false;
      }
      else
      {
        result = true;
      }
      
      return result;
    }

    public void akld()
    {
      // SuppressFinalize comes first, so finalization for this instance is already off when
      // FinalizeFailedConstruction runs, even if that call throws.
      GC.SuppressFinalize(this);
      base.FinalizeFailedConstruction();
    }
  }
}
