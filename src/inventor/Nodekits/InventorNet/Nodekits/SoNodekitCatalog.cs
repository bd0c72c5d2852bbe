namespace CYNOVIA.Inventor.Nodekits {
    using CYNOVIA.Inventor;
    using CYNOVIA.Inventor.Nodes;
    using System.Security;

}
