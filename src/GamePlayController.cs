using UnityEngine;
using UnityEngine.UI;
public class GamePlayController : MonoBehaviour {

	public Slider SpeedController;

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Logs the slider's current value; SpeedController must be assigned.
	/// </summary>
	public	void SliderValueDidChanged()
	{


		Debug.Log("Slider Value Changed"+SpeedController.value);
	}
}
