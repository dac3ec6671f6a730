/*
 * Tests of WELROFEN.PivotChart. The control's constructor stops at a licence check, and string
 * extension methods do the rest of the work. They convert APL characters, split function text into
 * name and arguments, parse numbers and map pivot area, summary and alignment names in both
 * directions. Each case pins an exact input and output, so these tests record the mappings the
 * extensions apply.
 */
using System;
using System.Linq;
using System.Drawing;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraPivotGrid;
using WELROFEN.PivotChart;
using Xunit;

namespace Tests
{
    public class PivotChartTests
    {
        [Fact]
        public void CreatingTheControlStopsAtTheLicenceCheck()
        {
            // Assert.Throws requires exactly System.Exception, not a subclass, carrying this
            // message.
            var e = Assert.Throws<Exception>(() => new PivotChart());
            Assert.Equal("The product license is not valid!", e.Message);
        }

        [Fact]
        public void AplCharactersConvert()
        {
            Assert.Equal("←€", "\u0006\u0002".ConvertAV2UC());
            Assert.Equal("\u0006x", "←x".ConvertUC2AV());
            // With true, é becomes ‚ and converts back; with false, ANSI2AV returns the text
            // unchanged.
            string av = "Réglé".ANSI2AV(true);
            Assert.Equal("R‚gl‚", av);
            Assert.Equal("Réglé", av.AV2ANSI(true));
            Assert.Equal("Réglé", "Réglé".ANSI2AV(false));
            // A character that one pair writes is not rewritten by a later pair.
            Assert.Equal("ä¬", "„†".AV2ANSI(true));
        }

        [Fact]
        public void FunctionTextIsSplitIntoNameAndArguments()
        {
            Assert.Equal("Percentile", "Percentile (0.5 2)".GetFunctionName());
            Assert.Equal("0.5 2", "Percentile (0.5 2)".GetFunctionArguments());
            Assert.Equal("", "Median".GetFunctionArguments());
            // Runs of spaces and leading or trailing spaces produce no empty entries.
            Assert.Equal(new[] { 1.0, 2.0 }, " 1  2 ".ConvertToDoubleArray());
            Assert.Equal("1 0", new[] { true, false }.Dump());
            // Booleans become 1 and 0, 2.5 gives 2 and a double array gives its values; a string
            // gives nothing, as the next line shows.
            Assert.Equal(new[] { 1, 0, 2, 4 }, new object[] { new[] { true, false }, 2.5, new[] { 4.0 } }.SelectMany(o => o.ConvertObjToIntVec()));
            Assert.Empty("x".ConvertObjToIntVec());
        }

        [Fact]
        public void ABadNumberIsReportedAndMarked()
        {
            double[] result = null;
            // A bad item opens one message box mentioning numeric values, which CloseWhile
            // cancels, and the whole result becomes the single value -999.25.
            var boxes = Dialogs.CloseWhile(() => result = "1 two".ConvertToDoubleArray());
            Assert.Equal(new[] { -999.25 }, result);
            Assert.Contains("numeric", Assert.Single(boxes));
        }

        [Fact]
        public void AreaAndSummaryNamesConvertBothWays()
        {
            // Names are trimmed and matched regardless of case; "colum" does not match Column and
            // gives FilterArea.
            Assert.Equal(PivotArea.ColumnArea, " Col ".ConvertStringToPivotArea());
            Assert.Equal(PivotArea.FilterArea, "colum".ConvertStringToPivotArea());
            Assert.Equal("data", PivotArea.DataArea.ConvertPivotAreaToString());

            // Both the short code and the enum's own name are accepted; unknown text gives
            // Default.
            Assert.Equal(PivotSummaryDisplayType.PercentOfRowGrandTotal, "%rowgt".ConvertStringToSummaryDisplayType());
            Assert.Equal(PivotSummaryDisplayType.PercentOfRowGrandTotal, "PercentOfRowGrandTotal".ConvertStringToSummaryDisplayType());
            Assert.Equal(PivotSummaryDisplayType.Default, "nonsense".ConvertStringToSummaryDisplayType());
            Assert.Equal("%rowgt", PivotSummaryDisplayType.PercentOfRowGrandTotal.ConvertSummaryDisplayTypeToString());
            Assert.Equal("Percent of Column", PivotSummaryDisplayType.PercentOfColumn.ConvertSummaryDisplayTypeToFullString());

            // StdDevP matches regardless of case; median, which has no PivotSummaryType member,
            // maps to Custom.
            Assert.Equal(PivotSummaryType.StdDevp, "StdDevP".ConvertStringToSummaryType());
            Assert.Equal(PivotSummaryType.Custom, "median".ConvertStringToSummaryType());
            Assert.Equal("varp", PivotSummaryType.Varp.ConvertSummaryTypeToString());
            Assert.Equal("Variance (n)", PivotSummaryType.Varp.ConvertSummaryTypeToFullString());

            Assert.Equal(StringAlignment.Near, "NEAR".ToStringAlignment());
            // Case is ignored, and "middle" gives Far, not Center.
            Assert.Equal(StringAlignment.Far, "middle".ToStringAlignment());
            Assert.Equal("center", StringAlignment.Center.FromStringAlignment());
        }
    }
}
