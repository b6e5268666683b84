/*
 * Makes the player jump when on the floor, and uses trigger contacts to track grounding and to
 * reload or advance levels by the touched object's name.
 */
using UnityEngine;

public class playercontrol : MonoBehaviour 
{
	bool isGrounded;
	
	void Start () 
	{


	}

	void Update () 
	{
		// Space counts on every frame it is held, but the mouse button only on the frame it is
		// pressed; both need isGrounded.
		if (Input.GetKey(KeyCode.Space) && isGrounded)
		{
			// Setting the velocity directly replaces any fall speed with a fixed upward 9.
			GetComponent<Rigidbody>().velocity = new Vector3(0, 9, 0);
			GetComponent<Animation>().Play("jump");
		}
		else if (Input.GetMouseButtonDown (0) && isGrounded)
		{
			GetComponent<Rigidbody>().velocity = new Vector3(0,9,0);
			GetComponent<Animation>().Play("jump");
		}
	}

	void OnTriggerEnter (Collider other) 
	{

		if(other.gameObject.tag == "floor")
		{
			isGrounded = true;
			Debug.Log("floor");
		}


		if(other.gameObject.name == "spike")
		{
			Application.LoadLevel(Application.loadedLevel);
			Debug.Log("spike");
		}

		if (other.gameObject.name == "end")
		{

			Application.LoadLevel("level2");
			Debug.Log("END GAME");

		}

		if (other.gameObject.name == "end2")
		{

			Application.LoadLevel("level3");
			Debug.Log("END GAME 2");

		}
		if (other.gameObject.name == "end3")
		{
			
			Application.LoadLevel("main");
			Debug.Log("END OF GAME ");

		}



	}

	void OnTriggerExit (Collider other) 
	{
		if(other.gameObject.tag == "floor")
			isGrounded = false;
	}



}
