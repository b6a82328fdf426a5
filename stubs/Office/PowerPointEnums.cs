// Stand-in for PowerPoint (the host), not the real thing: the enumerations of
// Microsoft.Office.Interop.PowerPoint that the add-in passes or reads.
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>Kind of view shown in a document window.</summary>
    public enum PpViewType
    {
        ppViewNormal = 9
    }

    /// <summary>File type written by Presentation.SaveAs.</summary>
    public enum PpSaveAsFileType
    {
        ppSaveAsJPG = 17
    }

    /// <summary>File type written by Presentation.ExportAsFixedFormat.</summary>
    public enum PpFixedFormatType
    {
        ppFixedFormatTypePDF = 2
    }

    /// <summary>Whether a fixed-format export is meant for the screen or for print.</summary>
    public enum PpFixedFormatIntent
    {
        ppFixedFormatIntentPrint = 2
    }

    /// <summary>Order of slides on a handout page.</summary>
    public enum PpPrintHandoutOrder
    {
        ppPrintHandoutHorizontalFirst = 2
    }

    /// <summary>What an export prints: slides, handouts, notes or an outline.</summary>
    public enum PpPrintOutputType
    {
        ppPrintOutputSlides = 1
    }

    /// <summary>Which slides an export covers.</summary>
    public enum PpPrintRangeType
    {
        ppPrintAll = 1
    }
}
