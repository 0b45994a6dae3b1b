/*
 * Locking activates the Lock object with all its children, and Unlocking deactivates them again.
 */
using UnityEngine;

public class LockedButtonController : MonoBehaviour
{
    public GameObject Lock;
    public GameObject Unlocked;
    public void Locking(){
        
        Lock.SetActiveRecursively (true);
     
    }
    public void Unlocking(){
        Lock.SetActiveRecursively (false);
    } 
}
