namespace CYNOVIA.Inventor.Misc {
    using CYNOVIA.Inventor.Nodes;
}
