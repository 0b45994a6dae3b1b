// Plain stand-in for NGUI's NGUITools: only the one call the scripts make.
using UnityEngine;

public static class NGUITools
{
    public static Camera FindCameraForLayer(int layer)
    {
        return Camera.allCameras.Find(c => (c.cullingMask & (1 << layer)) != 0);
    }
}
