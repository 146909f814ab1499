/*
 * Turns on eight assigned objects in order, one second apart, through a coroutine that is started
 * both when the component wakes and when it starts.
 */
using UnityEngine;
using System.Collections;

public class LavaBubbles : MonoBehaviour {

	/// <summary>
	/// Assigned in the Inspector; an unassigned slot throws when reached, which stops the rest of
	/// the sequence.
	/// </summary>
	public GameObject l1;
	public GameObject l2;
	public GameObject l3;
	public GameObject l4;
	public GameObject l5;
	public GameObject l6;
	public GameObject l7;
	public GameObject l8;

	// Use this for initialization
	void Start () {

		StartCoroutine ("ShowLava");

	
	}

	public void Awake(){
		
		StartCoroutine ("ShowLava");
		
	}


	// Update is called once per frame
	void Update(){

	}

	IEnumerator ShowLava(){
		
		l1.SetActive (true);
		yield return new WaitForSeconds (1f);

		l2.SetActive (true);
		yield return new WaitForSeconds (1f);

		l3.SetActive (true);
		yield return new WaitForSeconds (1f);

		l4.SetActive (true);
		yield return new WaitForSeconds (1f);

		l5.SetActive (true);
		yield return new WaitForSeconds (1f);

		l6.SetActive (true);
		yield return new WaitForSeconds (1f);

		l7.SetActive (true);
		yield return new WaitForSeconds (1f);

		// Appears about seven seconds after l1, and then the coroutine ends without turning
		// anything off.
		l8.SetActive (true);
		
	}
}
