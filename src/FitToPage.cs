namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// If the value is anything other than Ignore we do RIP-time scaling.
    /// </summary>
    public enum FitToPage
    {
        /// <summary> Don't do anything to content with resepect to output (printing/ scanning) media size.
        /// </summary>
        Ignore,
        /// <summary> Shrink large content to fit output (printing/ scanning) size, and then center.  This means always scale to fit only in the shrink direction (not expand).
        /// </summary>
        Shrink,
        /// <summary> Fit content to the page size specified by the user: always scale the content to fit on an output page, even if the content would be expanded in the output. The content is positioned in the center of the output page.<br/> The client should note that this is NOT corresponding to the IPP standard. The output page size should always be specified. This will allign with the default behavior of most print shops.
        /// </summary>
        Fit,
        /// <summary> Fit content to output (printing/ scanning): scale if necessary to fit in the shrink direction, as above. Additionally scale larger than the output so that no content is cut off, i.e. clip the content. Content is typically centered on the page.
        /// </summary>
        Clip,
    }

}
