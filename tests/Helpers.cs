using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds a scene's objects as the tests need them and runs frames on the engine stand-in.
/// </summary>
public abstract class GameTest
{
	protected GameTest()
	{
		Engine.Reset("splash", "startMenu", "newShop", "levelSelection", "loading", "gamePlay");
		PlayerPositionManager.currentLevel = 0;
		SelectionManager.carIndex = 0;
		VinalManager.SELECTED_COLOR = default;
		VinalManager.SELECTED_VINAL = 0;
	}

	protected static GameObject Obj(string tag = "Untagged") => new GameObject { tag = tag };
	protected static GameObject Hidden() { var o = Obj(); o.SetActive(false); return o; }
	protected static GameObject[] Objs(int count) => Enumerable.Range(0, count).Select(_ => Obj()).ToArray();
	protected static T Add<T>(string tag = "Untagged") where T : Component, new() => Obj(tag).AddComponent<T>();
	protected static Collider Player() => Add<Collider>("Player");
	protected static bool Alive(Object o) => o;
	protected static int[] Active(GameObject[] all) => Enumerable.Range(0, all.Length).Where(i => all[i].activeSelf).ToArray();
	protected static string Scene => Application.loadedLevelName;

	protected static void Wake() => Engine.Frame(0);
	protected static void Run(float seconds) { for (int i = 0; i < System.Math.Round(seconds * 4); i++) Engine.Frame(0.25f); }
	protected static void Send(Component to, string message, params object[] args) => Engine.Send(to.gameObject, message, args);

	protected static GameManager Game()
	{
		Add<Kaizen>();
		var game = Add<GameManager>();
		game.pauseMenu = Obj(); game.levelFailedMenu = Obj(); game.levelCompleteMenu = Obj();
		game.distanceBar = Obj(); game.timeBar = Obj(); game.nextBtn = Obj(); game.congratulationTxt = Obj();
		return game;
	}
}
