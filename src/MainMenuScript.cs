/*
 * Runs the main menu. Start counts launches in PlayerPrefs and opens a rate dialog every third
 * launch until the player taps Like. Play shows an ad, then loads level selection. Escape opens an
 * exit dialog, and closing either dialog restores the hidden menu buttons.
 */
using UnityEngine;

public class MainMenuScript : MonoBehaviour {

	public GameObject Play;
	public GameObject ads;
	public GameObject RateUs;
	public GameObject Moreapps;
	public GameObject ExitDialog,RateDialog;

	void Awake(){
		
		AddsCalling.SplasAds ();

	}

	// Use this for initialization
	void Start () {
		//PlayPrefs
		int StartAppCount = PlayerPrefs.GetInt ("RateUs");
		int alreadyRated = PlayerPrefs.GetInt ("AlreadyRated");

			// The count is read before this launch is added, so counts 3, 6 and 9 prompt, while 0
			// is skipped so the first launch never does.
			if (StartAppCount % 3 == 0 && StartAppCount != 0 && alreadyRated != 1) {
				ShowRateDialog ();
			}

			StartAppCount ++;

		PlayerPrefs.SetInt ("RateUs", StartAppCount);

	}

	public void PlayButtonClicked() {
		// The first press only activates the ads object; later presses show an interstitial. The
		// level loads either way.
		if (PlayerPrefs.GetInt ("ACU") == 0) {
			ads.SetActive (true);
			PlayerPrefs.SetInt ("ACU", 1);
		} else {
			AdMediator.showInterstitial ();
			
		}


			Application.LoadLevel ("LevelSelectionScene");


	}

	public void RateUsButtonClicked() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.skyglider");
	}

	public void MoreAppsButtonClicked() {
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}

	public	void ShowRateDialog(){

		HideExtra ();
		RateDialog.SetActive (true);
	}

	public	void ShowExitDialog(){

		HideExtra ();
		ExitDialog.SetActive (true);
	}

	void HideExtra(){
		Play.SetActive (false);
		RateUs.SetActive (false);
		Moreapps.SetActive (false);
	}

	void ShowExtra(){
		Play.SetActive (true);
		RateUs.SetActive (true);
		Moreapps.SetActive (true);
	}

	public void YesButtonClicked() {
		Application.Quit ();

	}

	public void NoButtonClicked() {
		ShowExtra();
		ExitDialog.SetActive (false);
	}

	public	void LikeButtonClicked(){

		// This flag stops Start from prompting again.
		PlayerPrefs.SetInt ("AlreadyRated",1);
		ShowExtra();
		RateDialog.SetActive (false);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.skyglider");
	}

	public	void NotNowButtonClicked(){

		ShowExtra();
		RateDialog.SetActive (false);
	}



	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ShowExitDialog();
		}
	}

}
