namespace Ixvera.IFace.Ticketsettingsi
{
	/// <summary>
	/// Edge to be bound.
	/// </summary>
	public enum BindingEdge
	{
		/// <summary> Short edge of the media.
		/// </summary>
		Short,
		/// <summary> Long edge of the media.
		/// </summary>
		Long
	}

}
