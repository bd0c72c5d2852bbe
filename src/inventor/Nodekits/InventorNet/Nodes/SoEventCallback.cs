namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor;
    using System.Security;
}
