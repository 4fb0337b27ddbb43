using System;
using UnityEngine;

/// <summary>
/// Destroys a particular gameObject, after destroyTimer seconds.
/// 
/// Intended use is within visual effects
/// </summary>
[Serializable]
public partial class DestroyVFX : MonoBehaviour
{
	public float destroyTimer;

	public DestroyVFX()
	{
		destroyTimer = 1.0f;
	}
	
	public void Start()
	{}
	
	public void Update ()
	{
		// This runs every frame, so the delay counts from the first Update.
		Destroy(gameObject, destroyTimer);
	}
}
