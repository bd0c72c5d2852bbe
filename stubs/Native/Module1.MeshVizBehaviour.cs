// Stand-in for the native toolkit (not rebuilt here; see the README): MeshViz meshes made from a caller's
// arrays keep those arrays and hand back the sizes that their arguments give; no geometry is computed. Touching a
// MeshViz node kit rebuilds it: its pre- and post-rebuild callbacks are called back. A regular isovalue list is
// written into the node's isovaluesList field. Mapping a value to a colour calls a non-linear data mapping's managed
// RGB mapping back when it has one. A probe moved (its position field set) calls its motion callback back when one is
// set. A mesh field holds a mesh, and its SetGeometry sizes that mesh.
internal unsafe partial class Module1
{
	internal static global::PbMesh* PbMeshNew(int is_data_duplicated)
	{
		void* mesh = NewObject();
		// The flag is only kept here: every constructor below keeps the caller's arrays the same
		// way whatever its value. In MeshViz, a zero flag makes the mesh work on the caller's
		// arrays in place instead of copying them.
		Keep(mesh, "DataDuplicated", is_data_duplicated);
		return (global::PbMesh*)mesh;
	}

	// a mesh field holds a mesh: the one it was given (SetValue, op_Assign), else one of its own, made on first use
	internal static void* FieldMesh(void* field)
	{
		if (KeptPtr(field, "Value") == null)
			Keep(field, "Value", (System.IntPtr)PbMeshNew(0));
		return KeptPtr(field, "Value");
	}

	// a mesh field's SetGeometry: its mesh keeps what the matching Pb constructor keeps
	static void FieldMeshGeometry(void* field, void* made)
	{
		KeepCopy(FieldMesh(field), made);
		Free(made);
	}

	internal static global::PbCartesianGrid2D* PbCartesianGrid2DNew(int num_x, int num_y, float* x, float* y, float* z, int is_data_duplicate)
	{
		void* mesh = PbMeshNew(is_data_duplicate);
		Keep(mesh, "NumNodes", num_x * num_y);
		Keep(mesh, "NumCells", (num_x - 1) * (num_y - 1));
		KeepBytes(mesh, "X", x, num_x * num_y * sizeof(float));
		KeepBytes(mesh, "Y", y, num_x * num_y * sizeof(float));
		KeepBytes(mesh, "Z", z, num_x * num_y * sizeof(float));
		return (global::PbCartesianGrid2D*)mesh;
	}

	internal static global::PbIndexedMesh2D* PbIndexedMesh2DNew(int num_nodes, float* x_nod, float* y_nod, float* z_nod, int num_cells, int* cell_index, int* cell_type, int is_data_duplicate)
	{
		void* mesh = PbMeshNew(is_data_duplicate);
		int num_indices = 0;
		for (int i = 0; i < num_cells; i++)
			num_indices += cell_type[i];
		Keep(mesh, "NumNodes", num_nodes);
		Keep(mesh, "NumCells", num_cells);
		KeepBytes(mesh, "X", x_nod, num_nodes * sizeof(float));
		KeepBytes(mesh, "Y", y_nod, num_nodes * sizeof(float));
		KeepBytes(mesh, "Z", z_nod, num_nodes * sizeof(float));
		KeepBytes(mesh, "CellType", cell_type, num_cells * sizeof(int));
		KeepBytes(mesh, "CellIndex", cell_index, num_indices * sizeof(int));
		return (global::PbIndexedMesh2D*)mesh;
	}

	internal static global::PbNumericDisplayFormat* PbNumericDisplayFormat_New(int type, int tenPower, int numDecimal)
	{
		void* format = NewObject();
		KeepArgs(format, "Format", type, tenPower, numDecimal);
		return (global::PbNumericDisplayFormat*)format;
	}

	internal static global::PbDateFormatMapping* PbDateFormatMapping_New(sbyte* date1, sbyte* date2, float coord1, float coord2, sbyte* format)
	{
		void* mapping = NewObject();
		Keep(mapping, "Dates", new[] { Str(date1), Str(date2) });
		KeepArgs(mapping, "Coords", coord1, coord2);
		Keep(mapping, "Format", Str(format));
		return (global::PbDateFormatMapping*)mapping;
	}

	internal static global::PoTimeAxis* PoTimeAxis_New(sbyte* startDate, sbyte* endDate, float coord, int type)
	{
		void* axis = NewObject();
		Keep(axis, "StartDate", Str(startDate));
		Keep(axis, "EndDate", Str(endDate));
		KeepArgs(axis, "Coord", coord);
		Keep(axis, "Type", type);
		return (global::PoTimeAxis*)axis;
	}

	internal static global::PoPolarLinAxis* PoPolarLinAxis_New(float offset, float startRadius, float endRadius, float theta, float step)
	{
		void* axis = NewObject();
		KeepArgs(axis, "Geometry", offset, startRadius, endRadius, theta);
		Keep(axis, "Step", step);
		return (global::PoPolarLinAxis*)axis;
	}

