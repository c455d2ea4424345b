using UnityEngine;

public class screenshotScript : MonoBehaviour {

   
	// Use this for initialization
	void Start () 
	{
   		
  	}
void takescreenshot()
	{
	// Defaults to 1; PlayerPrefs holds the next number to use.
	int i=PlayerPrefs.GetInt ("screenshot",1);
		// Factor 2: an 800x600 screen saves as 1600x1200.
		Application.CaptureScreenshot("ScreenShot"+i+".png",2);
		i++;
		PlayerPrefs.SetInt("screenshot",i);
		print ("screenshot capturing");
	}	
	// Update is called once per frame
	void Update () 
	{
		 if (Input.GetKeyDown(KeyCode.Space)) 
			{
	      		takescreenshot();
	 		}
	}
}
