/*
 * Unity component that logs each OnClick call with its selected flag; Start and Update do nothing.
 */
using UnityEngine;

public class ButtonHandler : MonoBehaviour
{
	void Start ()
	{
	
	}
	
	void Update ()
	{
	
	}
	public void OnClick(bool selected)
	{
		// Concatenating the bool gives text such as "Click True" or "Click False".
		Debug.Log("Click "+ selected);
	}
}
