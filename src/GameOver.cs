/*
 * Pauses all audio and hands control to the game manager's game-over handling when the player
 * enters this trigger.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {

    public GameManager _GameManager;

    public void OnTriggerEnter(Collider c)
    {
        if (c.gameObject.tag == "Player")
        {
            AudioListener.pause = true;
            _GameManager.GameOver();
        }
    }
}
