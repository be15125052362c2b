/*
 * Runs the parking finish when the player's car enters this trigger. It freezes the car, hides the
 * effects and shows the parking circle. Two seconds later it hides the circle and reports level
 * completion to the game manager.
 */
using UnityEngine;
using System.Collections;

public class ParkingNew : MonoBehaviour {
    public GameManager _GamePlay;
    public GameObject Effects;
    public GameObject P_Park_Circle;
    /// <summary>
    /// Gate that lets only one parking sequence start until the player leaves the trigger.
    /// </summary>
    public  bool delay=true;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider c)
    {
        if (c.gameObject.tag == "Player")
        {
            if (delay == true)
            {
                delay = false;
                // Making the body kinematic and taking away control stops the car in place during
                // the two-second wait.
                _GamePlay.Main_Player.GetComponent<Rigidbody>().isKinematic = true;
                _GamePlay.Main_Player.GetComponent<RCC_CarControllerV3>().canControl=false;
                Effects.SetActive(false);
                
                P_Park_Circle.SetActive(true);
                StartCoroutine("delaytrue",2.0f);
                
            }
            // Vibration happens on every player entry, even when the gate blocks a new sequence.
            Handheld.Vibrate();
        }
    }
    void OnTriggerExit(Collider c)
    {
        if (c.gameObject.tag == "Player")
        {
            // Leaving reopens the gate, so a fresh entry can start another sequence.
            delay = true;
        }
    }
    IEnumerator delaytrue(float duration)
    {
        yield return new WaitForSeconds(duration);
        delay = false;
        P_Park_Circle.SetActive(false);
        
        _GamePlay.LevelComplete();
    }
}
