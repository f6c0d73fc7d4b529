namespace Root.Reports
{
    using System.Runtime.CompilerServices;
    using Root.Reports;

    public class Page : StaticContainer
    {
        internal readonly Report OwnerReport;
        internal readonly PageData PageState;
        public int iPageNo;

        /// <summary>
        /// Creates an A4 portrait page and registers it with its report as the next page.
        /// </summary>
        public Page(Report report)
        {
            OwnerReport = report;
            PageState = (PageData)CreatePageData(GetFormatter(report));
            RenderPageOnReport(report, this);
            iPageNo = GetPageCount(report);
            SetWidth(this, MillimetersToPoints(210));
            SetHeight(this, MillimetersToPoints(297));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLandscape()
        {
            // Only a page taller than wide is turned; one already landscape stays as it is.
            // Height is saved first because the next line overwrites it.
            double num = GetHeight(this);
            if (num <= GetWidth(this)) return;
            SetHeight(this, GetWidth(this));
            SetWidth(this, num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double MillimetersToPoints(double rMM)
        {
            return UnitConversion.rPointFromMM(rMM);
        }

        /// <summary>
        /// Arguments are cast, not checked: an object of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RenderPageOnReport(object o, object y)
        {
            ((Report)o).SetPage((Page)y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormatter(object o)
        {
            return ((Report)o).formatter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreatePageData(object o)
        {
            return ((Formatter)o).pageData_CreateInstance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPageCount(object o)
        {
            return ((Report)o).iPageCount;
        }

        /// <summary>
        /// The same cast rule applies here; the value must be a RepObj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetHeight(object o)
        {
            return ((RepObj)o).rHeight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetWidth(object o)
        {
            return ((RepObj)o).rWidth;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeight(object o, double value)
        {
            ((RepObj)o).rHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWidth(object o, double value)
        {
            ((RepObj)o).rWidth = value;
        }
    }
}