	internal static void op_Assign(global::PbIndexedMesh2D* dst, global::PbIndexedMesh2D* mesh)
	{
		KeepCopy(dst, mesh);
	}
	static void* MeshNew(int num_nodes, int num_cells, int is_data_duplicate)
	{
		void* mesh = PbMeshNew(is_data_duplicate);
		Keep(mesh, "NumNodes", num_nodes);
		Keep(mesh, "NumCells", num_cells);
		return mesh;
	}

	static void* NodeArraysNew(int num_nodes, int num_cells, float* x, float* y, float* z, int is_data_duplicate)
	{
		void* mesh = MeshNew(num_nodes, num_cells, is_data_duplicate);
		KeepBytes(mesh, "X", x, num_nodes * sizeof(float));
		KeepBytes(mesh, "Y", y, num_nodes * sizeof(float));
		KeepBytes(mesh, "Z", z, num_nodes * sizeof(float));
		return mesh;
	}

	internal static void* PbPolarGrid2DNew(int num_r, int num_t, float* r, float* t, float* z, int is_data_duplicate)
	{
		return NodeArraysNew(num_r * num_t, (num_r - 1) * (num_t - 1), r, t, z, is_data_duplicate);
	}

	internal static void* PbQuadrangleMesh2DNew(int num_nodes, float* x_nod, float* y_nod, float* z_nod, int num_quadrangles, int* quadrangle_index, int is_data_duplicate)
	{
		void* mesh = NodeArraysNew(num_nodes, num_quadrangles, x_nod, y_nod, z_nod, is_data_duplicate);
		KeepBytes(mesh, "CellIndex", quadrangle_index, 4 * num_quadrangles * sizeof(int));
		return mesh;
	}

	internal static void* PbTriangleMesh2DNew(int num_nodes, float* x_nod, float* y_nod, float* z_nod, int num_triangles, int* triangle_index, int is_data_duplicate)
	{
		void* mesh = NodeArraysNew(num_nodes, num_triangles, x_nod, y_nod, z_nod, is_data_duplicate);
		KeepBytes(mesh, "CellIndex", triangle_index, 3 * num_triangles * sizeof(int));
		return mesh;
	}

	internal static void* PbTetrahedronMesh3DNew(int num_nodes, float* x_nod, float* y_nod, float* z_nod, int num_tetrahedrons, int* tetrahedron_index, int is_data_duplicate)
	{
		void* mesh = NodeArraysNew(num_nodes, num_tetrahedrons, x_nod, y_nod, z_nod, is_data_duplicate);
		KeepBytes(mesh, "CellIndex", tetrahedron_index, 4 * num_tetrahedrons * sizeof(int));
		return mesh;
	}

	internal static void* PbRegularCartesianGrid2DNew(int num_x, int num_y, float x_min, float y_min, float x_max, float y_max, float* z, int is_data_duplicate)
	{
		void* mesh = MeshNew(num_x * num_y, (num_x - 1) * (num_y - 1), is_data_duplicate);
		KeepArgs(mesh, "Box", x_min, y_min, x_max, y_max);
		KeepBytes(mesh, "Z", z, num_x * num_y * sizeof(float));
		return mesh;
	}

	internal static void* PbRegularCartesianGrid3DNew(int num_x, int num_y, int num_z, float x_min, float y_min, float z_min, float x_max, float y_max, float z_max, int is_data_duplicate)
	{
		void* mesh = MeshNew(num_x * num_y * num_z, (num_x - 1) * (num_y - 1) * (num_z - 1), is_data_duplicate);
		KeepArgs(mesh, "Box", x_min, y_min, z_min, x_max, y_max, z_max);
		return mesh;
	}

	internal static void* PbParalCartesianGrid2DNew(int num_x, int num_y, float* x, float* y, float* z, int is_data_duplicate)
	{
		void* mesh = MeshNew(num_x * num_y, (num_x - 1) * (num_y - 1), is_data_duplicate);
		KeepBytes(mesh, "X", x, num_x * sizeof(float));
		KeepBytes(mesh, "Y", y, num_y * sizeof(float));
		KeepBytes(mesh, "Z", z, num_x * num_y * sizeof(float));
		return mesh;
	}

	internal static void* PbParalCartesianGrid3DNew(int num_x, int num_y, int num_z, float* x, float* y, float* z, int is_data_duplicate)
	{
		void* mesh = MeshNew(num_x * num_y * num_z, (num_x - 1) * (num_y - 1) * (num_z - 1), is_data_duplicate);
		KeepBytes(mesh, "X", x, num_x * sizeof(float));
		KeepBytes(mesh, "Y", y, num_y * sizeof(float));
		KeepBytes(mesh, "Z", z, num_z * sizeof(float));
		return mesh;
	}

