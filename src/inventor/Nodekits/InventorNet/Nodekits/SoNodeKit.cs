namespace CYNOVIA.Inventor.Nodekits {
    using CYNOVIA.Inventor.Nodekits.Enums;
    using CYNOVIA.Inventor.Details;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Misc;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor;
    using System.Security;
}
