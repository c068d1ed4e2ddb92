using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest
{
	static PlayerPositionManager SetUp(int level, int car)
	{
		PlayerPositionManager.currentLevel = level;
		PlayerPrefs.SetInt("selectedVehicle", car);
		Add<RCC_Camera>();
		var setUp = Add<PlayerPositionManager>();
		setUp.cars = Objs(3);
		setUp.maps = Objs(3);
		setUp.levelItems = Objs(3);
		setUp.playerPositions = Objs(3);
		for (int i = 0; i < 3; i++) setUp.playerPositions[i].transform.position = new Vector3(i, 0, 10);
		Add<CarSelection>().cars = setUp.cars;
		Wake();
		return setUp;
	}

	[Fact]
	public void Set_up_keeps_the_chosen_car_map_and_items_on_the_spawn_point_and_the_camera_follows()
	{
		var setUp = SetUp(1, 2);
		Assert.Equal(new[] { false, false, true }, setUp.cars.Select(Alive));
		Assert.Equal(new[] { false, true, false }, setUp.maps.Select(Alive));
		Assert.Equal(new[] { false, true, false }, setUp.levelItems.Select(Alive));
		Assert.Equal(new Vector3(1, 0, 10), setUp.cars[2].transform.position);
		Assert.Equal(new[] { 1 }, Active(setUp.playerPositions));
		Assert.Same(setUp.cars[2].transform, Object.FindObjectOfType<RCC_Camera>().playerCar);
	}

	[Fact]
	public void Free_mode_set_up_leaves_the_car_where_it_stands_and_the_camera_follows_it()
	{
		var setUp = SetUp(10, 0);
		Assert.Same(setUp.cars[0], setUp.playerHolder);
		Assert.Equal(new Vector3(0, 0, 0), setUp.cars[0].transform.position);
		Assert.Empty(Active(setUp.playerPositions));
		Assert.Same(setUp.cars[0].transform, Object.FindObjectOfType<RCC_Camera>().playerCar);
	}

	[Fact]
	public void Car_selection_hands_the_chosen_car_to_the_manager_and_the_camera()
	{
		PlayerPrefs.SetInt("selectedVehicle", 1);
		var camera = Add<RCC_Camera>();
		var setUp = Add<PlayerPositionManager>();
		setUp.cars = setUp.maps = setUp.levelItems = setUp.playerPositions = new GameObject[0];
		var selection = Add<CarSelection>();
		selection.cars = Objs(3);
		Wake();
		Assert.Same(selection.cars[1], setUp.playerHolder);
		Assert.Same(selection.cars[1].transform, camera.playerCar);
	}

	static ObjectiveManager Objective()
	{
		var objective = Add<ObjectiveManager>();
		objective.text = Enumerable.Range(0, 10).Select(i => "goal " + i).ToArray();
		objective.canvs = Obj();
		objective.texto = Add<Text>();
		objective.texto.text = "free roam";
		Wake();
		return objective;
	}

	[Fact]
	public void Objective_shows_the_level_text_and_ok_closes_it_and_restores_time()
	{
		PlayerPositionManager.currentLevel = 3;
		var objective = Objective();
		Assert.Equal("goal 3", objective.texto.text);
		Time.timeScale = 0.01f;
		objective.ok();
		Assert.False(objective.canvs.activeSelf);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void Free_mode_leaves_the_objective_text_as_it_is()
	{
		PlayerPositionManager.currentLevel = 10;
		Assert.Equal("free roam", Objective().texto.text);
	}

	static TimeManager Timer(int mode, float seconds)
	{
		PlayerPrefs.SetInt("mode", mode);
		var timer = Add<TimeManager>();
		timer.times = new float[10];
		timer.times[0] = seconds;
		timer.timerText = Add<Text>();
		timer.mGameManager = Game();
		Add<whoMode>().timeElements = Hidden();
		Wake();
		return timer;
	}

	[Fact]
	public void Timed_mode_counts_down_and_fails_the_level_once_at_zero()
	{
		var timer = Timer(1, 3);
		Assert.True(Object.FindObjectOfType<whoMode>().timeElements.activeSelf);
		Run(1.5f);
		Assert.Equal("00:00:01", timer.timerText.text);
		Assert.False(timer.mGameManager.levelFailedMenu.activeSelf);
		Run(1.5f);
		Assert.True(timer.mGameManager.levelFailedMenu.activeSelf);
		timer.mGameManager.levelFailedMenu.SetActive(false);
		Time.timeScale = 1;
		Run(1);
		Assert.False(timer.mGameManager.levelFailedMenu.activeSelf);
	}

	[Fact]
	public void Timer_shows_the_whole_seconds_left_and_never_sixty()
	{
		Assert.Equal("00:02:59", Timer(1, 179.6f).timerText.text);
		Assert.Equal("00:00:59", Timer(1, 59.6f).timerText.text);
	}

	[Fact]
	public void Completing_a_timed_level_stops_the_countdown()
	{
		var timer = Timer(1, 1);
		timer.mGameManager.levelComplete();
		Time.timeScale = 1;
		Run(2);
		Assert.False(timer.mGameManager.levelFailedMenu.activeSelf);
	}

	[Fact]
	public void Free_mode_timer_is_hidden_and_never_fails()
	{
		var timer = Timer(2, 1);
		Assert.False(Object.FindObjectOfType<whoMode>().timeElements.activeSelf);
		Run(2);
		Assert.False(timer.mGameManager.levelFailedMenu.activeSelf);
	}

	[Fact]
	public void Level_menus_pause_resume_fail_complete_ask_for_ads_and_next_unlocks_and_moves_on()
	{
		var game = Game();
		Wake();
		game.pauseGame();
		Assert.True(game.pauseMenu.activeSelf);
		Assert.Equal(0.01f, Time.timeScale);
		game.resumeGame();
		Assert.False(game.pauseMenu.activeSelf);
		Assert.Equal(1f, Time.timeScale);
		Advertisement.MakeReady("video", ShowResult.Finished);
		game.levelFailed();
		Assert.True(game.levelFailedMenu.activeSelf);
		Assert.Equal(0.01f, Time.timeScale);
		Assert.Equal("video", Advertisement.lastShown);
		game.levelComplete();
		Assert.True(game.levelCompleteMenu.activeSelf);
		game.nextLevel();
		Wake();
		Assert.Equal(1, PlayerPrefs.GetInt("levelTwo"));
		Assert.Equal(1, PlayerPositionManager.currentLevel);
		Assert.Equal("levelSelection", Scene);
	}

	[Fact]
	public void Restart_loads_again_and_back_opens_the_start_menu()
	{
		var game = Game();
		Wake();
		game.restartGame();
		Wake();
		Assert.Equal("loading", Scene);
		game.backToMain();
		Wake();
		Assert.Equal("startMenu", Scene);
	}

	[Fact]
	public void Free_mode_hides_the_bars_and_the_last_level_hides_next()
	{
		PlayerPositionManager.currentLevel = 10;
		var free = Game();
		Wake();
		Assert.False(free.distanceBar.activeSelf);
		Assert.False(free.timeBar.activeSelf);
		Assert.True(free.nextBtn.activeSelf);
		PlayerPositionManager.currentLevel = 9;
		var last = Game();
		Wake();
		Assert.False(last.nextBtn.activeSelf);
		Assert.True(last.congratulationTxt.activeSelf);
		Assert.True(last.timeBar.activeSelf);
	}

	[Fact]
	public void Destination_completes_the_level_by_trigger_or_collision_with_its_tag_only()
	{
		var game = Game();
		var destination = Add<DestinationManager>("destination");
		destination.Tag = "Player";
		Wake();
		Send(destination, "OnTriggerEnter", Add<Collider>("water"));
		Send(destination, "OnCollisionEnter", new Collision(Obj("wolf")));
		Assert.False(game.levelCompleteMenu.activeSelf);
		Send(destination, "OnCollisionEnter", new Collision(Player().gameObject));
		Assert.True(game.levelCompleteMenu.activeSelf);
		game.levelCompleteMenu.SetActive(false);
		Send(destination, "OnTriggerEnter", Player());
		Assert.True(game.levelCompleteMenu.activeSelf);
	}

	[Fact]
	public void Finish_switches_to_the_action_camera_and_completes_three_seconds_later()
	{
		var game = Game();
		var cameras = Add<findCameras>();
		cameras.carActionCamera = Obj();
		var listener = cameras.carActionCamera.AddComponent<AudioListener>();
		listener.enabled = false;
		var chase = Obj("MainCamera");
		var arrow = Obj("arrow");
		var finish = Add<levelComplete>();
		Wake();
		Assert.False(cameras.carActionCamera.activeSelf);
		Send(finish, "OnTriggerEnter", Player());
		Assert.False(chase.activeSelf);
		Assert.True(cameras.carActionCamera.activeSelf);
		Assert.True(listener.enabled);
		Assert.False(arrow.activeSelf);
		Run(2.75f);
		Assert.False(game.levelCompleteMenu.activeSelf);
		Run(0.25f);
		Assert.True(game.levelCompleteMenu.activeSelf);
	}

	[Fact]
	public void Passenger_reaching_the_finish_completes_the_level()
	{
		var game = Game();
		var cube = Add<finishcube>();
		Wake();
		Send(cube, "OnTriggerEnter", Player());
		Assert.False(game.levelCompleteMenu.activeSelf);
		Send(cube, "OnTriggerEnter", Add<Collider>("DestinationGirl5"));
		Assert.True(game.levelCompleteMenu.activeSelf);
	}

	[Fact]
	public void Staying_in_a_box_fills_its_bar_and_shows_the_finish_line_and_leaving_empties_it()
	{
		var box = Add<nextDestination>();
		box.fillimg = Add<Image>();
		box.parentFill = Obj();
		box.FinishLine = Hidden();
		box.thisBox = box.gameObject;
		Wake();
		var player = Player();
		for (int i = 0; i < 50; i++) Send(box, "OnTriggerStay", player);
		Send(box, "OnTriggerExit", player);
		Assert.Equal(0f, box.fillimg.fillAmount);
		for (int i = 0; i < 101 && !box.FinishLine.activeSelf; i++) Send(box, "OnTriggerStay", player);
		Wake();
		Assert.True(box.FinishLine.activeSelf);
		Assert.False(box.parentFill.activeSelf);
		Assert.False(Alive(box.gameObject));
	}

	[Fact]
	public void Checkpoint_counts_a_ring_and_hands_on_to_the_next()
	{
		var checkpoint = Add<point>();
		checkpoint.nextPoint = Hidden();
		Wake();
		int rings = RingCollectionOfLevels.count;
		Send(checkpoint, "OnTriggerEnter", Add<Collider>("coin"));
		Send(checkpoint, "OnTriggerEnter", Player());
		Wake();
		Assert.True(checkpoint.nextPoint.activeSelf);
		Assert.False(Alive(checkpoint.gameObject));
		Assert.Equal(rings + 1, RingCollectionOfLevels.count);
	}

	[Fact]
	public void Full_drop_bar_sets_the_passenger_walking_at_the_destination_and_shows_the_action_camera()
	{
		PlayerPrefs.SetInt("selectedVehicle", 1);
		var box = Add<BoxHid>();
		box.fillimg = Add<Image>();
		box.ParentImg = Obj();
		box.bikes = Objs(2);
		foreach (var bike in box.bikes) bike.AddComponent<Rigidbody>();
		box.girls2Sittings = Objs(2);
		box.girls5Sittings = Objs(2);
		box.camerasAction = Objs(2);
		box.girl2Destination = Hidden();
		box.girl5Destination = Hidden();
		box.DesGirl2Anim = Add<Animator>();
		box.DesGirl5Anim = Add<Animator>();
		box.RCC_Cam = Obj();
		Wake();
		Assert.False(Alive(box.camerasAction[0]));
		var player = Player();
		Send(box, "OnTriggerStay", player);
		Assert.True(box.ParentImg.activeSelf);
		Send(box, "OnTriggerExit", player);
		Assert.Equal(0f, box.fillimg.fillAmount);
		Assert.False(box.ParentImg.activeSelf);
		for (int i = 0; i < 101 && !box.girl2Destination.activeSelf; i++) Send(box, "OnTriggerStay", player);
		Assert.True(box.girl2Destination.activeSelf);
		Assert.False(box.girls2Sittings[1].activeSelf);
		Assert.Equal("IdleWalk", box.DesGirl2Anim.playing);
		Send(box, "OnTriggerStay", player);
		Assert.True(box.girls5Sittings[1].activeSelf);
		Run(1);
		Assert.True(box.camerasAction[1].activeSelf);
		Assert.False(box.RCC_Cam.activeSelf);
		Run(2);
		Assert.False(box.camerasAction[1].activeSelf);
		Assert.True(box.RCC_Cam.activeSelf);
	}

	[Fact]
	public void Coin_adds_fifty_saves_and_the_total_shows()
	{
		PlayerPrefs.SetInt("count", 100);
		var total = Obj();
		var label = Add<Text>();
		label.transform.SetParent(total.transform);
		var coin = Add<CoinCollect>("coin");
		coin.totalcoins = total;
		Add<coins>().countText = total;
		Wake();
		Assert.Equal("100", label.text);
		Send(coin, "OnTriggerEnter", Player());
		Wake();
		Assert.Equal(150, PlayerPrefs.GetInt("count"));
		Assert.False(coin.gameObject.activeSelf);
		Assert.Equal("150", label.text);
	}

	[Fact]
	public void Tenth_coin_on_level_four_completes_it()
	{
		PlayerPositionManager.currentLevel = 4;
		var game = Game();
		var missions = Enumerable.Range(0, 10).Select(_ => Add<coinDestinationMission>("coin")).ToArray();
		foreach (var mission in missions) mission.gameObject.AddComponent<MapMarker>();
		Wake();
		var player = Player();
		foreach (var mission in missions.Take(9)) Send(mission, "OnTriggerEnter", player);
		Run(2);
		Assert.False(game.levelCompleteMenu.activeSelf);
		Assert.Null(missions[0].GetComponent<MapMarker>());
		Assert.False(missions[0].gameObject.activeSelf);
		Send(missions[9], "OnTriggerEnter", player);
		Run(2);
		Assert.True(game.levelCompleteMenu.activeSelf);
	}

	[Fact]
	public void Hitting_the_lion_on_level_five_plays_its_death_and_completes()
	{
		PlayerPositionManager.currentLevel = 5;
		var game = Game();
		var lion = Add<coinDestinationMission>("lion");
		var death = lion.gameObject.AddComponent<Animation>();
		Wake();
		Send(lion, "OnCollisionEnter", new Collision(Player().gameObject));
		Assert.True(death.IsPlaying("death"));
		Run(2);
		Assert.True(game.levelCompleteMenu.activeSelf);
		Assert.False(Alive(lion.gameObject));
	}

	[Fact]
	public void Falling_into_water_fails_at_once_or_after_a_second()
	{
		var game = Game();
		var water = Add<waterFail>();
		var slowWater = Add<waterFailedMission>();
		Wake();
		Send(water, "OnTriggerEnter", Add<Collider>("coin"));
		Assert.False(game.levelFailedMenu.activeSelf);
		Send(water, "OnTriggerEnter", Player());
		Assert.True(game.levelFailedMenu.activeSelf);
		game.levelFailedMenu.SetActive(false);
		Time.timeScale = 1;
		Send(slowWater, "OnTriggerEnter", Player());
		Run(0.75f);
		Assert.False(game.levelFailedMenu.activeSelf);
		Run(0.25f);
		Assert.True(game.levelFailedMenu.activeSelf);
	}

	[Fact]
	public void Carried_object_landing_on_terrain_fails_after_two_seconds()
	{
		var game = Game();
		var load = Add<levelObjects>();
		Wake();
		Send(load, "OnCollisionEnter", new Collision(Obj("road")));
		Run(2);
		Assert.False(game.levelFailedMenu.activeSelf);
		Send(load, "OnCollisionEnter", new Collision(Obj("terrain")));
		Run(1.75f);
		Assert.False(game.levelFailedMenu.activeSelf);
		Run(0.25f);
		Assert.True(game.levelFailedMenu.activeSelf);
	}

	[Fact]
	public void Hit_wolf_counts_plays_its_death_and_is_gone_two_seconds_later()
	{
		var wolf = Add<AnimalManager>("wolf");
		var death = wolf.gameObject.AddComponent<Animation>();
		Wake();
		Send(wolf, "OnCollisionEnter", new Collision(Player().gameObject));
		Assert.Equal(1, AnimalManager.wolf);
		Assert.True(death.IsPlaying("death"));
		Run(1.75f);
		Assert.True(Alive(wolf.gameObject));
		Run(0.25f);
		Assert.False(Alive(wolf.gameObject));
	}
}
