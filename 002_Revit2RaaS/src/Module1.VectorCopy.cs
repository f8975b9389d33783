internal partial class Module1
{
	/// <summary>
	/// Copies three doubles from from into to and returns to; both need room for three.
	/// </summary>
	internal unsafe static double* vecCopy(double* from, double* to)
	{
		*to = *from;
		*(to + 1) = *(from + 1);
		*(to + 2) = *(from + 2);
		return to;
	}
}
