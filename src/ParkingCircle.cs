/*
 * Fills the bar at 0.6 per second, so an empty bar fills in about 1.7 seconds.
 */
using UnityEngine;

public class ParkingCircle : MonoBehaviour {
    public UnityEngine.UI.Image fillbar;//this is fillbar
    void Update()
    {
        fillbar.fillAmount += 0.6f * Time.deltaTime;
    }
}
