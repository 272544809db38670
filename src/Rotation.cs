namespace Ixvera.IFace.Ticketsettingsi
{
	/// <summary>
	/// In CCW direction. 
	/// </summary>
	public enum Rotation
	{
		/// <summary>
		/// Members are 90-degree steps, so the numeric value times 90 gives the angle, for example
		/// Angle270 is 3.
		/// </summary>
		Angle0,
		Angle90,
		Angle180,
		Angle270
	}

}
