/*
 * Restarts the other object's audio at scene start and exposes scene switching and quitting.
 */
using UnityEngine;

public class gameManager : MonoBehaviour {

	public GameObject other;

	// Use this for initialization
	void Start () {
		other.GetComponent<AudioSource>().Stop();
		other.GetComponent<AudioSource>().Play();
	}
	
	// Update is called once per frame
	void Update () {

		// GetKey is true every frame Escape is held.
		if(Input.GetKey(KeyCode.Escape))
		{
			quitGame();
		}
	}

	public void switchScene(string sceneName)
	{
		Application.LoadLevel(sceneName);

	}

	public void quitGame ()
	{
		Application.Quit();
	}
}
