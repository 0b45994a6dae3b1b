/*
 * Keeps the state for recording and playback: a sample buffer, start and end positions, three
 * timers and two flags. Start zeroes the timers and sets both flags to false before the first
 * Update.
 */
using UnityEngine;

public class Recorder : MonoBehaviour
{
    private int offest;
    private float[] samples;

    private int recordStartPosition;
    private int recordEndPosition;
    private float recordLimitTimer;
    private float recordStartTimer;
    private float recordEndTimer;

    private bool isPlayback;
    private bool isRecording;

    // Use this for initialization
    void Start()
    {
        recordLimitTimer = 0;
        recordStartTimer = 0;
        recordEndTimer = 0;
        isPlayback = false;
        isRecording = false;
    }

    // Update is called once per frame
    void Update()
    {
    }
    private void PrepareData(float scale)
    {
    }
}
