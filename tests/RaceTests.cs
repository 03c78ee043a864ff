using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the engine's stand-in keeps static state, so these run one at a time.
public class RaceTests {

	[Theory]
	[InlineData(1, 7)]
	[InlineData(2, 8)]
	[InlineData(3, 9)]
	[InlineData(4, 10)]
	[InlineData(5, 11)]
	public void PlayerFinishesSavesLoadsAndPostsScore(int pista, int escenaSiguiente) {
		// Preferences live in a file that outlives runs, so both scores start from zero; the
		// posted list is static and is cleared so Single sees only this race.
		PlayerPrefs.SetInt("Puntaje_Actual", 0);
		PlayerPrefs.SetInt("Puntaje_Mayor", 0);
		Social.reported.Clear();
		Escena escena = new Escena(pista, 12.7f);

		Assert.False(escena.Cruzar("Player"));
		Assert.False(escena.Cruzar("CPU1"));
		Assert.False(escena.Cruzar("Player"));
		Assert.True(escena.Cruzar("Player"));

		Assert.Equal("LapPlayer : 3/3", escena.textos[0].text);
		Assert.Equal(13, PlayerPrefs.GetInt("Puntaje_Actual", 0));
		Assert.Equal(13, PlayerPrefs.GetInt("Puntaje_Mayor", 0));
		Assert.Equal(escenaSiguiente, SceneManager.loadedScene);
		Assert.Equal(13, Social.reported.Single().score);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	public void RivalFinishesFirstLoadsSceneOne(int cpu) {
		Escena escena = new Escena(1, 0);

		Assert.False(escena.Cruzar("CPU" + cpu));
		// Another rival crosses in between; cpu % 4 + 1 maps 4 to 1 and 1 to 2, so it is never the
		// same car.
		Assert.False(escena.Cruzar("CPU" + (cpu % 4 + 1)));
		Assert.False(escena.Cruzar("CPU" + cpu));
		Assert.True(escena.Cruzar("CPU" + cpu));

		// Text 0 belongs to the player and the rivals follow in order.
		Assert.Equal("LapCPU" + cpu + " : 3/3", escena.textos[cpu].text);
		Assert.Equal(1, SceneManager.loadedScene);
	}

	[Fact]
	public void BestScoreIsReplacedOnlyByAHigherOne() {
		Puntaje puntaje = new GameObject().AddComponent<Puntaje>();
		puntaje.GuardarPuntaje("Puntaje_Mayor", 50);

		puntaje.CalcularPuntajeMayor(40);
		Assert.Equal(50, PlayerPrefs.GetInt("Puntaje_Mayor", 0));

		puntaje.CalcularPuntajeMayor(60);
		Assert.Equal(60, PlayerPrefs.GetInt("Puntaje_Mayor", 0));
	}

	[Fact]
	public void RankingShowsTheInterstitialRequestedAtStartAndTheLeaderboard() {
		Escena escena = new Escena(1, 0);
		TextWriter consola = Console.Out;
		StringWriter salida = new StringWriter();
		Console.SetOut(salida);
		try {
			escena.ui.Rankin();
		} finally {
			Console.SetOut(consola);
		}

		Assert.Contains("Interstitial shown", salida.ToString());
		Assert.Contains("Leaderboard", salida.ToString());
	}
}
