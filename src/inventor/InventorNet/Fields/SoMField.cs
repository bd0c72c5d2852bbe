namespace CYNOVIA.Inventor.Fields {
    using CYNOVIA.Inventor.Fields.Enums;
    using CYNOVIA.Inventor.Nodes;
    using CYNOVIA.Inventor;
}
