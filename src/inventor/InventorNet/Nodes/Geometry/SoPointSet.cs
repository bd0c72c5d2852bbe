namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Caches;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes.Enums;
    using SbLinear;
    using System.Security;
}
