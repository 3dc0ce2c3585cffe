/*
 * Spins the object about its y axis, looping its audio.
 */
using UnityEngine;

public class RotateHeli : MonoBehaviour {
    
    void Start() {
    
    }
    
    void Update() {
        // 900 degrees per second, independent of frame rate.
        transform.Rotate(0, 900 * Time.deltaTime, 0);
        audio.loop = true;
    }
}
