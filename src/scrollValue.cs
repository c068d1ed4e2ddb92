using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets the scrollbar's starting position from the current level, using a per-level value array.
/// </summary>
public class scrollValue : MonoBehaviour
{
	/// <summary>
	/// Index i holds the scrollbar value for level i. The array needs at least as many entries as
	/// the highest level used, plus one.
	/// </summary>
	public float[] values;

	public Scrollbar mScrollbar;

	private void Start()
	{
		// Only levels 0 to 9 are handled. For example, level 3 sets the value to values[3]. Any
		// other level leaves the scrollbar where it was.
		switch (PlayerPositionManager.currentLevel)
		{
		case 0:
			mScrollbar.value = values[0];
			break;
		case 1:
			mScrollbar.value = values[1];
			break;
		case 2:
			mScrollbar.value = values[2];
			break;
		case 3:
			mScrollbar.value = values[3];
			break;
		case 4:
			mScrollbar.value = values[4];
			break;
		case 5:
			mScrollbar.value = values[5];
			break;
		case 6:
			mScrollbar.value = values[6];
			break;
		case 7:
			mScrollbar.value = values[7];
			break;
		case 8:
			mScrollbar.value = values[8];
			break;
		case 9:
			mScrollbar.value = values[9];
			break;
		}
	}

	private void Update()
	{
	}
}
