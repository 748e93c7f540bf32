using UnityEngine;
public class spin_autorotate : MonoBehaviour
{
	
	// Update is called once per frame
	void Update ()
    {
        // Steps -5 degrees per frame, so at 60 fps that is 300 degrees per second.
        transform.Rotate(Vector3.forward * -5);
	}
}
