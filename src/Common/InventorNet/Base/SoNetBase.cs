namespace CYNOVIA.Inventor {
    using CYNOVIA.Inventor.Fields.Enums;
    using CYNOVIA.Inventor.Nodes.Enums;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor;
}
