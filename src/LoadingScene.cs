using UnityEngine;
using System.Collections;

public class LoadingScene : MonoBehaviour {

    public GameObject Loading;
	// Use this for initialization
	void Start () {
        // Time scale is set back to normal before the wait, because WaitForSeconds counts scaled
        // time.
        Time.timeScale = 1;
        Loading.SetActive(true);
        // The coroutine is started by name and gets 2 seconds as its argument.
        StartCoroutine("Game_Play", 2.0f);  
	}
    IEnumerator Game_Play(float duration)
    {
        yield return new WaitForSeconds(duration);
        Application.LoadLevel("GamePlay");
    }

}
