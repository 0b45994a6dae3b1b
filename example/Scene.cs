// Example host: does the engine's part for the zombie, setting it up as the Inspector would and running frames.
using UnityEngine;

public class Scene
{
    static void Main()
    {
        var music = new MusicController { Source = new AudioSource(), Effects = new[] { new AudioClip { name = "dance" }, new AudioClip { name = "Poshechina 2" } } };
        // SendMessage reaches the private Awake by reflection, which sets
        // MusicController.Instance.
        music.SendMessage("Awake");
        var zombie = new Zombie { animator = new Animator(), models = new[] { new GameObject(), new GameObject { active = false } } };
        zombie.animator.state.length = 1;
        Time.deltaTime = 0.5f;
        for (int frame = 0; frame < 12; frame++)
        {
            // Frames 0, 3, 6 and 9 request ids 1, 2, 3 and 4, and the rest request 0. SetState
            // ignores 0 and 4, and also any request made while a state runs.
            zombie.SetState(frame % 3 == 0 ? frame / 3 + 1 : 0);
            // Only frame 10 reports a left click (button 0).
            Input.buttonDown = frame == 10 ? 0 : -1;
            zombie.SendMessage("Update");
            Animator a = zombie.animator;
            System.Console.WriteLine($"frame {frame}: look {a.GetBool("look")}, slap_left {a.GetBool("slap_left")}, dance {a.GetBool("dance")}, playing {(music.Source.isPlaying ? music.Source.clip.name : "nothing")}");
        }
    }
}
