namespace Ixvera.IFace.Ticketsettingsi
{
	/// <summary>
	/// The side of the media which must contain the printed image after folding.
	/// </summary>
	public enum FoldPrintSide
	{
		/// <summary>
		/// Unknown is 0, so it is the default value of this enum.
		/// </summary>
		Unknown,
		Outside,
		Inside,
	}

}
