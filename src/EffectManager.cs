/*
 * Spawns effect prefabs from a table indexed by EffectType and schedules each one for destruction;
 * the constructor, init, update and clear have empty bodies.
 */
using UnityEngine;

public class EffectManager
{
	public enum EffectType
	{
		MAX,
	}

    GameObject[] effects = new GameObject[(int)EffectType.MAX];
	
	public EffectManager()
	{
		
	}
	
	public void init()
	{
    }
    private GameObject getEffect(EffectType type)
    {
        return effects[(int)type];
    } 

	public GameObject addEffect(EffectType type, Vector3 pos, float destroy_time)
	{
        GameObject effect = Object.Instantiate(getEffect(type), pos, Quaternion.identity) as GameObject;
        // The instance is returned right away and lives for destroy_time seconds.
        Object.DestroyObject(effect, destroy_time);

        return effect;
	}
	
	public void update()
	{
		
	}
	
	public void clear()
	{
		
	}
}
