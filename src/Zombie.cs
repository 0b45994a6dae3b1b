/*
 * Runs at most one zombie state at a time. Update reads the animator's base-layer state info into
 * currentBaseState before stepping the state, and clears the state once its Update returns 0. Only
 * then does SetState accept a new id, and an id other than 1, 2 or 3 leaves the zombie idle.
 */
using UnityEngine;

public class Zombie : MonoBehaviour
{
    public Animator animator;
    public GameObject[] models;
    public float time;
    public AnimatorStateInfo currentBaseState;

    BasicState state;

    void Update()
    {
        currentBaseState = animator.GetCurrentAnimatorStateInfo(0);
        if (state != null && state.Update() == 0)
            state = null;
    }

    // Called by the UI: 1 looks, 2 slaps left, 3 dances; ignored while a state runs.
    public void SetState(int id)
    {
        if (state != null)
            return;
        if (id == 1)
            state = new StateAction(this, id);
        else if (id == 2)
            state = new StateSlapLeft(this, id);
        else if (id == 3)
            state = new StateDance(this, id);
    }
}
