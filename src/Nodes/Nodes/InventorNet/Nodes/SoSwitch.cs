namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor.Fields.Enums;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor;
    using System.Security;
}
