/*
 * Sets the object's Animation component to loop its clips at startup.
 */
using System;

using UnityEngine;

[Serializable]
public class DT_04 : MonoBehaviour
{
	public virtual void Start () => gameObject.GetComponent<Animation>().wrapMode = WrapMode.Loop;

	public virtual void Main () { }
}
