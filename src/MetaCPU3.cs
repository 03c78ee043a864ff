using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Counts CPU3 crossings; at three the rival has finished first and scene 1 is loaded.
/// </summary>
public class MetaCPU3 : MonoBehaviour {

	//Texto de las ultimas vueltas mostrado en la pantalla
	public Text listaCPU3Text;
	



	public List<Collider> listaCPU3 = new List<Collider> ();

	void OnTriggerEnter (Collider othercollider) {
		// Only this rival's tag counts, and each crossing adds the same collider again.
		if(othercollider.gameObject.tag == "CPU3")
		{
			//Esto es para incrementar de uno en uno hasta llegar a 3 vueltas.
			listaCPU3.Add(othercollider);
			Debug.Log ("Trigger es Verde "+listaCPU3.Count);
			listaCPU3Text.text = "LapCPU3 : " + listaCPU3.Count;
		}
	}


	// Update is called once per frame
	void Update () {
		//Asi se cuentan las vueltas.
		listaCPU3Text.text = "LapCPU3 : " + listaCPU3.Count+"/3";
		//Esto es para que al completar las 3 vueltas k pase esto

		if(listaCPU3.Count>=3)
		{	
			
			
			Application.LoadLevel(1);
			
			
		}	

	}
}
