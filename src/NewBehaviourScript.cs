using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

    private void OnCollisionEnter2D(Collision2D hitObject)
    {
        // The string must match MakeDynamic; renaming that method silently breaks this.
        Invoke("MakeDynamic", 0.5f);
    }

    // Use this for initialization
    void Start () {
		
	}
	
	void MakeDynamic () {
        GetComponent<Rigidbody2D>().isKinematic = false;
    }
}
