// Stand-in for the Office shared library of the host (PowerPoint), not the real thing: only the
// values of Microsoft.Office.Core that the add-in uses.
namespace Microsoft.Office.Core
{
    /// <summary>Office's three-state flag. True is -1, as in COM; msoCTrue (1) is another true.</summary>
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1
    }

    /// <summary>Size of a ribbon control.</summary>
    public enum RibbonControlSize
    {
        RibbonControlSizeLarge = 1
    }
}
