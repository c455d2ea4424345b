using UnityEngine;
	
public class FlurryInit : MonoBehaviour {
	private string FLURRY_API = "YOUR_FLURRY_API_KEY";

	// Use this for initialization
	void Start () {
		Debug.Log ("Flurry Initialized"+gameObject.name);
		// The session opened here is closed in OnDestroy, so it spans this object's lifetime.
		FlurryAgent.Instance.onStartSession (FLURRY_API);
		FlurryAgent.Instance.logEvent ("Main Menu Start");

	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnDestroy(){
		FlurryAgent.Instance.onEndSession ();

	}
}
