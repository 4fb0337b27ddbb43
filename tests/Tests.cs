/*
 * Each test sets the static Time fields by hand, calls a script's Start, Update or LateUpdate,
 * then checks what the stub recorded: the material's texture offsets and scales, or the object's
 * destroy time.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Theory]
    [InlineData(false, 0.75f, 0f)]
    [InlineData(true, 0f, 0.5f)]
    public void AnimatedTextureUVsPlaysSheet(bool loop, float x, float y)
    {
        var anim = new AnimatedTextureUVs { uvAnimationTileX = 4, uvAnimationTileY = 2, loop = loop };
        Time.time = 5f;
        anim.Start();
        // Start at 5 s and Update at 5.85 s leave 0.85 s elapsed; the expected scale of (0.25,
        // 0.5) is one tile of the 4 by 2 sheet.
        Time.time = 5.85f;
        anim.Update();
        Assert.Equal(new Vector2(x, y), anim.renderer.material.offsets["_MainTex"]);
        Assert.Equal(new Vector2(0.25f, 0.5f), anim.renderer.material.scales["_MainTex"]);
    }

    [Fact]
    public void ScrollingTextureUVsScrolls()
    {
        var scroll = new ScrollingTextureUVs { animationRate = 2f, animationRate_y = 1f, direction_y = -1 };
        scroll.Start();
        // Two frames of 0.5 s make one second, so the expected offset (2, -1) equals the rates,
        // with y negated by direction_y.
        Time.deltaTime = 0.5f;
        scroll.LateUpdate();
        scroll.LateUpdate();
        Assert.Equal(new Vector2(2f, -1f), scroll.renderer.material.offsets["_MainTex"]);
    }

    [Fact]
    public void DestroyVFXDestroysAfterTimer()
    {
        var vfx = new DestroyVFX { destroyTimer = 0.5f };
        Time.time = 2f;
        vfx.Update();
        // 2 s plus the 0.5 s timer gives 2.5.
        Assert.Equal(2.5f, vfx.gameObject.destroyTime);
    }
}
