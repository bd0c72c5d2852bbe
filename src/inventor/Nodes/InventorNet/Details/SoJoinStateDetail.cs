namespace CYNOVIA.Inventor.Details {
    using CYNOVIA.Inventor.Nodes;
    using System.Security;

}