	internal static void* PbCartesianGrid3DNew(int num_x, int num_y, int num_z, float* x, float* y, float* z, int is_data_duplicate)
	{
		return NodeArraysNew(num_x * num_y * num_z, (num_x - 1) * (num_y - 1) * (num_z - 1), x, y, z, is_data_duplicate);
	}
	internal static void PoXtAxisEditor_addAxisChangedCallback(global::PoXtAxisEditor* editor, void* userData)
	{
		Keep(editor, "AxisChangedCallback.userData", (global::System.IntPtr)userData);
	}
	internal static void* PbIndexedMesh3DNew(int num_nodes, float* x_nod, float* y_nod, float* z_nod, int num_cells, int* cell_index, int* cell_type, int is_data_duplicate)
	{
		void* mesh = NodeArraysNew(num_nodes, num_cells, x_nod, y_nod, z_nod, is_data_duplicate);
		int num_indices = 0;
		for (int i = 0; i < num_cells; i++)
			num_indices += cell_type[i];
		KeepBytes(mesh, "CellType", cell_type, num_cells * sizeof(int));
		KeepBytes(mesh, "CellIndex", cell_index, num_indices * sizeof(int));
		return mesh;
	}
	// the class catalog that PoErrorPointField asks for under the SoNodekitCatalogHelper name (its only caller)
	internal static global::SoNodekitCatalog* GetClassNodekitCatalog()
	{
		return (global::SoNodekitCatalog*)ClassObject("PoErrorPointField.catalog");
	}
	internal static void* PbHexahedronMesh3DNew(int num_nodes, float* x_nod, float* y_nod, float* z_nod, int num_hexahedrons, int* hexahedron_index, int is_data_duplicate)
	{
		void* mesh = NodeArraysNew(num_nodes, num_hexahedrons, x_nod, y_nod, z_nod, is_data_duplicate);
		KeepBytes(mesh, "CellIndex", hexahedron_index, 8 * num_hexahedrons * sizeof(int));
		return mesh;
	}
	internal static void PoBase_touchKit(global::PoBase* node)
	{
		CYNOVIA.Inventor.Module1.marshal_cb_rebuild_callback(node, 0);
		CYNOVIA.Inventor.Module1.marshal_cb_rebuild_callback(node, 1);
	}
	// the isovaluesList field sits at offset 208 of the node (PoIsovaluesList.InitializeManagedFields)
	static void SetIsovaluesList(global::PoIsovaluesList* node, float* values, int num)
	{
		void* field = (byte*)node + 208;
		MFSetNum(field, 0);
		MFSetValues(field, 0, num, values, sizeof(float));
	}

	internal static void PoIsovaluesList_setRegularIsoList__SWIG_0(global::PoIsovaluesList* node, int numValues, float firstValue, float step)
	{
		float* values = stackalloc float[numValues];
		for (int i = 0; i < numValues; i++)
			values[i] = firstValue + i * step;
		SetIsovaluesList(node, values, numValues);
	}

	internal static void PoIsovaluesList_setRegularIsoList__SWIG_1(global::PoIsovaluesList* node, float min, float max, int numValues)
	{
		float* values = stackalloc float[numValues];
		for (int i = 0; i < numValues; i++)
			values[i] = numValues == 1 ? min : min + i * (max - min) / (numValues - 1);
		SetIsovaluesList(node, values, numValues);
	}
	// a probe's motion callback (0 clears it) is kept on its position field, at offset 1324 of the node
	// (PoMeshProbePoint.InitializeManagedFields); setting that field moves the probe
	internal static void aefb(global::PoMeshProbePoint* p0, int p1, int p2) { Keep((byte*)p0 + 1324, "MotionCallback.probe", (global::System.IntPtr)(p1 != 0 ? p0 : null)); }
	internal static void ahjx(global::SoSFVec3f* p0, float p1, float p2, float p3)
	{
		KeepArgs(p0, "Value", p1, p2, p3);
		if (KeptPtr(p0, "MotionCallback.probe") != null)
			CYNOVIA.Inventor.Module1.marshal_cb_probe_motion_callback((global::PoMeshProbePoint*)KeptPtr(p0, "MotionCallback.probe"), null);
	}
	internal static global::System.IntPtr PbDataMapping_GetRGBColor(global::PbDataMapping* mapping, float value)
	{
		void* color = KeptPtr(mapping, "RGBColor");
		if (color == null)
		{
			color = NewObject();
			Keep(mapping, "RGBColor", (global::System.IntPtr)color);
		}
		// This stub computes no colour of its own. With no managed RGB mapping, or when that
		// callback answers 0, the colour is handed back zeroed. MeshViz's data mappings compute
		// the colour from their own settings. The one colour block kept per mapping is reused, so
		// each call overwrites the colour handed out by the call before.
		if (CYNOVIA.Inventor.Module1.marshal_cb_rgb_mapping(mapping, value, (global::SbColor*)color) == 0)
			*(global::CYNOVIA.Inventor.SbColor*)color = default(global::CYNOVIA.Inventor.SbColor);
		return (global::System.IntPtr)color;
	}
}
