// Plays Unity's part: creates the scripts, calls Start once, then runs frames of 0.1 s.
using System;
using UnityEngine;

var anim = new AnimatedTextureUVs();
var scroll = new ScrollingTextureUVs();
var vfx = new DestroyVFX();
anim.Start();
scroll.Start();
vfx.Start();
// Stops at the time Destroy recorded; destroyTime stays infinite until then, so the loop needs
// that call.
for (Time.deltaTime = 0.1f; Time.time < vfx.gameObject.destroyTime; Time.time += Time.deltaTime)
{
    anim.Update();
    vfx.Update();
    scroll.LateUpdate();
    Console.WriteLine($"t={Time.time:F1} sheet {anim.renderer.material.offsets["_MainTex"]} scroll {scroll.renderer.material.offsets["_MainTex"]}");
}
Console.WriteLine($"t={Time.time:F1} DestroyVFX object destroyed");
