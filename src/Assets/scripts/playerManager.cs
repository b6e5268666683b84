/*
 * Creates one brick at the origin on start and on each spawnPlayer call.
 */
using UnityEngine;

public class playerManager : MonoBehaviour 
{
	public Transform brick;
	void Start () 
	{

		// Both loops run once, so only (0,0,0) is used.
		for (int y = 0; y < 1; y++) 
		{
			for (int x = 0; x < 1; x++) 
			{
				Instantiate(brick,new Vector3 (x,y,0),Quaternion.identity);
			}
		}


	}
	
	void Update () 
	{
	
	}

	public void spawnPlayer()
	{

		for (int y = 0; y < 1; y++) 
		{
			for (int x = 0; x < 1; x++) 
			{
				Instantiate(brick,new Vector3 (x,y,0),Quaternion.identity);
			}
		}
	}
}
