/*
 * At startup, sets the object's Animation component to loop, plays the "arm" clip and blends in
 * "trunk".
 */
using System;

using UnityEngine;

[Serializable]
public class DT_01 : MonoBehaviour
{
	public virtual void Start ()
	{
        gameObject.GetComponent<Animation>().wrapMode = WrapMode.Loop;
        gameObject.GetComponent<Animation>().Play("arm");
        gameObject.GetComponent<Animation>().Blend("trunk");
    }

	public virtual void Main () { }
}
