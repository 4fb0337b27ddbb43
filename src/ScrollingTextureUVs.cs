using System;
using UnityEngine;

/// <summary>
/// Moves the "offset" value, within a materials shader, which triggers the texture to "scroll"
/// </summary>
[Serializable]
public partial class ScrollingTextureUVs : MonoBehaviour {
    public float animationRate, animationRate_y;
    public int direction, direction_y;
    private Vector2 offset;

    public ScrollingTextureUVs() {
        animationRate = 1.0f;
        direction = 1;
        direction_y = 1;
    }

    // Just make sure these are 0. 
    public void Start() {
        offset = Vector2.zero;
    }

    public void LateUpdate () {
        // animationRate_y defaults to 0, so scrolling is horizontal only until it is set. Negative
        // direction values reverse it.
        Vector2 velocity = new Vector2((direction * animationRate), (direction_y*animationRate_y));
        // Scaling by deltaTime makes the rate UV units per second, whatever the frame rate.
        offset              +=  velocity * Time.deltaTime;
        renderer.material.SetTextureOffset("_MainTex", offset);
    }
}
