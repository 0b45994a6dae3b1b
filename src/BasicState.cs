using UnityEngine;

public abstract class BasicState
{
    protected Zombie target;
    protected int id;

    public BasicState(Zombie target, int id)
    {
        this.target = target;
        this.id = id;
    }

    // Returns the id of the next state: 0 is idle, its own id keeps this state.
    public abstract int Update();

    // Shows each hidden model and hides each shown one, so a second call undoes the first.
    protected void ChangeModel()
    {
        foreach (GameObject model in target.models)
            model.SetActiveRecursively(!model.active);
    }
}
