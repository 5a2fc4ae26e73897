/*
 * A Unity click handler for a plane shop, used as forward and back arrows or, with isBuy set, as a
 * buy button. All instances share the static currentIndex, so a click on one arrow changes the
 * plane every other instance reacts to. Start shows the saved coin balance. Update hides an arrow
 * at its end of the list, re-enables the partner button and swaps Buy and use by purchase state.
 */
using UnityEngine;
public class MenuNavigation : MonoBehaviour {

	
	public bool isBuy;
	public GameObject button;
	public GameObject Buy;
	public AudioSource BuySound;
	public AudioSource BuyError;
	
	
	/// <summary>
	/// Static, so the arrows and the buy button all agree on the plane being shown.
	/// </summary>
	public static int currentIndex = 0;
	public bool isLeft = true;
	public AudioSource sound;
	public GameObject use;
	public GameObject[] Items;
	public TextMesh CoinsText;
	// Use this for initialization
	void Start () {
		CoinsText.text = PlayerPrefs.GetInt("coins").ToString();

	}
	
	// Update is called once per frame
	void Update () {

		if (isBuy == false){
		// For example, with three items an isLeft arrow hides itself at index 2, while the other
		// arrow re-shows button while the index is below 2.
		if (isLeft == true && currentIndex == Items.Length-1)
			this.gameObject.SetActive(false);
		else
				if(isLeft == false && currentIndex < Items.Length -1) 
					button.SetActive(true);
		
	
		if (isLeft == false && currentIndex == 0)
			this.gameObject.SetActive(false);
		else
			if (isLeft == true && currentIndex > 0)
				button.SetActive(true);
		}
		
		if (Items[currentIndex].GetComponent<PlaneStat>().isPurchased == false){
			if (Buy != null)
				Buy.SetActive(true);
				

		}
		else{
			if (Buy != null)
			{
			Buy.SetActive(false);
			
				// use is hidden when the shown plane is already the saved CurrentPlane.
				if(PlayerPrefs.GetInt("CurrentPlane")==Items[currentIndex].GetComponent<PlaneStat>().planeNumber)
				{
						use.SetActive(false);
				}
				else
				{
				use.SetActive(true);
				}
			}
		}
		
	}
	
	void OnMouseUp()
	{

		
		if (isBuy) {
			// The balance is parsed from the displayed text, so CoinsText must hold the number
			// that Start wrote.
			int CurCoins = int.Parse(CoinsText.text);
			int NeededCoins = Items[currentIndex].GetComponent<PlaneStat>().coins;
			if (NeededCoins > CurCoins){
				BuyError.Play ();
			}
			else{
				BuySound.Play ();
				CurCoins = CurCoins - NeededCoins;
				CoinsText.text = CurCoins.ToString();
				PlayerPrefs.SetInt ("coins", CurCoins);
				Items [currentIndex].GetComponent<PlaneStat> ().isPurchased = true;
				// The plane is saved as owned under "plane" plus its number, then equipped.
				PlayerPrefs.SetInt ("plane" + Items [currentIndex].GetComponent<PlaneStat> ().planeNumber, 1);
				PlayerPrefs.SetInt ("CurrentPlane", Items [currentIndex].GetComponent<PlaneStat> ().planeNumber);
			}

			
		}
	}
	
	void OnMouseDown()
	{	
		if (isBuy) return;
		sound.Play ();
		if (isLeft && currentIndex < Items.Length - 1) {
				Items [currentIndex].SetActive (false);
				currentIndex += 1;
				Items [currentIndex].SetActive (true);
		} 
		else {
			// A click with the index at 0 plays the sound but changes nothing.
			if(currentIndex>0)
			{
			Items[currentIndex].SetActive(false);
			currentIndex-=1;
			Items[currentIndex].SetActive(true);
			}
		}
	}

}
