using UnityEngine;
using System.Collections;

public class CFX_ShurikenThreadFix : MonoBehaviour 
{
	//Take reference to shuriken particle systems, to iterate through
	ParticleSystem[] systems;

	/// <summary>
	/// The child systems are captured only here, so systems added later are not paused or
	/// restarted.
	/// </summary>
	void OnEnable() 
	{
		//Pretty self explanatory. Here we go through the shuriken particle systems, disable
		//'em, and then start the coroutine to re-enable after 1 frame.
		systems = GetComponentsInChildren<ParticleSystem>();
		
		foreach(ParticleSystem ps in systems)
		{
			ps.enableEmission = false;
		}
		
		StartCoroutine("WaitFrame");
		
	}
	
	//The co-routine. Waits one frame, then re-enables all the shuriken systems.
	IEnumerator WaitFrame () 
	{
		// Emission stays off for exactly one frame. Play(true) then restarts each system together
		// with its children.
		yield return null;
		
		foreach(ParticleSystem ps in systems)
		{
			ps.enableEmission = true;
			ps.Play(true);
		}
	}
}
