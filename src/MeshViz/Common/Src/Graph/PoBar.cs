namespace CYNOVIA.MeshViz.Graph {
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Fields.Enums;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor;
    using SbLinear;
    using System.Security;
}
