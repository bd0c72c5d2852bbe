namespace CYNOVIA.Inventor.Details {
    using CYNOVIA.Inventor;
}
