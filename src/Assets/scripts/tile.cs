/*
 * Matches the texture's tiling to the object's world scale while gizmos are drawn.
 */
using UnityEngine;

public class tile : MonoBehaviour {



	// Use this for initialization
	void Start () 
	{
	





	
	}
	
	// Update is called once per frame
	void Update ()
	{




	}

	
	void OnDrawGizmos()
	{

		// Changes to sharedMaterial affect every object that uses it.
		GetComponent<Renderer> ().sharedMaterial .SetTextureScale 
			( "GameFLOOR", new Vector2 (gameObject.transform.lossyScale.x, gameObject.transform.lossyScale.y));
		
	}





}
