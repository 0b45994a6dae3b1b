/*
 * Checks three UI scripts against the stub engine. The lock object follows Locking and Unlocking,
 * LookAtTarget turns its forward toward the target, and UIResizer takes the camera whose culling
 * mask holds its layer.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void LockingShowsAndUnlockingHidesTheLock()
    {
        var button = new LockedButtonController { Lock = new GameObject { active = false } };
        button.Locking();
        Assert.True(button.Lock.active);
        button.Unlocking();
        Assert.False(button.Lock.active);
    }

    [Fact]
    public void LookAtTargetFacesTheTargetEachUpdate()
    {
        var look = new LookAtTarget { curTransform = new Transform(), target = new Transform { position = new Vector3(1, 2, 3) } };
        look.SendMessage("Update");
        Assert.Equal(new Vector3(1, 2, 3), look.curTransform.forward);
    }

    [Fact]
    public void UIResizerScalesByTheCameraOfItsLayerFromTheThirdFrame()
    {
        // Constructing the camera adds it to the static Camera.allCameras, and bit 5 of the mask
        // matches layer 5 set below.
        var camera = new Camera { cullingMask = 1 << 5, pixelRect = new Rect { width = 1000 } };
        var resizer = new UIResizer();
        resizer.gameObject.layer = 5;
        resizer.SendMessage("Start");
        Assert.Same(camera, resizer.uiCamera);
        resizer.SendMessage("LateUpdate");
        resizer.SendMessage("LateUpdate");
        // The scale is still 1 after two LateUpdate calls and becomes 2 on the third, with the
        // camera 1000 pixels wide.
        Assert.Equal(new Vector3(1, 1, 1), resizer.transform.localScale);
        resizer.SendMessage("LateUpdate");
        Assert.Equal(new Vector3(2, 2, 2), resizer.transform.localScale);
    }
}
