/*
 * On entry, sets the animator's look flag and restarts the zombie's shared timer.
 */
using UnityEngine;

public class StateAction : BasicState {
	public StateAction(Zombie target, int id) : base(target, id) { 
		target.animator.SetBool("look",true);
		target.time = 0;
	}
	
	public override int Update() { 
		target.time+=Time.deltaTime;
		// Once the timer reaches the current state's length, the flag is cleared and 0 is
		// returned; until then the state returns its own id.
		if(target.time >= target.currentBaseState.length){
			target.animator.SetBool("look",false);
			return 0;
		}
		return id; 
	}

}
