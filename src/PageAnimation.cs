/*
 * Names a page animation: a slide and fade, or none.
 */
namespace FlyUI.Demo
{
    public enum PageAnimation
    {
        None,
        SlideAndFadeInFromRight,
        SlideAndFadeOutToLeft
    }
}
