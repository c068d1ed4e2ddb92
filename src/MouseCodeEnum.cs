/// <summary>
/// Mouse input codes, with None as the zero default.
/// </summary>
public enum MouseCodeEnum
{
	None = 0,
	ScrollWheel = 1,
	X = 2,
	Y = 3
}
