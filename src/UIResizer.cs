/*
 * Scales this transform uniformly so it follows the UI camera's pixel width relative to Width.
 */
using UnityEngine;

public class UIResizer : MonoBehaviour
{
	public Camera uiCamera;
	public float Width=500;
		
	Transform mTrans;
	int updCount = 0;

	void Start()
	{
		// When no camera is assigned, falls back to the one NGUI finds for this object's layer.
		if(this.uiCamera==null)
			this.uiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
	}

	void LateUpdate()
	{
		// The first two LateUpdate calls only count; resizing starts on the third.
		if(updCount < 2)
			updCount++;
		else{
			if(mTrans == null)
				mTrans = this.transform;
			
			Rect cameraRect = uiCamera.pixelRect;
			float width = cameraRect.width;
			Vector3 t = this.mTrans.localScale;
			// A camera 1000 pixels wide with Width 500 gives scale 2 on every axis.
			t.x = width/Width;
			t.y = t.x;
			t.z = t.x;
			if(mTrans.localScale!=t)
				this.mTrans.localScale = t;	
		}
	}
}
