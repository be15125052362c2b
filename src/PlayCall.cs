using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayCall : MonoBehaviour {

	public void Play () {
        Preferences.clicks += 1;
        SceneManager.LoadScene("LevelName");
        
        if (Preferences.clicks > 1)
        {
            GamesFeatSdk.Instance.ShowSequence(0);
            Preferences.clicks = 0;
        }
	}
}
