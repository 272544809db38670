namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Selection of either Color or Monochrome printing for the job.
    /// </summary>
    public enum ColorMode
    {
        /// <summary> Print this job in color.
        /// </summary>
        Color,
        /// <summary> Print this job in monochrome.
        /// </summary>
        Monochrome
    }

}
