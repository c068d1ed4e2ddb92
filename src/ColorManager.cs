/*
 * Tints the selected car's body material and switches vinyl overlays from UI buttons, recording
 * each choice in VinalManager's static fields. SelectionManager.carIndex chooses which entry of
 * carbodyMaterial is painted. Start sets the default colour, shows the colour panel and hides the
 * help object after 7 seconds.
 */
using UnityEngine;

public class ColorManager : MonoBehaviour {
	public Material[] carbodyMaterial;

	public Color[] colors;

	public GameObject[] vinals;

	public GameObject ColorHolder;
	public GameObject VinalHolder;
	public GameObject help;
	void Awake()
	{

	}
	// Use this for initialization
	void Start () {
		Invoke ("helpShowOff", 7);

		VinalHolder.SetActive (false);
		ColorHolder.SetActive (true);
		// Changing a Material's colour affects every renderer that uses that material.
		carbodyMaterial[SelectionManager.carIndex].color = colors [2];// Use this for make default color blue
		VinalManager.SELECTED_COLOR = colors [2];

	}
	
	public void ChangeColorNow (int Number)
	{
		// Every case does the same thing. Numbers outside 0–5 change nothing, and colors needs at
		// least six entries.
		switch (Number)
		{
		case 0:

			carbodyMaterial[SelectionManager.carIndex].color = colors [Number];

			VinalManager.SELECTED_COLOR = colors [Number];
			break;
		case 1:

			carbodyMaterial[SelectionManager.carIndex].color = colors [Number];

			VinalManager.SELECTED_COLOR = colors [Number];
			break;
		case 2:
			carbodyMaterial[SelectionManager.carIndex].color = colors [Number];

			VinalManager.SELECTED_COLOR = colors [Number];

			break;

		case 3:
			carbodyMaterial[SelectionManager.carIndex].color = colors [Number];
			
			VinalManager.SELECTED_COLOR = colors [Number];
			break;
		case 4:
			carbodyMaterial[SelectionManager.carIndex].color = colors [Number];
			
			VinalManager.SELECTED_COLOR = colors [Number];
			break;
		case 5:
			carbodyMaterial[SelectionManager.carIndex].color = colors [Number];
			
			VinalManager.SELECTED_COLOR = colors [Number];
			break;


		}
	}

	public void applyVinals(int number)
	{
		// At most one vinyl stays active. A number outside the array's range hides them all and
		// leaves SELECTED_VINAL as it was.
		for (int i = 0; i <vinals.Length;i++)
		{
			if (i == number)
			{
				vinals [i].SetActive (true);
				VinalManager.SELECTED_VINAL = number;

			}
			else 
			{
				vinals [i].SetActive (false);
			}
		}
	}
	public void showColors()
	{
		ColorHolder.SetActive (true);
		VinalHolder.SetActive (false);
	}
	public void showVinals()
	{
		VinalHolder.SetActive (true);
		ColorHolder.SetActive (false);
	}
	void helpShowOff()
	{
		help.SetActive (false);
	}
}
