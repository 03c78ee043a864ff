using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Counts CPU4 crossings; at three the rival has finished first and scene 1 is loaded.
/// </summary>
public class MetaCPU4 : MonoBehaviour {

	//Texto de las ultimas vueltas mostrado en la pantalla
	public Text listaCPU4Text;
	



	public List<Collider> listaCPU4 = new List<Collider> ();

	void OnTriggerEnter (Collider othercollider) {
		// Only this rival's tag counts, and each crossing adds the same collider again.
		if(othercollider.gameObject.tag == "CPU4")
		{
			//Esto es para incrementar de uno en uno hasta llegar a 3 vueltas.
			listaCPU4.Add(othercollider);
			Debug.Log ("Trigger es violeta "+listaCPU4.Count);
			listaCPU4Text.text = "LapCPU4 : " + listaCPU4.Count;
		}
	}


	// Update is called once per frame
	void Update () {
		//Asi se cuentan las vueltas.
		listaCPU4Text.text = "LapCPU4 : " + listaCPU4.Count+"/3";
		//Esto es para que al completar las 3 vueltas k pase esto

		if(listaCPU4.Count>=3)
		{	
			
			
			Application.LoadLevel(1);
			
			
		}	

	}
}
