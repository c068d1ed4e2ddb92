/// <summary>
/// Camera-style targets: height, distance, two pan axes and pivot.
/// </summary>
public enum TargetEnum
{
	Height = 0,
	Distance = 1,
	PanX = 2,
	PanY = 3,
	Pivot = 4
}
