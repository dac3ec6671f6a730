// Stand-in for DevExpress.XtraPrinting and DevExpress.XtraPrintingLinks (commercial, not served by
// any registry): links gather the components to print; the printing system has no exporter.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.Shape
{
    // The parts name this namespace in a using directive and use none of its types.
    internal static class Namespace { }
}

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem
    {
        static void NoExporter() => throw new NotSupportedException("The DevExpress stand-in has no exporters.");

        public void ExportToXls(string filePath) => NoExporter();
        public void ExportToXlsx(string filePath) => NoExporter();
        public void ExportToPdf(string filePath) => NoExporter();
        public void ExportToRtf(string filePath) => NoExporter();
        public void ExportToHtml(string filePath) => NoExporter();
        public void ExportToMht(string filePath) => NoExporter();
    }
}

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLinkBase
    {
        public object Component { get; set; }
    }

    public class LinkCollection : List<object>
    {
        public void AddRange(object[] links) => base.AddRange(links);
    }

    public class CompositeLink
    {
        public CompositeLink(DevExpress.XtraPrinting.PrintingSystem printingSystem) { PrintingSystem = printingSystem; }

        public DevExpress.XtraPrinting.PrintingSystem PrintingSystem { get; }
        public LinkCollection Links { get; } = new LinkCollection();

        public void CreateDocument() { }

        public void ShowPreviewDialog() => throw new NotSupportedException("The DevExpress stand-in renders no preview.");
    }
}
