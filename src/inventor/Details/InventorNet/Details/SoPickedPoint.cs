namespace CYNOVIA.Inventor.Details {
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor;
    using SbLinear;
    using System.Resources;
    using System.Runtime.CompilerServices;
}
