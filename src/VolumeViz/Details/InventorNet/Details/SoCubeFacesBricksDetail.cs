namespace CYNOVIA.Inventor.Details {
    using CYNOVIA.Inventor.Elements;
    using CYNOVIA.Inventor.Fields;
    using CYNOVIA.Inventor.Nodekits;
    using CYNOVIA.Inventor.Nodes;
    using System.Security;

}
