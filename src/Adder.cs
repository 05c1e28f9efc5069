using UnityEngine;

public class Adder : MonoBehaviour {

	public GameObject asdfobject;
    public GameObject panelmain;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void OverCreator() {

		GameObject newPopUpWindow1 = Instantiate(asdfobject);
		// Passing false keeps the copy's local position and scale relative to panelmain.
		newPopUpWindow1.transform.SetParent(panelmain.transform, false);

	}
}
