/*
 * Spins the object about the world up axis at 12 degrees per second, whatever the frame rate.
 */
using System;

using UnityEngine;

[Serializable]
public class SimpleTurn : MonoBehaviour
{
	public virtual void Update () => transform.Rotate(Vector3.up * 12 * Time.deltaTime ,Space.World);

	public virtual void Main () { }
}
