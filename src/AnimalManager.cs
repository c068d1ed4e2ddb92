using UnityEngine;

public class AnimalManager : MonoBehaviour {

	/// <summary>
	/// Static, so every animal shares one kill count, and any instance's Start resets it to zero.
	/// </summary>
	public static int wolf;
	bool dead;
	// Use this for initialization
	void Start () {
		wolf = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnCollisionEnter(Collision collision)
	{
		// Checks this object's own tag, so any collision at all kills a wolf.
		if (this.CompareTag ("wolf") && !dead) {
			dead = true;
			wolf = wolf + 1;
			Debug.Log (wolf);
			this.gameObject.GetComponent<Animation>().Play("death");
			// Waits two seconds so the death animation can play before removal.
			Invoke ("finishObject", 2f);
		}
}
void finishObject()
	{
		Destroy (this.gameObject);
	}
}
