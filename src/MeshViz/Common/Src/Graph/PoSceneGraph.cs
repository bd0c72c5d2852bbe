namespace CYNOVIA.MeshViz.Graph {
    using CYNOVIA.MeshViz.Readers;
    using CYNOVIA.MeshViz.Elements;
    using CYNOVIA.VolumeViz.Details;
    using CYNOVIA.VolumeViz.Nodes;
    using CYNOVIA.VolumeViz.Readers;
    using CYNOVIA.VolumeViz.Render;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Fields.Enums;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Lists;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodekits.Enums;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Nodes.Enums;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor;
    using SbLinear;
}
