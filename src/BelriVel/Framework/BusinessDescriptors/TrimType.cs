namespace BelriVel.Framework.BusinessDescriptors
{
	public enum TrimTypes : short
	{
		None = 0,
		Trim = 1,
		TrimStart = 2,
		TrimEnd = 3,

		// nomi degli stessi valori usati dalle finestre delle applicazioni
		DEFAULT = None,
		Both = Trim, BothSides = Trim, Blanks = Trim,
		NoTrim = None, NotApply = None,
		DotNetTrim = Trim, LeftRight = Trim, SAFETY = Trim,
		Right = TrimEnd
	}
}
