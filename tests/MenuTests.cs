/*
 * Drives the menu-side components through scripted steps and checks the scenes they load, the
 * PlayerPrefs keys they write and the objects they show or hide. Each test builds components with
 * Add and Obj, advances them with Wake and Run(seconds), and reads Scene for the current scene
 * name. PlayerPrefs, Application, Advertisement and static fields such as
 * PlayerPositionManager.currentLevel and SelectionManager.carIndex carry a choice from one
 * component to a later one. Several tests therefore call methods in a set order and check what a
 * component built afterwards reads.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void Splash_opens_the_start_menu_four_seconds_after_it_starts()
	{
		Add<SplashManager>();
		Wake();
		// The switch happens at four seconds: at 3.75 s the scene is still splash, and the further
		// 0.25 s, reaching 4.0 s, gives startMenu.
		Run(3.75f);
		Assert.Equal("splash", Scene);
		Run(0.25f);
		Assert.Equal("startMenu", Scene);
	}

	[Fact]
	public void Start_menu_opens_links_quits_restores_time_and_plays_into_the_shop()
	{
		// A near-zero time scale is set before Wake so the following assertion proves the start
		// menu puts it back to 1.
		Time.timeScale = 0.01f;
		var menu = Add<SocailManager>();
		menu.loadingImg = Obj();
		Wake();
		Assert.Equal(1f, Time.timeScale);
		Assert.False(menu.loadingImg.activeSelf);
		menu.openThisLink("https://example.org/page");
		Assert.Equal("https://example.org/page", Application.lastURL);
		Add<AddManager>().OpenThisLink("https://example.org/more");
		Assert.Equal("https://example.org/more", Application.lastURL);
		menu.quitGame();
		Assert.True(Application.quitRequested);
		// gotoLevel shows the loading image at once, while the scene check waits for the next
		// Wake, which gives newShop.
		menu.gotoLevel("levelSelection");
		Assert.True(menu.loadingImg.activeSelf);
		Wake();
		Assert.Equal("newShop", Scene);
	}

	[Fact]
	public void Back_buttons_return_to_the_start_menu()
	{
		PlayerPositionManager.currentLevel = 10;
		// Each back action starts from newShop and must reach startMenu after a single Wake.
		foreach (Action back in new Action[] { Add<BackToMain>().back_to_main, Add<ObjectiveManager>().menuBtnfn, Add<modeManager>().backToMain })
		{
			UnityEngine.SceneManagement.SceneManager.LoadScene("newShop");
			Wake();
			back();
			Wake();
			Assert.Equal("startMenu", Scene);
		}
	}

	[Fact]
	public void One_music_object_lives_through_the_menus_and_ends_in_a_later_scene()
	{
		var music = Add<MusicManager>();
		Wake();
		// Loading levelSelection keeps the first MusicManager alive, and a second one added there
		// is removed while instance still refers to the first.
		Application.LoadLevel("levelSelection");
		Wake();
		Assert.True(Alive(music));
		var copy = Add<MusicManager>();
		Wake();
		Assert.False(Alive(copy));
		Assert.Same(music, MusicManager.instance);
		// Two Wakes after loading the loading scene pass before the music object is gone.
		Application.LoadLevel("loading");
		Wake();
		Wake();
		Assert.False(Alive(music));
	}

	[Fact]
	public void Music_plays_the_first_track_and_steps_through_them_wrapping()
	{
		var music = Add<changeMusic>();
		music.sounds = new[] { new AudioClip(), new AudioClip(), new AudioClip() };
		music.currentmus = Add<AudioSource>();
		Wake();
		Assert.Same(music.sounds[0], music.currentmus.clip);
		Assert.True(music.currentmus.isPlaying);
		// With three tracks, one changeMus call goes from 0 to 1, and two more go 1 to 2 to 0,
		// wrapping back to the first.
		music.changeMus();
		Assert.Same(music.sounds[1], music.currentmus.clip);
		music.changeMus();
		music.changeMus();
		Assert.Same(music.sounds[0], music.currentmus.clip);
	}

	/// <summary>
	/// Five cars and five descriptions, with levelSelection as the scene reached after choosing;
	/// the traces below start from index 0.
	/// </summary>
	static SelectionManager Carousel()
	{
		var shop = Add<SelectionManager>();
		shop.vehicles = Objs(5);
		shop.descriptions = Objs(5);
		shop.levelName = "levelSelection";
		Wake();
		return shop;
	}

	[Fact]
	public void Carousel_shows_one_car_and_choose_saves_it_and_moves_on()
	{
		var shop = Carousel();
		shop.moveRight();
		// Only index 1 is active in both arrays, so car and description move together.
		Assert.Equal(new[] { 1 }, Active(shop.vehicles));
		Assert.Equal(new[] { 1 }, Active(shop.descriptions));
		shop.vehiclesSelection();
		Wake();
		Assert.Equal(1, PlayerPrefs.GetInt("selectedVehicle"));
		Assert.Equal("levelSelection", Scene);
	}

	[Fact]
	public void Carousel_wraps_both_ways_and_back_opens_the_start_menu()
	{
		var shop = Carousel();
		// With five cars, moving left from 0 wraps to 4 and moving right from 4 wraps to 0; the
		// static carIndex follows each move.
		shop.moveLeft();
		Assert.Equal(new[] { 4 }, Active(shop.vehicles));
		Assert.Equal(4, SelectionManager.carIndex);
		shop.moveRight();
		Assert.Equal(new[] { 0 }, Active(shop.vehicles));
		Assert.Equal(0, SelectionManager.carIndex);
		shop.backToMain();
		Wake();
		Assert.Equal("startMenu", Scene);
	}

	/// <summary>
	/// Two body materials and six colours whose red part is 0.2 times the index (0, 0.2 up to 1.0),
	/// plus five vinyls and three panels.
	/// </summary>
	static ColorManager PaintShop()
	{
		var shop = Add<ColorManager>();
		shop.carbodyMaterial = new[] { new Material(), new Material() };
		shop.colors = Enumerable.Range(0, 6).Select(i => new Color(0.2f * i, 0, 1, 1)).ToArray();
		shop.vinals = Objs(5);
		shop.ColorHolder = Obj();
		shop.VinalHolder = Obj();
		shop.help = Obj();
		Wake();
		return shop;
	}

	static VinalManager PlayCar()
	{
		var car = Add<VinalManager>();
		car.CarBodyMateril = new Material();
		car.vinals = Objs(5);
		Wake();
		return car;
	}

	[Fact]
	public void Paint_shop_paints_shows_one_vinyl_switches_tabs_and_the_play_scene_applies_the_choice()
	{
		var shop = PaintShop();
		// With nothing chosen, the first body material starts at colour index 2.
		Assert.Equal(shop.colors[2], shop.carbodyMaterial[0].color);
		shop.ChangeColorNow(4);
		Assert.Equal(shop.colors[4], shop.carbodyMaterial[0].color);
		shop.applyVinals(3);
		Assert.Equal(new[] { 3 }, Active(shop.vinals));
		shop.showVinals();
		Assert.True(shop.VinalHolder.activeSelf);
		Assert.False(shop.ColorHolder.activeSelf);
		shop.showColors();
		Assert.True(shop.ColorHolder.activeSelf);
		Assert.False(shop.VinalHolder.activeSelf);
		// The help panel is still shown at 6.75 s and hidden at 7 s.
		Run(6.75f);
		Assert.True(shop.help.activeSelf);
		Run(0.25f);
		Assert.False(shop.help.activeSelf);
		// A VinalManager built afterwards shows colour 4 and vinyl 3, the choices made in this
		// shop.
		var car = PlayCar();
		Assert.Equal(shop.colors[4], car.CarBodyMateril.color);
		Assert.Equal(new[] { 3 }, Active(car.vinals));
	}

	[Fact]
	public void Play_scene_car_is_blue_when_no_colour_was_chosen()
	{
		var shop = PaintShop();
		Assert.Equal(shop.colors[2], PlayCar().CarBodyMateril.color);
	}

	/// <summary>
	/// Each button gets a Button and two children; an unlock shows as interactable turning true and
	/// one child going, leaving childCount 1.
	/// </summary>
	static GameObject[] LockedButtons(int count)
	{
		var buttons = Objs(count);
		foreach (var button in buttons)
		{
			button.AddComponent<Button>();
			Obj().transform.SetParent(button.transform);
			Obj().transform.SetParent(button.transform);
		}
		return buttons;
	}

	static bool Pressable(GameObject button) => button.GetComponent<Button>().interactable;

	/// <summary>
	/// Ten lockable buttons, an ad dialog, and a no-internet dialog that starts hidden.
	/// </summary>
	static ColorLockManager Locks()
	{
		var locks = Add<ColorLockManager>();
		locks.colorBTN = LockedButtons(10);
		locks.watchAdDailog = Obj();
		locks.notInternet = Hidden();
		Wake();
		return locks;
	}


	[Fact]
	public void Ad_watched_to_its_end_unlocks_the_chosen_vinyl_and_saves_it()
	{
		var locks = Locks();
		Assert.DoesNotContain(locks.colorBTN, Pressable);
		locks.watchAdToUnlock("vinalTwo");
		Assert.True(locks.watchAdDailog.activeSelf);
		// A finished result runs the reward path: the vinalTwo key becomes 1 and button 6 alone
		// turns pressable.
		Advertisement.MakeReady("rewardedVideo", ShowResult.Finished);
		locks.ShowRewardedVideo();
		Wake();
		Assert.Equal(1, PlayerPrefs.GetInt("vinalTwo"));
		Assert.True(Pressable(locks.colorBTN[6]));
		Assert.Equal(1, locks.colorBTN[6].transform.childCount);
		Assert.False(locks.watchAdDailog.activeSelf);
		Assert.Equal(9, locks.colorBTN.Count(b => !Pressable(b)));
	}

	[Fact]
	public void Without_a_ready_ad_the_no_internet_dialog_shows_and_both_dialogs_close()
	{
		var locks = Locks();
		// hideWatchAd closes the first dialog; the dialog is then opened again, and with no ad
		// made ready ShowRewardedVideo shows the no-internet dialog.
		locks.watchAdToUnlock("colorOne");
		locks.hideWatchAd();
		Assert.False(locks.watchAdDailog.activeSelf);
		locks.watchAdToUnlock("colorOne");
		locks.ShowRewardedVideo();
		Assert.True(locks.notInternet.activeSelf);
		locks.hideNotInternet();
		Assert.False(locks.notInternet.activeSelf);
		Assert.False(locks.watchAdDailog.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("colorOne"));
	}

	/// <summary>
	/// Both results that are not Finished must leave the key at 0 and button 0 locked with both its
	/// children.
	/// </summary>
	[Theory]
	[InlineData(ShowResult.Skipped)]
	[InlineData(ShowResult.Failed)]
	public void Skipped_or_failed_ad_unlocks_nothing(ShowResult result)
	{
		var locks = Locks();
		locks.watchAdToUnlock("colorOne");
		Advertisement.MakeReady("rewardedVideo", result);
		locks.ShowRewardedVideo();
		Wake();
		Assert.Equal(0, PlayerPrefs.GetInt("colorOne"));
		Assert.False(Pressable(locks.colorBTN[0]));
		Assert.Equal(2, locks.colorBTN[0].transform.childCount);
	}

	[Fact]
	public void Mode_menu_opens_level_selection_or_starts_free_mode()
	{
		// mode starts at 1, so reading 2 later shows that freeMode wrote it.
		PlayerPrefs.SetInt("mode", 1);
		var modes = Add<modeManager>();
		modes.careerMode();
		Wake();
		Assert.Equal("levelSelection", Scene);
		modes.freeMode();
		Wake();
		Assert.Equal(10, PlayerPositionManager.currentLevel);
		Assert.Equal(2, PlayerPrefs.GetInt("mode"));
		Assert.Equal("loading", Scene);
	}

	static LevelLockManager Levels()
	{
		Add<Kaizen>();
		var levels = Add<LevelLockManager>();
		levels.buttons = LockedButtons(9);
		levels.modeScreen = Obj();
		levels.viewSlider = Add<Scrollbar>();
		levels.slideValue = 0.25f;
		Wake();
		return levels;
	}

	[Fact]
	public void Level_selection_keeps_levels_locked_asks_for_an_ad_and_starts_a_timed_level()
	{
		// The ad is made ready before Levels runs, so lastShown shows that the level menu asks for
		// the video ad while waking.
		Advertisement.MakeReady("video", ShowResult.Finished);
		var levels = Levels();
		Assert.Equal("video", Advertisement.lastShown);
		Assert.DoesNotContain(levels.buttons, Pressable);
		Assert.False(levels.modeScreen.activeSelf);
		// startLevel(3) opens the mode screen and records level 3; playTime then writes mode 1 and
		// loads the loading scene.
		levels.startLevel(3);
		Assert.True(levels.modeScreen.activeSelf);
		Assert.Equal(3, PlayerPositionManager.currentLevel);
		levels.playTime();
		Wake();
		Assert.Equal(1, PlayerPrefs.GetInt("mode"));
		Assert.Equal("loading", Scene);
	}

	[Fact]
	public void Level_selection_opens_unlocked_levels_scrolls_plays_free_and_goes_back()
	{
		// Setting levelThere unlocks exactly button 1, which also loses one of its two children.
		PlayerPrefs.SetInt("levelThere", 1);
		var levels = Levels();
		Assert.Equal(new[] { 1 }, Enumerable.Range(0, 9).Where(i => Pressable(levels.buttons[i])));
		Assert.Equal(1, levels.buttons[1].transform.childCount);
		levels.startLevel(2);
		levels.backtoLevels();
		Assert.False(levels.modeScreen.activeSelf);
		// After moveLeft the bar reads 0.25, and two moveRight calls bring it to 0.
		levels.moveLeft();
		Assert.Equal(0.25f, levels.viewSlider.value);
		levels.moveRight();
		levels.moveRight();
		Assert.Equal(0f, levels.viewSlider.value);
		levels.playFree();
		Wake();
		Assert.Equal(2, PlayerPrefs.GetInt("mode"));
		Assert.Equal("loading", Scene);
		levels.backToMain();
		Wake();
		Assert.Equal("newShop", Scene);
	}

	[Fact]
	public void Level_menu_scrolls_to_the_current_level_and_its_buttons_jump_to_either_end()
	{
		// Level 6 with values i/10 gives a scroll value of values[6] = 0.6, with the next button
		// hidden and the back button shown.
		PlayerPositionManager.currentLevel = 6;
		var scroll = Add<scrollValue>();
		scroll.values = Enumerable.Range(0, 10).Select(i => i / 10f).ToArray();
		scroll.mScrollbar = Add<Scrollbar>();
		var view = Add<nextview>();
		view.mScrollbar = scroll.mScrollbar;
		view.nextbtn = Obj();
		view.backbtn = Obj();
		Wake();
		Assert.Equal(0.6f, scroll.mScrollbar.value);
		Assert.False(view.nextbtn.activeSelf);
		Assert.True(view.backbtn.activeSelf);
		// back jumps to 0 and swaps the two buttons; next jumps to 0.99, not 1.
		view.back();
		Wake();
		Assert.Equal(0f, scroll.mScrollbar.value);
		Assert.True(view.nextbtn.activeSelf);
		Assert.False(view.backbtn.activeSelf);
		view.next();
		Assert.Equal(0.99f, scroll.mScrollbar.value);
	}

	[Fact]
	public void Loading_turns_the_spinner_and_loads_the_level_once_it_is_ready()
	{
		var loading = Add<LoadingManager>();
		loading.LevelName = "gamePlay";
		loading.car = Obj();
		Wake();
		// Two Wakes leave the scene at splash, and the third loads gamePlay.
		Wake();
		Assert.Equal("splash", Scene);
		Wake();
		Assert.Equal("gamePlay", Scene);
		// The angle of the car's right vector, atan2(y, x) in degrees, shows the spinner turned by
		// -15 degrees.
		var right = loading.car.transform.right;
		Assert.Equal(-15, Math.Atan2(right.y, right.x) * 180 / Math.PI, 3);
	}
}
