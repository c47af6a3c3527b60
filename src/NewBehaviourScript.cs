using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

    private void OnCollisionEnter2D(Collision2D hitObject)
    {
        // The string must match abc; renaming that method silently breaks this.
        Invoke("abc", 0.5f);
    }

    // Use this for initialization
    void Start () {
		
	}
	
	void abc () {
        GetComponent<Rigidbody2D>().isKinematic = false;
    }
}
