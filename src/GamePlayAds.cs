using UnityEngine;

public class GamePlayAds : MonoBehaviour {

	// Use this for initialization
	void Start () {
 
	}

	public	void showinterstial()
	{
		AdMediator.showInterstitial ();
	}

 
	// Update is called once per frame
	void Update () {
	
	}
}
