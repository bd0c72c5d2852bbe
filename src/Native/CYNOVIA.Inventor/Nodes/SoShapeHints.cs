namespace CYNOVIA.Inventor.Nodes
{
using System;
using CYNOVIA.Inventor.Fields;

/// <summary>
/// Hints about shape. SoShapeHints indicates whether the shape nodes should use the VBOs if they are supported by available OpenGL library.  
/// </summary>
public class SoShapeHints : SoNode
{
	#region Enums

    /// <summary>
    /// Ordering of polygons' vertices.
    /// </summary>
    public enum VertexOrderings
    {
        UNKNOWN_ORDERING = 0,
        CLOCKWISE = 1,
        COUNTERCLOCKWISE = 2
    }

    /// <summary>
    /// Polygons always bound a solid shape.
    /// </summary>
    public enum ShapeTypes
    {
        UNKNOWN_SHAPE_TYPE = 0,
        SOLID = 1
    }

    /// <summary>
    /// All of the shape's faces are convex. 
    /// </summary>
    public enum FaceTypes
    {
        UNKNOWN_FACE_TYPE = 0,
        CONVEX = 1
    }

    /// <summary>
    /// Equal to GLU_TESS_WINDING_RULE
    /// </summary>
    public enum WindingTypes
    {
        NO_WINDING_TYPE = 0,
        ODD_TYPE = 1,
        NON_ZERO_TYPE = 2,
        POSITIVE_TYPE = 3,
        NEGATIVE_TYPE = 4,
        ABS_GEQ_TWO_TYPE = 5
    }

	#endregion

    /// <summary>
    /// Ordering of polygons' vertices.
    /// </summary>
    public SoSFEnum vertexOrdering;

    /// <summary>
    /// Polygons always bound a solid shape.
    /// </summary>
    public SoSFEnum shapeType;

    /// <summary>
    /// All of the shape's faces are convex. 
    /// </summary>
    public SoSFEnum faceType;

    /// <summary>
    /// Equal to GLU_TESS_WINDING_RULE
    /// </summary>
    public SoSFEnum windingType;

    /// <summary>
    /// USE VertexBufferObjects if available.  
    /// </summary>
    public SoSFBool useVBO;

    /// <summary>
    /// Creased angle. 
    /// </summary>
    public SoSFFloat creaseAngle;

    /// <summary>
    /// Each field wraps native memory at a fixed byte offset from the handle. The four enum fields
    /// sit 52 bytes apart (208, 260, 312, 364). useVBO is at 416 and creaseAngle follows 36 bytes
    /// later at 452. Changing one offset without changing the native layout makes that field read
    /// the wrong memory.
    /// </summary>
    protected unsafe void InitializeManagedFields()
    {
		IntPtr at;
		IntPtr au;
		IntPtr av;
		IntPtr aw;
		IntPtr ax;
		IntPtr ay;
	IntPtr a2 = m_HandleContainer.Handle;
	at = new System.IntPtr((void*)((byte*)a2.ToPointer()+208));
	vertexOrdering = new CYNOVIA.Inventor.Fields.SoSFEnum(at,SoNetBase.ConstructorCommand.CreateFromInstance);
	IntPtr a3 = m_HandleContainer.Handle;
	au = new System.IntPtr((void*)((byte*)a3.ToPointer()+260));
	shapeType = new CYNOVIA.Inventor.Fields.SoSFEnum(au,SoNetBase.ConstructorCommand.CreateFromInstance);
	IntPtr a4 = m_HandleContainer.Handle;
	av = new System.IntPtr((void*)((byte*)a4.ToPointer()+312));
	faceType = new CYNOVIA.Inventor.Fields.SoSFEnum(av,SoNetBase.ConstructorCommand.CreateFromInstance);
	IntPtr a5 = m_HandleContainer.Handle;
	aw = new System.IntPtr((void*)((byte*)a5.ToPointer()+364));
	windingType = new CYNOVIA.Inventor.Fields.SoSFEnum(aw,SoNetBase.ConstructorCommand.CreateFromInstance);
	IntPtr a6 = m_HandleContainer.Handle;
	ax = new System.IntPtr((void*)((byte*)a6.ToPointer()+416));
	useVBO = new CYNOVIA.Inventor.Fields.SoSFBool(ax,SoNetBase.ConstructorCommand.CreateFromInstance);
	IntPtr a7 = m_HandleContainer.Handle;
	ay = new System.IntPtr((void*)((byte*)a7.ToPointer()+452));
	creaseAngle = new CYNOVIA.Inventor.Fields.SoSFFloat(ay,SoNetBase.ConstructorCommand.CreateFromInstance);
	// The node's own fields are assigned before the base call, so they already exist when the base
	// setup runs.
	base.InitializeManagedFields();
    }

    /// <summary>
    /// Checks whether VertexBufferObjects are supported. 
    /// </summary>
    /// <returns>Whether the VertexBufferObjects are supported. </returns>
	static public bool IsVBOSupported()
	{
		// This takes the same lock used around construction, so the native query never overlaps
		// other code holding that lock.
		lock(CYNOVIA.Inventor.SoNetBase.ConstructorMutex)
		{
			// Any nonzero native result counts as supported.
			return NativeMethods.ShapeHintsIsVBOSupported() != 0;
		}
	}

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
    /// <param name="c">Do not specify this arguemnt!</param>
    protected internal SoShapeHints(CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
    : base(c)
    {
    }

    /// <summary>
    /// For .NET use only. Do not use!
    /// </summary>
	protected internal unsafe SoShapeHints(System.IntPtr obj, CYNOVIA.Inventor.SoNetBase.ConstructorCommand c)
	: base(CYNOVIA.Inventor.SoNetBase.ConstructorCommand.DontCreateInstance)
    {
		bool bSuccess = false;
		try
		{
		void* p = obj.ToPointer();
		IntPtr ptr = new System.IntPtr((void*)p);
		// The handle must be set before InitializeManagedFields, which reads it to place every
		// field.
		SetUnmanagedHandle(ptr,false);
			InitializeManagedFields( );
		bSuccess = true;
		}
		finally
		{
		// Any exception above lands here, including one from a field wrapper. It is rethrown after
		// MarkStateAsPrecached.
		if(!bSuccess)
			{
			MarkStateAsPrecached( );
			}
		}
    }
    /// <summary>
    /// May be used to delete underlying native object. After this call any use of the object or any other objects that use this one may cause unspecified behavior and data corruption, since all the references to underlying native object are no longer valid after this call.
    /// </summary>
    public void Delete()
    {
		GC.SuppressFinalize(this);
        FinalizeFailedConstruction();
    }
}
}
