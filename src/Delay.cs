/*
 * After starting, waits four seconds, then loads the scene at build index 1.
 */
using UnityEngine;
using System.Collections;

public class Delay : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine(LoadAfterDelay());
	}

	IEnumerator LoadAfterDelay()
	{
		yield return new WaitForSeconds (4);
		Application.LoadLevel (1);

	}
}
