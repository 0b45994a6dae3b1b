/*
 * Follows the same timed pattern with the slap_left flag, and plays a named sound effect once on
 * entry.
 */
using UnityEngine;

public class StateSlapLeft : BasicState {
	public StateSlapLeft(Zombie target, int id) : base(target, id) { 
		target.animator.SetBool("slap_left",true);
		MusicController.Instance.PlayEffectByName("Poshechina 2");
		target.time = 0;
	}
	
	public override int Update() { 
		target.time+=Time.deltaTime;
		// Ends once the timer reaches the current state's length, clearing the flag and returning
		// 0.
		if(target.time >= target.currentBaseState.length){
			target.animator.SetBool("slap_left",false);
			return 0;
		}
		return id; 
	}

}
