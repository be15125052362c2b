/*
 * Counts down from startingTime each frame and shows the remaining seconds in the counter text.
 * When the time reaches zero it triggers game over and pauses audio, then disables itself.
 */
using UnityEngine;

public class TimeManger : MonoBehaviour {
    public float startingTime;
    public float EndingTime;
    public UnityEngine.UI.Text Counter;
    public GameManager _GamePlay;
	// Use this for initialization
    void Start()
    {
        EndingTime = startingTime;
    }
	// Update is called once per frame
	void Update () {
       
        EndingTime -= Time.deltaTime;
        if (EndingTime <= 0)
        {
            _GamePlay.GameOver();
            AudioListener.pause = true;
            Time.timeScale = 1;
            // Disabling the component stops Update, so game over is reported only once.
            enabled = false;
        }
        // Rounds to whole seconds, e.g. 12.6 shows ": 13".
        Counter.text = ": " + Mathf.RoundToInt(EndingTime);
	}
}
