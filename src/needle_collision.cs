/*
 * Keeps, in a shared static list, only the name of the latest trigger collider entered.
 */
using UnityEngine;
using System.Collections.Generic;

public class needle_collision : MonoBehaviour {
	public static List<string> list_name= new List<string>();
	// Use this for initialization
	void Start () {
	
	}
	void OnTriggerEnter2D(Collider2D col) {
		list_name.Clear();
		list_name.Add(col.gameObject.name);

	}
}
