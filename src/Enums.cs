namespace Root.Reports
{
    /// <summary>
    /// Values used to specify the page layout in the PDF document.
    /// </summary>
    public enum PageLayout
    {
        /// <summary>
        /// Members carry no explicit values, so each number is its position from zero; reordering
        /// changes any cast or stored value.
        /// </summary>
        SinglePage,
        OneColumn,
        TwoColumnLeft,
        TwoColumnRight
    }


    /// <summary>
    /// Values used to specify the page mode in the PDF document.
    /// </summary>
    public enum PageMode
    {
        UseNone,
        UseOutlines,
        UseThumbs,
        FullScreen
    }


    /// <summary>
    /// Values used to specify the page mode in the PDF document when not in full-screen mode.
    /// </summary>
    public enum NonFullScreenPageMode
    {
        /// <summary>
        /// Mirrors PageMode without FullScreen, so the mode used after leaving full screen cannot
        /// be full screen itself.
        /// </summary>
        UseNone,
        UseOutlines,
        UseThumbs
    }


    /// <summary>
    /// Values used to specify the order in which matrix operations are combined.
    /// </summary>
    public enum MatrixDOrder
    {
        Prepend,
        Append
    }
}
