using UnityEngine;

public class LookAtTarget : MonoBehaviour
{
    public Transform curTransform;
    public Transform target;

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Runs every frame, so the facing follows a moving target; both transforms must be
        // assigned or this throws.
        curTransform.LookAt(target);
	}
}
