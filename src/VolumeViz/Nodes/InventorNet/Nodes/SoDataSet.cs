namespace CYNOVIA.Inventor.Nodes {
    using CYNOVIA.Inventor.Nodes.Enums;
    using CYNOVIA.Inventor.Fields;
    using System.Security;

    
}
