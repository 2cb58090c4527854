/*
 * Holds no state; the constructor and init have empty bodies.
 */
using UnityEngine;

public class FileManager
{
	public FileManager()
	{
		
	}
	
	public void init()
	{
	}
}
