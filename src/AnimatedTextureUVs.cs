/*
 * Plays a sprite-sheet animation by setting the main texture's offset and scale to one grid tile
 * each frame. Start sets the frame count and start time that Update uses to pick a tile from
 * elapsed time. A non-looping run stops updating after its last frame.
 */
using System;
using UnityEngine;

[Serializable]
public partial class AnimatedTextureUVs : MonoBehaviour
{
    public int uvAnimationTileX, uvAnimationTileY;
    public float framesPerSecond;
    public bool loop;
    private int numFrames;
    private bool finished;
    private float startTime;

    public AnimatedTextureUVs() {
        uvAnimationTileX = 3;         // Number of tiles in the image asset, x by y.
        uvAnimationTileY = 3;
        framesPerSecond = 10.0f;
    }

    public void Start() {
        numFrames = uvAnimationTileX * uvAnimationTileY;
        startTime = Time.time;
    }

    public void Update () {
        if (!finished) {
           int loopIndex = (int)((Time.time - startTime) * framesPerSecond);
           int realIndex = loopIndex;
           // With the default 3 by 3 grid there are 9 frames, so index 11 wraps to 2 when looping
           // and is clamped to 8 otherwise.
           loopIndex = loop ? loopIndex % numFrames : Math.Min(loopIndex, numFrames - 1);

           Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
           int u = loopIndex % uvAnimationTileX;
           int v = loopIndex / uvAnimationTileX;

           // Rows count down from the top, so frame 4 gives u=1, v=1 and an offset of (1/3, 1/3).
           Vector2 offset = new Vector2 (u * size.x, 1.0f - size.y - (v * size.y));

              renderer.material.SetTextureOffset ("_MainTex", offset);
              renderer.material.SetTextureScale  ("_MainTex", size);

              if (!loop && (realIndex >= (numFrames - 1))) {

                 finished = true;
              }
        }
    }
}
