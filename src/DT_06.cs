/*
 * When any collider enters this trigger, plays the "spikes" clip on an object tagged "spikes".
 */
using System;

using UnityEngine;

[Serializable]
public class DT_06 : MonoBehaviour
{
	public virtual void OnTriggerEnter (Collider obj)
	{
        GameObject.FindWithTag("spikes").GetComponent<Animation>().Play("spikes");
    }

	public virtual void Main () { }
}
