// Plays the engine's part: builds a track's scene, starts it and runs the cars over the finish line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Escena {

	static readonly Type[] metasPlayer = { typeof(MetaPlayer), typeof(Meta2Player), typeof(Meta3Player), typeof(Meta4Player), typeof(Meta5Player) };

	public GameObject meta = new GameObject();
	public UIManager ui = new GameObject().AddComponent<UIManager>();
	public List<Text> textos = new List<Text>();

	// Sets the fields that the scene would set, then calls Start as the engine does.
	public Escena(int pista, float puntajeGanado) {
		SceneManager.loadedScene = -1;
		GameObject manager = new GameObject();
		manager.AddComponent<Puntaje>().puntajeGanado = puntajeGanado;
		foreach (Type tipo in new[] { metasPlayer[pista - 1], typeof(MetaCPU1), typeof(MetaCPU2), typeof(MetaCPU3), typeof(MetaCPU4) }) {
			Component script = meta.AddComponent(tipo);
			tipo.GetField("manager")?.SetValue(script, manager);
			Text texto = new GameObject().AddComponent<Text>();
			tipo.GetFields().Single(campo => campo.FieldType == typeof(Text)).SetValue(script, texto);
			textos.Add(texto);
		}
		ui.adsmanager = new GameObject();
		ui.adsmanager.AddComponent<GoogleMobileAdsDemoScript>();
		meta.SendMessage("Start");
		ui.gameObject.SendMessage("Start");
	}

	// One car crosses the finish line, then one frame runs; true once a scene has been loaded.
	public bool Cruzar(string tag) {
		GameObject auto = new GameObject();
		auto.tag = tag;
		meta.SendMessage("OnTriggerEnter", auto.AddComponent<Collider>());
		meta.SendMessage("Update");
		return SceneManager.loadedScene >= 0;
	}

	static int Main(string[] args) {
		if (args.Length < 2 || !int.TryParse(args[0], out int pista) || pista < 1 || pista > 5
			|| !float.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float puntajeGanado)) {
			Console.WriteLine("usage: dotnet run --project example -- TRACK(1-5) SCORE TAG...");
			return 1;
		}
		Escena escena = new Escena(pista, puntajeGanado);
		foreach (string tag in args.Skip(2)) {
			bool terminada = escena.Cruzar(tag);
			Console.WriteLine(tag + ": " + string.Join(" | ", escena.textos.Select(texto => texto.text)));
			if (terminada)
				break;
		}
		Console.WriteLine("Puntaje_Actual: " + PlayerPrefs.GetInt("Puntaje_Actual", 0));
		Console.WriteLine("Puntaje_Mayor: " + PlayerPrefs.GetInt("Puntaje_Mayor", 0));
		escena.ui.Rankin();
		return 0;
	}
}
