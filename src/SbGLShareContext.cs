/*
 * Pairs an opaque native pointer with an integer identifier, both private.
 */
namespace CYNOVIA.Inventor {
    public struct SbGLShareContext
    {
        private unsafe void* shareContext;
        private int shareContextID;
    }
}
