/*
 * Runs the shop from the console. Arguments seed the saved preferences, then three planes and the
 * menu buttons are built and started. Each input line then clicks the active object with that
 * name, and every turn prints one line with the coin text, the active objects and the sounds
 * played.
 */
using UnityEngine;
public class Program {

	public static void Main (string[] args) {
		foreach (string pref in args) {
			string[] pair = pref.Split('=');
			// Each argument must be key=integer: a missing '=' or a non-number throws, and any
			// text after a second '=' is ignored.
			PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}
		GameObject[] planes = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			planes[i] = new GameObject("plane " + i);
			PlaneStat stat = planes[i].AddComponent<PlaneStat>();
			stat.planeNumber = i;
			// Prices come out as 10, 30 and 50 for planes 0, 1 and 2.
			stat.coins = 10 + 20 * i;
		}
		GameObject next = new GameObject("next");
		GameObject back = new GameObject("back");
		GameObject buy = new GameObject("buy");
		GameObject use = new GameObject("use");
		List<GameObject> scene = new List<GameObject>(planes) { next, back, buy, use };
		TextMesh coins = new GameObject("coins").AddComponent<TextMesh>();
		AudioSource[] sounds = {
			new GameObject("click").AddComponent<AudioSource>(),
			new GameObject("bought").AddComponent<AudioSource>(),
			new GameObject("too few coins").AddComponent<AudioSource>()
		};
		foreach (GameObject button in new[] { next, back, buy }) {
			MenuNavigation navigation = button.AddComponent<MenuNavigation>();
			navigation.Items = planes;
			navigation.CoinsText = coins;
			navigation.sound = sounds[0];
			navigation.BuySound = sounds[1];
			navigation.BuyError = sounds[2];
			navigation.Buy = buy;
			navigation.use = use;
			// Each arrow is given the opposite arrow, and buy is given next.
			navigation.button = button == next ? back : next;
			navigation.isLeft = button == next;
			navigation.isBuy = button == buy;
		}
		// The coin text and the sounds are not in scene, so they never get Start or Update.
		foreach (GameObject item in scene)
			item.SendMessage("Start");
		planes[1].SetActive(false);
		planes[2].SetActive(false);
		use.SetActive(false);
		string line = null;
		do {
			// On the first pass line is null, so nothing is clicked; hidden objects and unknown
			// names are ignored.
			GameObject clicked = scene.Find(item => item.activeSelf && item.name == line);
			if (clicked != null) {
				clicked.SendMessage("OnMouseDown");
				clicked.SendMessage("OnMouseUp");
			}
			foreach (GameObject item in scene)
				if (item.activeSelf)
					item.SendMessage("Update");
			List<string> shown = scene.FindAll(item => item.activeSelf).ConvertAll(item => item.name);
			foreach (AudioSource played in sounds)
				if (played.isPlaying) {
					shown.Add(played.gameObject.name);
					// Clearing the flag makes each sound appear only on the line for the turn that
					// played it.
					played.isPlaying = false;
				}
			Console.WriteLine("coins " + coins.text + ": " + string.Join(", ", shown));
		} while ((line = Console.ReadLine()) != null);
	}
}
