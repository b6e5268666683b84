/*
 * Moves the object toward negative z by worldSpeed units every frame.
 */
using UnityEngine;

public class worldcontrol : MonoBehaviour 
{

	public float worldSpeed = 0.5f;
	// Use this for initialization
	void Start () {


	
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.Translate(new Vector3(0,0,-worldSpeed));
	}
}
