/*
 * Shows the game-over or level-complete panel and freezes scaled time by setting the time scale to
 * zero.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
    public GameObject Main_Player, GameOverPanel, LevelCompletePanel;

    public void GameOver()
    {
        GameOverPanel.SetActive(true);
        Time.timeScale = 0;
    }

    public void LevelComplete()
    {
        LevelCompletePanel.SetActive(true);
        Time.timeScale = 0;
    }
}
