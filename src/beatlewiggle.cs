/*
 * Rocks the object's local rotation on each axis with its own sine wave, running after other
 * updates each frame.
 */
using UnityEngine;


public class beatlewiggle : MonoBehaviour
{
    public bool enableWiggle = true;
    public Vector3 wiggleFrequency = Vector3.one;
    public float wiggleAmplitude = 1f;

    private Transform _transform;
    
	// Use this for initialization
	void Start () {
        _transform = transform;		
	}
	
	void LateUpdate () {
        if (!enableWiggle)
            return;

        // Phase offsets keep the axes out of step; each sine is in -1..1, so the amplitude is peak
        // degrees.
        Vector3 tempRot = new Vector3(
            Mathf.Sin(Time.time * Mathf.PI * 2 * wiggleFrequency.x + 0.33f),
            Mathf.Sin(Time.time * Mathf.PI * 2 * wiggleFrequency.y + 3.53f),
            Mathf.Sin(Time.time * Mathf.PI * 2 * wiggleFrequency.z + 1.57f));

        // This overwrites the local rotation rather than adding to it.
        _transform.localRotation = Quaternion.Euler(tempRot * wiggleAmplitude);
    }
}
