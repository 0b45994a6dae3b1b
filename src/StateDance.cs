/*
 * Dance state for a Zombie: the constructor stops the music, starts the looped dance effect and
 * animation, and resets the zombie's time to zero.
 */
using UnityEngine;

public class StateDance : BasicState
{
    public StateDance(Zombie target, int id) : base(target, id) 
    {
        MusicController.Instance.StopPlaying();
        target.animator.SetBool("dance", true);
        MusicController.Instance.PlayEffectByNameLooped("dance");
        ChangeModel();
        target.time = 0;
    }
    public override int Update()
    {
        // On the frame of a left click this returns 0 instead of this state's id.
        if (Input.GetMouseButtonDown(0))
        {
			target.animator.SetBool("dance", false);
            MusicController.Instance.Source.Stop();
			ChangeModel();
            return 0;
        }
        return id;
    }
}
