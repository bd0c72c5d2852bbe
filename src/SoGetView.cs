/*
 * Declares what a view reports about its viewport: whether enabled, origin, size.
 */
namespace CYNOVIA.Inventor {
    public interface SoGetView
    {
        bool GetViewportIsEnabled();
        SbVec2f GetViewportOrigin();
        SbVec2f GetViewportSize();
    }
}
