/*
 * Tilts the Barrier object about its local z axis while the player is inside this trigger and
 * tilts it back when they leave.
 */
using UnityEngine;

public class BarrierMove : MonoBehaviour {

    public float speed;
    public GameObject Barrier;

	// Update is called once per frame
	void Update () {
	
	}

  

    public void OnTriggerEnter(Collider c)
    {
       

        if (c.gameObject.tag == "Player")
        {
            // The tilt is applied once per entry, so its angle scales with that frame's length,
            // e.g. speed 100 at 0.02 s gives 6 degrees.
            Barrier.gameObject.transform.Rotate(Vector3.back, 3 * Time.deltaTime*speed);
        }
        
    }
    public void OnTriggerExit(Collider c)
    {


        if (c.gameObject.tag == "Player")
        {
            Barrier.gameObject.transform.Rotate(Vector3.forward, 3 * Time.deltaTime*speed);
        }

    }
}
