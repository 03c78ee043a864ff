using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Counts CPU1 crossings; at three the rival has finished first and scene 1 is loaded.
/// </summary>
public class MetaCPU1 : MonoBehaviour {

	//Texto de las ultimas vueltas mostrado en la pantalla
	public Text listaCPU1Text;
	



	public List<Collider> listaCPU1 = new List<Collider> ();

	void OnTriggerEnter (Collider othercollider) {
		// Only this rival's tag counts, and each crossing adds the same collider again.
		if(othercollider.gameObject.tag == "CPU1")
		{
			//Esto es para incrementar de uno en uno hasta llegar a 3 vueltas.
			listaCPU1.Add(othercollider);
			Debug.Log ("Trigger es amarillo "+listaCPU1.Count);
			listaCPU1Text.text = "LapCPU1 : " + listaCPU1.Count;
		}
	}


	// Update is called once per frame
	void Update () {
		//Asi se cuentan las vueltas.
		listaCPU1Text.text = "LapCPU1 : " + listaCPU1.Count+"/3";
		//Esto es para que al completar las 3 vueltas k pase esto

		if(listaCPU1.Count>=3)
		{	
			
			
			Application.LoadLevel(1);
			
			
		}	

	}
}
