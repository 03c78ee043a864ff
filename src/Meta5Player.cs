using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Counts player crossings; at three, saves the score, loads the next track and posts the score.
/// </summary>
public class Meta5Player : MonoBehaviour {

	public GameObject manager;
	public Puntaje puntaje_script;
	
	
	public Text listaPlayerText;
	
	//Recuerda que esa es una serie de ID de leaderboard que se han añadido desde nuestra aplicacion en google
	string leaderboard = "YOUR_LEADERBOARD_ID";
	public List<Collider> listaPlayer = new List<Collider> ();
	
	// Use this for initialization
	
	void Start () {
		puntaje_script = manager.GetComponent<Puntaje>();
	}
	
	/*
	 * Aqui puse un parametro para que el nombre del objeto de contacto sea quien 
	 * hace la accion
	 */
	
	void OnTriggerEnter (Collider othercollider) {
		// The same collider is added on every crossing, so Count is laps, not distinct cars.
		if(othercollider.gameObject.tag == "Player")
		{
			//Esto es para incrementar de uno en uno hasta llegar a 3 vueltas.
			listaPlayer.Add(othercollider);
			Debug.Log ("El Player tiene vuelta  "+listaPlayer.Count);
			listaPlayerText.text = "Lap Player : " + listaPlayer.Count;
		}
	}


	// Update is called once per frame
	void Update () {
		//Asi se cuentan las vueltas.
		listaPlayerText.text = "LapPlayer : " + listaPlayer.Count+"/3";
		//Esto es para que al completar las 3 vueltas k pase esto

		if(listaPlayer.Count>=3)
		{	
			// The cast drops the fraction first: 12.7 is saved as 13. The list is never cleared,
			// so this stays true on later frames.
			puntaje_script.GuardarPuntaje("Puntaje_Actual",(int)puntaje_script.puntajeGanado + 1);
			puntaje_script.CalcularPuntajeMayor((int)puntaje_script.puntajeGanado + 1);

			// This is a Build Settings index, so reordering scenes changes the destination.
			Application.LoadLevel(11);

			//Esto es el puntaje del Player o jugador
			Social.ReportScore((int)puntaje_script.puntajeGanado + 1, leaderboard, success => {
			});
		}	

	}
}
