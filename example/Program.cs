// The host's part, which Unity plays in the game: it builds each scene's objects as the scene
// holds them, fills their fields as the Inspector would, runs frames and presses the buttons by
// calling the methods they are bound to. What it prints is read from the objects afterwards.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static GameObject Make(string name, string tag = "Untagged") => new GameObject(name) { tag = tag };
	static T With<T>(string name) where T : Component, new() => Make(name).AddComponent<T>();
	static GameObject[] Many(string name, int count) => Enumerable.Range(0, count).Select(i => Make(name + i)).ToArray();
	static double TurnedZ(Transform t) => Math.Round(2 * Math.Atan2(t.rotation.z, t.rotation.w) * 180 / Math.PI, 1);
	static string At(Transform t) => "(" + t.position.x + ", " + t.position.y + ", " + t.position.z + ")";

	static void Main()
	{
		Engine.Reset("splash", "startMenu", "newShop", "levelSelection", "loading", "gamePlay");
		UnityEngine.SceneManagement.SceneManager.LoadScene("newShop");
		Engine.Frame(0.02f);

		// The car shop.
		var shop = With<SelectionManager>("SelectionManager");
		shop.vehicles = Many("car", 5);
		shop.descriptions = Many("description", 5);
		shop.levelName = "levelSelection";
		Engine.Frame(0.02f);
		shop.moveRight();
		shop.vehiclesSelection();
		Engine.Frame(0.02f);
		Console.WriteLine("shop: selectedVehicle " + PlayerPrefs.GetInt("selectedVehicle") + ", scene now " + Application.loadedLevelName);

		// Level selection.
		With<Kaizen>("Kaizen");
		var levels = With<LevelLockManager>("LevelLockManager");
		levels.buttons = Many("level", 9);
		foreach (var button in levels.buttons)
		{
			button.AddComponent<Button>();
			Make("label").transform.SetParent(button.transform);
			Make("lock").transform.SetParent(button.transform);
		}
		levels.modeScreen = Make("modeScreen");
		levels.viewSlider = With<Scrollbar>("scrollbar");
		levels.slideValue = 0.1f;
		Engine.Frame(0.02f);
		var locked = levels.buttons.Select((b, i) => b.GetComponent<Button>().interactable ? null : (i + 2).ToString()).Where(s => s != null);
		Console.WriteLine("level selection: locked levels " + string.Join(", ", locked));
		levels.startLevel(0);
		levels.playTime();
		Engine.Frame(0.02f);
		Console.WriteLine("level selection: level " + (PlayerPositionManager.currentLevel + 1) + ", mode " + PlayerPrefs.GetInt("mode") + ", scene now " + Application.loadedLevelName);

		// Loading.
		var loading = With<LoadingManager>("LoadingManager");
		loading.LevelName = "gamePlay";
		loading.car = Make("spinner");
		int frames = 0;
		while (Application.loadedLevelName != "gamePlay" && frames < 100)
		{
			Engine.Frame(0.02f);
			frames++;
		}
		Console.WriteLine("loading: spinner turned " + TurnedZ(loading.car.transform) + " degrees, " + Application.loadedLevelName + " loaded after " + frames + " frames");

		// The play scene.
		With<Kaizen>("Kaizen");
		var camera = With<RCC_Camera>("RCC_Camera");
		var game = With<GameManager>("GameManager");
		game.pauseMenu = Make("pauseMenu");
		game.levelFailedMenu = Make("levelFailedMenu");
		game.levelCompleteMenu = Make("levelCompleteMenu");
		game.distanceBar = Make("distanceBar");
		game.timeBar = Make("timeBar");
		game.nextBtn = Make("nextBtn");
		game.congratulationTxt = Make("congratulationTxt");
		var timer = With<TimeManager>("TimeManager");
		timer.times = new float[] { 180, 200, 220, 240, 260, 280, 300, 320, 340, 360 };
		timer.timerText = With<Text>("timerText");
		timer.mGameManager = game;
		var mode = With<whoMode>("whoMode");
		mode.timeElements = Make("timeElements");
		var objective = With<ObjectiveManager>("ObjectiveManager");
		objective.text = Enumerable.Range(1, 10).Select(i => "Objective of level " + i).ToArray();
		objective.canvs = Make("objectiveCanvas");
		objective.texto = With<Text>("objectiveText");
		var positions = With<PlayerPositionManager>("PlayerPositionManager");
		positions.cars = Many("playerCar", 3);
		foreach (var car in positions.cars)
		{
			car.tag = "Player";
			car.AddComponent<Collider>();
		}
		positions.maps = Many("map", 10);
		positions.levelItems = Many("levelItems", 10);
		positions.playerPositions = Many("spawn", 10);
		for (int i = 0; i < 10; i++) positions.playerPositions[i].transform.position = new Vector3(10 * i, 0, 50);
		var destination = Make("destination", "destination");
		destination.AddComponent<DestinationManager>().Tag = "Player";
		for (int i = 0; i < 20; i++) Engine.Frame(0.25f);
		var kept = positions.playerHolder;
		Console.WriteLine("play: timer " + timer.timerText.text + ", objective \"" + objective.texto.text + "\"");
		Console.WriteLine("play: car kept " + kept.name + " at " + At(kept.transform) + ", camera follows " + camera.playerCar.name);
		Engine.Send(destination, "OnTriggerEnter", kept.GetComponent<Collider>());
		Console.WriteLine("play: complete menu shown " + game.levelCompleteMenu.activeSelf + ", time scale " + Time.timeScale);
		game.nextLevel();
		Engine.Frame(0.02f);
		Console.WriteLine("next: levelTwo " + PlayerPrefs.GetInt("levelTwo") + ", current level " + PlayerPositionManager.currentLevel + ", scene now " + Application.loadedLevelName);
	}
}
