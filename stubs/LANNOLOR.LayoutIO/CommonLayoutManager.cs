// Stand-in: the layout editor's manager comes from an outside library that can't be had here.
// Nothing calls a member of it, so it is a plain empty class.
namespace LANNOLOR.LayoutIO
{
    /// <summary>
    /// Layout manager of the layout editor (stand-in).
    /// </summary>
    public class CommonLayoutManager
    {
    }
}
