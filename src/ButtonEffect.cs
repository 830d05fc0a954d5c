using UnityEngine;

public class ButtonEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Starting at +5 degrees makes the ping-pong swing between +5 and -5.
		gameObject.transform.Rotate(new Vector3(0, 0, 5));
		iTween.RotateTo(gameObject,iTween.Hash("z",-5f,"loopType",iTween.LoopType.pingPong,"speed",45f,"easeType",iTween.EaseType.linear));
    }
	
	// Update is called once per frame
	void Update () {
	}
}
