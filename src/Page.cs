namespace Root.Reports
{
    using System.Runtime.CompilerServices;
    using Root.Reports;

    public class Page : StaticContainer
    {
        internal readonly Report OwnerReport;
        internal readonly PageData PageState;
        public int iPageNo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLandscape()
        {
            // Height is saved first because the next line overwrites it. The swap is
            // unconditional, so a page already wider than tall turns portrait, and a second call
            // restores the original size.
            double num = GetHeight(this);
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
