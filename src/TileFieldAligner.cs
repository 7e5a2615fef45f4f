/*
 * At start, scales this object and parents the TileMasterField object under _other.
 */
using UnityEngine;

public class TileFieldAligner : MonoBehaviour {

	public float myscale=1.0f;

	void Start () {
		// X is multiplied but Y is replaced outright, e.g. scale (2,3,1) with myscale 0.5 becomes
		// (1,0.5,1).
		transform.localScale=new Vector3(transform.localScale.x*myscale,myscale,transform.localScale.z);

		GameObject.Find("TileMasterField").transform.parent=GameObject.Find("_other").transform;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
