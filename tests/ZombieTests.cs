/*
 * Drives the Zombie with a clip length of 1 and a frame time of 0.5. xUnit builds a new instance
 * for each test, so the fields start fresh. The constructor resets the static Time and Input
 * values and registers this MusicController as Instance again.
 */
using UnityEngine;
using Xunit;

public class ZombieTests
{
    MusicController music = new MusicController { Source = new AudioSource(), Effects = new[] { new AudioClip { name = "dance" }, new AudioClip { name = "Poshechina 2" } } };
    Zombie zombie = new Zombie { animator = new Animator(), models = new[] { new GameObject(), new GameObject { active = false } } };

    public ZombieTests()
    {
        music.SendMessage("Awake");
        zombie.animator.state.length = 1;
        Time.deltaTime = 0.5f;
        Input.buttonDown = -1;
    }

    [Theory]
    [InlineData(1, "look", null)]
    [InlineData(2, "slap_left", "Poshechina 2")]
    public void ActionEndsAtTheClipLength(int id, string flag, string sound)
    {
        zombie.SetState(id);
        zombie.SendMessage("Update");
        Assert.True(zombie.animator.GetBool(flag));
        Assert.Equal(sound, music.Source.clip?.name);
        Assert.False(music.Source.loop);
        zombie.SendMessage("Update");
        Assert.False(zombie.animator.GetBool(flag));
        // The flag is checked right after SetState with no Update, so starting the state alone
        // raises it, and the call is accepted because the last Update ended the state.
        zombie.SetState(id);
        Assert.True(zombie.animator.GetBool(flag));
    }

    [Fact]
    public void DanceLoopsUntilALeftClick()
    {
        zombie.SetState(3);
        // The dance state is still running, so this request is ignored and look stays false.
        zombie.SetState(1);
        Assert.False(zombie.animator.GetBool("look"));
        Assert.True(music.Source.loop && music.Source.clip.name == "dance");
        Assert.True(!zombie.models[0].active && zombie.models[1].active);
        // Button 1 is not a left click, so the dance and its music keep going.
        Input.buttonDown = 1;
        zombie.SendMessage("Update");
        Assert.True(zombie.animator.GetBool("dance") && music.Source.isPlaying);
        Input.buttonDown = 0;
        // The left click ends the dance: the flag and music stop and the models return to how they
        // started.
        zombie.SendMessage("Update");
        Assert.False(zombie.animator.GetBool("dance") || music.Source.isPlaying);
        Assert.True(zombie.models[0].active && !zombie.models[1].active);
    }
}
