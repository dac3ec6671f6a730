/*
 * Gives the control's toolbar bitmaps as static properties, each one a lookup by name in a single
 * ResourceManager over this assembly's embedded Resources resource set. The manager is built on
 * first use and then kept, and every property asks it for its object under Culture and casts the
 * result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace WELROFEN.PivotChart.Properties
{
    /// <summary>
    /// The toolbar images of the control, read from the embedded Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Null until ResourceManager is first read; only that getter assigns it.
        /// </summary>
        static ResourceManager resourceManager;

        /// <summary>
        /// The base name must match the embedded resource's full name, namespace included, or none
        /// of the images below is found.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("WELROFEN.PivotChart.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// Left null, GetObject looks the images up for the current UI culture; set it to read them
        /// for another culture.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// A name missing from the resources gives null, which the cast passes on as a null Bitmap;
        /// the same holds for each property below.
        /// </summary>
        internal static Bitmap File => (Bitmap)ResourceManager.GetObject("File", Culture);

        internal static Bitmap SummaryTypes => (Bitmap)ResourceManager.GetObject("SummaryTypes", Culture);

        internal static Bitmap SummaryDisplayTypes => (Bitmap)ResourceManager.GetObject("SummaryDisplayTypes", Culture);

        internal static Bitmap NumberOfDecimals => (Bitmap)ResourceManager.GetObject("NumberOfDecimals", Culture);

        internal static Bitmap AddRemoveTotals => (Bitmap)ResourceManager.GetObject("AddRemoveTotals", Culture);

        internal static Bitmap ChartTypes => (Bitmap)ResourceManager.GetObject("ChartTypes", Culture);

        internal static Bitmap ChartVisible => (Bitmap)ResourceManager.GetObject("ChartVisible", Culture);

        internal static Bitmap HideChart => (Bitmap)ResourceManager.GetObject("HideChart", Culture);

        internal static Bitmap TileVertically => (Bitmap)ResourceManager.GetObject("TileVertically", Culture);

        internal static Bitmap TileHorizontally => (Bitmap)ResourceManager.GetObject("TileHorizontally", Culture);

        internal static Bitmap RotateRight => (Bitmap)ResourceManager.GetObject("RotateRight", Culture);

        internal static Bitmap Legend => (Bitmap)ResourceManager.GetObject("Legend", Culture);

        internal static Bitmap MoveLegend => (Bitmap)ResourceManager.GetObject("MoveLegend", Culture);

        internal static Bitmap SeriesLabels => (Bitmap)ResourceManager.GetObject("SeriesLabels", Culture);

        internal static Bitmap MarkersVisible => (Bitmap)ResourceManager.GetObject("MarkersVisible", Culture);

        internal static Bitmap Copy => (Bitmap)ResourceManager.GetObject("Copy", Culture);

        internal static Bitmap Excel => (Bitmap)ResourceManager.GetObject("Excel", Culture);

        internal static Bitmap Skins => (Bitmap)ResourceManager.GetObject("Skins", Culture);

        internal static Bitmap Help => (Bitmap)ResourceManager.GetObject("Help", Culture);
    }
}
