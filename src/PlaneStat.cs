/*
 * Marks the plane as purchased when the saved key "plane" plus its number holds 1.
 */
using UnityEngine;
public class PlaneStat : MonoBehaviour {

	public bool isPurchased;
	public int planeNumber;
	public int coins;

	void Start () {
		if (PlayerPrefs.GetInt("plane" + planeNumber) == 1)
			isPurchased = true;
	}
}
