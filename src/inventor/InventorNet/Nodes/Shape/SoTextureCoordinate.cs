namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor;
    using SbLinear;
    using System.Security;
}
