using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Counts CPU2 crossings; at three the rival has finished first and scene 1 is loaded.
/// </summary>
public class MetaCPU2 : MonoBehaviour {

	//Texto de las ultimas vueltas mostrado en la pantalla
	public Text listaCPU2Text;
	



	public List<Collider> listaCPU2 = new List<Collider> ();

	void OnTriggerEnter (Collider othercollider) {
		// Only this rival's tag counts, and each crossing adds the same collider again.
		if(othercollider.gameObject.tag == "CPU2")
		{
			//Esto es para incrementar de uno en uno hasta llegar a 3 vueltas.
			listaCPU2.Add(othercollider);
			Debug.Log ("Trigger es naranja "+listaCPU2.Count);
			listaCPU2Text.text = "LapCPU2 : " + listaCPU2.Count;
		}
	}


	// Update is called once per frame
	void Update () {
		//Asi se cuentan las vueltas.
		listaCPU2Text.text = "LapCPU2 : " + listaCPU2.Count+"/3";
		//Esto es para que al completar las 3 vueltas k pase esto

		if(listaCPU2.Count>=3)
		{	
			
			
			Application.LoadLevel(1);
			
			
		}	

	}
}
