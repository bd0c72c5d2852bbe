namespace CYNOVIA.Inventor.Details {
    using SbLinear;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodes;
    using System.Security;
}
