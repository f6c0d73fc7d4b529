/*
 * A page in a report is built in four steps: it takes page data from the report's formatter, adds
 * itself to the report, copies the report's page count as its number, and sizes itself to A4
 * portrait in points. SetLandscape swaps the width and height. Small static helpers each wrap one
 * field access or call and are used by both methods.
 */
namespace Root.Reports
{
    using System.Runtime.CompilerServices;

    public class Page : StaticContainer
    {
        internal readonly Report OwnerReport;
        internal readonly PageData PageState;
        /// <summary>
        /// Holds the report's page count as read just after this page was added.
        /// </summary>
        public int iPageNo;

        /// <summary>
        /// Creates an A4 portrait page and registers it with its report as the next page.
        /// </summary>
        public Page(Report report)
        {
            OwnerReport = report;
            PageState = CreatePageData(GetFormatter(report));
            // The page count is read only after this call, so any change AddPage makes to it shows
            // up in iPageNo.
            AddPageToReport(report, this);
            iPageNo = GetPageCount(report);
            // 210 by 297 mm is A4 portrait; since the width is smaller than the height,
            // SetLandscape will turn it.
            SetWidth(this, MillimetersToPoints(210));
            SetHeight(this, MillimetersToPoints(297));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLandscape()
        {
            // Only a page taller than wide is turned; one already landscape stays as it is.
            // Height is saved first because the next line overwrites it.
            double rOldHeight = GetHeight(this);
            // Equal sides also return here, so a square page is left unchanged.
            if (rOldHeight <= GetWidth(this)) return;
            SetHeight(this, GetWidth(this));
            SetWidth(this, rOldHeight);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double MillimetersToPoints(double rMM)
        {
            return UnitConversion.rPointFromMM(rMM);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddPageToReport(Report report, Page page)
        {
            report.AddPage(page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Formatter GetFormatter(Report report)
        {
            return report.formatter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PageData CreatePageData(Formatter formatter)
        {
            return formatter.CreatePageData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPageCount(Report report)
        {
            return report.iPageCount;
        }

        /// <summary>
        /// These accessors take any RepObj; Page passes itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetHeight(RepObj repObj)
        {
            return repObj.rHeight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetWidth(RepObj repObj)
        {
            return repObj.rWidth;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeight(RepObj repObj, double value)
        {
            repObj.rHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWidth(RepObj repObj, double value)
        {
            repObj.rWidth = value;
        }
    }
}
