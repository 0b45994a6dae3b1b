using UnityEngine;

/// <summary>
/// Has no behaviour yet; attaching it to an object changes nothing.
/// </summary>
public class RagdollDrag : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
	}
}
