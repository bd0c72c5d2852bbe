namespace CYNOVIA.LDM.Nodes {
  using System;
  using CYNOVIA.Inventor;
  using CYNOVIA.Inventor.MiscBase;
  using CYNOVIA.Inventor.Interfaces;
  using CYNOVIA.Inventor.Base;
  using CYNOVIA.Inventor.Elements.Base;
  using CYNOVIA.Inventor.InventorBase;
  using CYNOVIA.Inventor.Lists;
  using CYNOVIA.Inventor.Nodekits;
  using CYNOVIA.Inventor.Base.Measure;
  using CYNOVIA.Inventor.Actions;
  using CYNOVIA.Inventor.Elements;
  using CYNOVIA.Inventor.Misc;
  using CYNOVIA.Inventor.Details;
  using CYNOVIA.Inventor.Nodes.Base;
  using CYNOVIA.Inventor.Fields.Base;
  using CYNOVIA.MeshViz.Graph.Editors;
  using CYNOVIA.MeshViz.Graph;
  using CYNOVIA.Inventor.Nodes;
  using CYNOVIA.Inventor.VRMLnodes;
  using CYNOVIA.Inventor.Fields;
  using CYNOVIA.MeshViz.Exceptions;
  using CYNOVIA.MeshViz.Graph.Models;
  using CYNOVIA.MeshViz.Nodes;


  /// <summary>
  /// TimeHints nodes contain application hints about time step navigation.<p>
  ///
  /// @B Fields With Valid Range Notification: @b<p>
  ///
  ///  @TABLE_FIELDS
  ///    SoSFEnum | timeDirection  | ![SoTimeHints::FORWARD, SoTimeHints::BACKWARD]
  ///    SoSFUShort | stepIncrement  | ![any unsigned positive value]
  ///  @TABLE_END
  ///
  /// </summary>
  /// <example>
  /// <p><table border="1" cellpadding="2" cellspacing="0">
  /// <tr>
  /// <td>
  /// <pre>
  ///TimeInfo {
  ///	numDataTimeSteps 4
  ///	currentDataTimeStep 0
  ///	timeStepValues [0,1,2,3]
  ///}
  ///TimeHints {
  ///	currentTimeStep 0
  ///}
  ///</pre>
  /// </td>
  /// <td>
  /// <img src="SoTimeHints.gif" alt="Examples: SoTimeHints">
  /// </td>
  /// </tr>
  /// </table>
  /// </example>
  ///<FILEGRP>
  ///    NODKIT MODELKIT_NODES LDM_NODES
  ///</FILEGRP>
  public class SoTimeHints : CYNOVIA.Inventor.Nodes.SoNode {
    /// <summary>Specifies the direction of time in the dataset.</summary>
    public enum TimeDirections
       {
      /// <summary>Time is going forwards (ex, first file 000, then 001, ...)</summary>
      FORWARD = 1,
      /// <summary>Time is going backwards (ex, first file 002, then 001, ...)</summary>
      BACKWARD = 0,
    }
    
    /// <summary>
    /// Unsigned 16-bit value, so the range is 0 to 65535.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFUShort stepIncrement;
    
    /// <summary>
    /// Signed 16-bit value, from -32768 to 32767, while stepIncrement is unsigned.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFShort currentTimeStep;
    
    /// <summary>
    /// Holds a TimeDirections value. FORWARD is 1 and BACKWARD is 0, so a zero value means
    /// backward.
    /// </summary>
    public CYNOVIA.Inventor.Fields.SoSFEnum timeDirection;
    
    /// <summary>
    /// Binds currentTimeStep, stepIncrement and timeDirection at growing offsets. This order
    /// differs from the declaration order above, so each offset must stay with its own field. The
    /// base fields are bound last.
    /// </summary>
    new protected unsafe void InitializeManagedFields() {
      IntPtr instance;
      IntPtr instance0;
      IntPtr instance1;
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      instance1 = new System.IntPtr((void*)((long)realInstance.ToPointer() + 64 + 144));
      currentTimeStep = new CYNOVIA.Inventor.Fields.SoSFShort(instance1, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance0;
      realInstance0 = m_HandleContainer.Handle;
      instance0 = new System.IntPtr((void*)((long)realInstance0.ToPointer() + 64 + 180));
      stepIncrement = new CYNOVIA.Inventor.Fields.SoSFUShort(instance0, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      IntPtr realInstance1;
      realInstance1 = m_HandleContainer.Handle;
      instance = new System.IntPtr((void*)((long)realInstance1.ToPointer() + 64 + 216));
      timeDirection = new CYNOVIA.Inventor.Fields.SoSFEnum(instance, CYNOVIA.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary> Takes numTimeSteps steps  into the simulation (or back as many as
    ///         needed). This is similar to timeDirection and stepIncrement,
    ///         except that it allows you to go back more than one step without
    ///         changing the other fields.<br>
    ///         Note that it takes, as an argument, an unsigned int, not an SbBool.
    /// </summary>
    public unsafe void SetNextTimeStep(uint numTimeSteps) {
      IntPtr realInstance;
      realInstance = m_HandleContainer.Handle;
      // Steps by numTimeSteps without changing timeDirection or stepIncrement. The count goes to
      // the native node unchecked.
      Module1.ajtd(((global::SoTimeHints*)(realInstance.ToPointer())), numTimeSteps);
    }
    
    /// <summary> Creates a node when deriving from a node class.</summary>
    protected internal SoTimeHints(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(c) {
    }
    
    /// <summary>
    /// Wraps an existing native node instead of creating one. On a throw during setup,
    /// requestDispose is still false and the finally block disposes the partial wrapper.
    /// </summary>
    protected internal SoTimeHints(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c) : 
        base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance) {
      bool requestDispose = false;
      try {
        unsafe {
          global::SoTimeHints* cCmdInstance = ((global::SoTimeHints*)(obj.ToPointer()));
          IntPtr instanceVar0;
          instanceVar0 = new System.IntPtr(cCmdInstance);
          SetUnmanagedHandle(instanceVar0, false);
          InitializeManagedFields();
        }
        requestDispose = true;
      }
      finally {
        if ((requestDispose == false)) {
          this.Dispose();
        }
      }
    }
  }
}
