/*
 * Plays a sprite-sheet animation on the renderer's main texture: each frame it picks a tile from
 * elapsed time and sets the texture scale and offset to show only that cell of the grid.
 */
using System;

using UnityEngine;

[Serializable]
public class AnimatedTextureUV : MonoBehaviour
{
	public int uvAnimationTileX, uvAnimationTileY, frameMax;

	public float framesPerSecond;

	public AnimatedTextureUV ()
	{
		uvAnimationTileX = 8;
		uvAnimationTileY = 4;
		frameMax = 32;
		framesPerSecond = 10.0f;
	}

	public virtual void Update ()
	{
		var index = (int)(Time.time * framesPerSecond);
		// frameMax must not be zero; the frame number wraps back to the first tile after frameMax
		// frames.
		index = index % frameMax;
		var size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var uIndex = index % uvAnimationTileX;
		var vIndex = index / uvAnimationTileX;
		// Rows are counted from the top. With the defaults of 8×4 tiles, index 10 gives column 2
		// and row 1, so the offset is (0.25, 0.5).
		var offset = new Vector2 (uIndex * size.x, 1.0f - size.y - vIndex * size.y);
		GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
		GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
	}

	public virtual void Main () { }
}
