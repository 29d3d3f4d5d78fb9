/*
 * At startup, sets the object's Animation component to loop and plays its "blade2" clip.
 */
using System;

using UnityEngine;

[Serializable]
public class DT_05 : MonoBehaviour
{
	public virtual void Start ()
	{
        gameObject.GetComponent<Animation>().wrapMode = WrapMode.Loop;

        gameObject.GetComponent<Animation>().Play("blade2");
    }

	public virtual void Main () { }
}
