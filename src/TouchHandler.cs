using UnityEngine;




public class TouchHandler : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Public, void and parameterless, so UI events can call it.
	/// </summary>
	public void OnClick()
	{
		Debug.Log("Click");

	}
}
