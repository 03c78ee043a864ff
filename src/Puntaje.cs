using UnityEngine;

/// <summary>
/// Keeps the score: the one earned in the race, set by the scene, and those saved in the player's preferences.
/// </summary>
public class Puntaje : MonoBehaviour {

	public float puntajeGanado;

	public void GuardarPuntaje (string clave, int puntaje) {
		PlayerPrefs.SetInt(clave, puntaje);
	}

	//El puntaje mayor solo se reemplaza por uno mas alto.
	public void CalcularPuntajeMayor (int puntaje) {
		if(puntaje > PlayerPrefs.GetInt("Puntaje_Mayor", 0))
		{
			PlayerPrefs.SetInt("Puntaje_Mayor", puntaje);
		}
	}
}
