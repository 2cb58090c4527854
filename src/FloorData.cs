/*
 * Holds two public ints, data and solve; Start and Update have empty bodies.
 */
using UnityEngine;

public class FloorData : MonoBehaviour 
{
	public int data;
	public int solve;
	
	void Start()
	{
		
	}
	
	void Update()
	{

	}
}
