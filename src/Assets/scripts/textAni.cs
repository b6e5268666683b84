/*
 * Plays the object's default animation once when the scene starts.
 */
using UnityEngine;

public class textAni : MonoBehaviour {


	// Use this for initialization
	void Start () 
	{

	GetComponent<Animation>().Play();


		}
	
	// Update is called once per frame
	void Update () {



	}
}
