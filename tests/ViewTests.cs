/*
 * Checks the in-game view and scenery components: camera switching and turning, trigger-driven
 * effects, spawned and moving scenery, steering settings, frame-rate setup and image effects.
 * Tests set public fields, advance with Wake and Run(seconds), and fire Unity messages such as
 * OnTriggerEnter and OnRenderImage through Send. They then read transforms, active flags,
 * Rigidbody mass, RCC_Settings.instance and material values. Yaw turns a transform's forward
 * vector into a heading in degrees, which several tests compare with the expected turn.
 */
using System;
using UnityEngine;
using Xunit;

public class ViewTests : GameTest
{
	/// <summary>
	/// Heading is measured from +Z toward +X, so forward (0,0,1) gives 0 and (1,0,0) gives 90,
	/// within -180 to 180.
	/// </summary>
	static double Yaw(Transform t) => Math.Atan2(t.forward.x, t.forward.z) * 180 / Math.PI;

	[Fact]
	public void Each_view_button_shows_one_camera_and_its_icon()
	{
		var views = Add<cameraController>();
		views.RccCam = Obj();
		// These three objects are created only by name, and the controller's upCam, left and
		// innerView fields are read after Wake without being set here.
		Obj("upCam");
		Obj("backCam");
		Obj("innerView");
		views.right = Obj();
		views.backviewImg = Obj();
		views.topviewImg = Obj();
		views.leftviewImg = Obj();
		views.rightviewImg = Obj();
		views.innerviewImg = Obj();
		Wake();
		var cameras = new[] { views.RccCam, views.upCam, views.left, views.right, views.innerView };
		var icons = new[] { views.backviewImg, views.topviewImg, views.leftviewImg, views.rightviewImg, views.innerviewImg };
		Assert.Equal(new[] { 0 }, Active(icons));
		// Six presses: the fifth shows index 4, and the sixth, back again, expects index 0 because
		// i % 5 turns 5 into 0.
		var buttons = new Action[] { views.back, views.UpCam, views.Left, views.Right, views.innview, views.back };
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i]();
			Assert.Equal(new[] { i % 5 }, Active(cameras));
			Assert.Equal(new[] { i % 5 }, Active(icons));
		}
	}

	[Fact]
	public void Arrow_keys_and_long_swipes_turn_the_camera_holder()
	{
		var turner = Add<CamRoationManager>();
		turner.camHolder = Obj();
		turner.rotationFactor = 10;
		turner.minSwipeDistX = 50;
		// Holding the left arrow through one Wake turns the holder to yaw 10, equal to
		// rotationFactor.
		Input.keysHeld.Add(KeyCode.LeftArrow);
		Wake();
		Assert.Equal(10, Yaw(turner.camHolder.transform), 3);
		Input.keysHeld.Clear();
		// A 30-unit swipe, from 100 to 70, is under minSwipeDistX 50 and leaves yaw at 10; moving
		// to 20, 80 units from the start, brings yaw below 1.
		foreach (var (phase, x) in new[] { (TouchPhase.Began, 100f), (TouchPhase.Moved, 70f) })
		{
			Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, 0) } };
			Wake();
		}
		Assert.Equal(10, Yaw(turner.camHolder.transform), 3);
		Input.touches[0].position = new Vector2(20, 0);
		Wake();
		Assert.True(Yaw(turner.camHolder.transform) < 1);
	}

	[Fact]
	public void Action_camera_circles_its_target()
	{
		var action = Add<actionCamera>();
		action.target = Obj().transform;
		// Starting 5 units along +Z from a target at the origin, 90 degrees in one second carry
		// the camera to (5, 2, 0), with its height kept at 2.
		action.transform.position = new Vector3(0, 2, 5);
		action.degrees = 90;
		Wake();
		Run(1);
		Assert.Equal(5, action.transform.position.x, 3);
		Assert.Equal(2, action.transform.position.y, 3);
		Assert.Equal(0, action.transform.position.z, 3);
	}

	[Fact]
	public void Stunt_ramp_shows_the_stunt_camera_for_three_seconds_and_the_finish_starts_its_animation()
	{
		var stunt = Obj("stuntCam");
		var chase = Obj("MainCamera");
		var ramp = Add<stuntCamera>();
		var animator = Add<Animator>();
		animator.enabled = false;
		var finish = Add<finishCamera>();
		finish.cam = animator.gameObject;
		Wake();
		Assert.False(stunt.activeSelf);
		// Entering the ramp turns the stunt camera on and MainCamera off, and after 3 s the two
		// swap back.
		Send(ramp, "OnTriggerEnter", Player());
		Assert.True(stunt.activeSelf);
		Assert.False(chase.activeSelf);
		Run(3);
		Assert.False(stunt.activeSelf);
		Assert.True(chase.activeSelf);
		Send(finish, "OnTriggerEnter", Player());
		Assert.True(animator.enabled);
	}

	[Fact]
	public void Arrow_points_at_the_destination_once_there_is_one()
	{
		var arrow = Add<ArrowManager>();
		Wake();
		// With no destination object, FinishLine stays null; two Wakes after one appears at +X it
		// is found, and the arrow faces it at yaw 90.
		Assert.Null(arrow.FinishLine);
		var destination = Obj("destination");
		destination.transform.position = new Vector3(10, 0, 0);
		Wake();
		Wake();
		Assert.Same(destination, arrow.FinishLine);
		Assert.Equal(90, Yaw(arrow.transform), 3);
	}

	[Fact]
	public void Steering_buttons_set_the_mode_and_show_the_toggle_for_the_next()
	{
		var steering = Add<controlManager>();
		steering.button = Obj();
		steering.steering = Obj();
		steering.tillt = Obj();
		Wake();
		var toggles = new[] { steering.button, steering.steering, steering.tillt };
		// Toggle indices are button 0, steering 1 and tillt 2; the default shows steering,
		// stairing shows tillt, tilt shows button, and arrows shows steering again.
		Assert.Equal(new[] { 1 }, Active(toggles));
		steering.stairing();
		Assert.True(RCC_Settings.instance.useSteeringWheelForSteering);
		Assert.False(RCC_Settings.instance.useAccelerometerForSteering);
		Assert.Equal(new[] { 2 }, Active(toggles));
		steering.tilt();
		Assert.True(RCC_Settings.instance.useAccelerometerForSteering);
		Assert.False(RCC_Settings.instance.useSteeringWheelForSteering);
		Assert.Equal(new[] { 0 }, Active(toggles));
		steering.arrows();
		Assert.False(RCC_Settings.instance.useAccelerometerForSteering);
		Assert.False(RCC_Settings.instance.useSteeringWheelForSteering);
		Assert.Equal(new[] { 1 }, Active(toggles));
	}

	[Fact]
	public void Water_shows_the_water_tyres_flashes_the_image_and_whitens_the_sand()
	{
		var car = Add<waterhit>();
		car.originalTires = Objs(2);
		car.myTires = Objs(2);
		car.waterImage = Hidden();
		var sand = Add<ParticleSystem>("sand");
		sand.startColor = new Color(0.8f, 0.7f, 0.4f, 1);
		var splash = Add<waterEffect>();
		Wake();
		Assert.Empty(Active(car.myTires));
		var water = Add<Collider>("water");
		// The sand turns white only for the collider tagged water, and the player collider leaves
		// its colour alone.
		Send(splash, "OnTriggerEnter", Player());
		Assert.NotEqual(Color.white, sand.startColor);
		Send(splash, "OnTriggerEnter", water);
		Assert.Equal(Color.white, sand.startColor);
		// Enter and Stay swap to the water tyres and show the image; the image hides after 2 s
		// while the tyres stay, and Exit swaps them back.
		Send(car, "OnTriggerEnter", water);
		Send(car, "OnTriggerStay", water);
		Assert.True(car.waterImage.activeSelf);
		Assert.Equal(new[] { 0, 1 }, Active(car.myTires));
		Assert.Empty(Active(car.originalTires));
		Run(2);
		Assert.False(car.waterImage.activeSelf);
		Send(car, "OnTriggerExit", water);
		Assert.Equal(new[] { 0, 1 }, Active(car.originalTires));
		Assert.Empty(Active(car.myTires));
	}

	[Fact]
	public void Wheel_turns_with_the_speed_and_shows_dust_and_splash_when_fast()
	{
		var wheel = Add<rotatetire>();
		wheel.carController = Add<RCC_CarControllerV3>();
		wheel.myCustomParticle = Obj();
		wheel.surfaceSplash = Obj();
		Wake();
		Assert.False(wheel.myCustomParticle.activeSelf);
		Assert.False(wheel.surfaceSplash.activeSelf);
		// Speed 0.01 is enough for dust and a tilt of the wheel's forward vector, the splash
		// appears only at speed 3, and speed 0 hides the dust.
		wheel.carController.speed = 0.01f;
		Run(0.25f);
		Assert.True(wheel.myCustomParticle.activeSelf);
		Assert.False(wheel.surfaceSplash.activeSelf);
		Assert.NotEqual(0, wheel.transform.forward.y, 3);
		wheel.carController.speed = 3;
		Run(0.25f);
		Assert.True(wheel.surfaceSplash.activeSelf);
		wheel.carController.speed = 0;
		Run(0.25f);
		Assert.False(wheel.myCustomParticle.activeSelf);
	}

	[Fact]
	public void Speed_zone_lightens_the_car_and_leaving_restores_it()
	{
		var zone = Add<speedUpCar>();
		var car = Player();
		var body = car.gameObject.AddComponent<Rigidbody>();
		Wake();
		// Inside the zone the mass is 500, and leaving sets it to 2500.
		Send(zone, "OnTriggerEnter", car);
		Assert.Equal(500, body.mass);
		Send(zone, "OnTriggerExit", car);
		Assert.Equal(2500, body.mass);
	}

	[Fact]
	public void Dolphin_appears_every_fifteen_seconds_and_goes_after_its_time()
	{
		var prefabs = Hidden();
		var prefab = Obj("dolphin");
		prefab.AddComponent<dolphan>();
		// The prefab sits under a hidden parent, so the active-only tag search finds spawned
		// copies and not the prefab.
		prefab.transform.SetParent(prefabs.transform);
		var spawner = Add<dolphanInstantiater>();
		spawner.dolphin = prefab;
		spawner.timeForDestory = 5;
		spawner.transform.position = new Vector3(3, 0, 0);
		// With timeForDestory 5, the first dolphin appears by 1 s at the spawner's (3,0,0), is
		// gone by 6 s, none exists at 15.75 s, and a new one exists at 16 s.
		Wake();
		Run(1);
		var first = GameObject.FindGameObjectWithTag("dolphin");
		Assert.Equal(new Vector3(3, 0, 0), first.transform.position);
		Run(5);
		Assert.False(Alive(first));
		Run(9.75f);
		Assert.Null(GameObject.FindGameObjectWithTag("dolphin"));
		Run(0.25f);
		Assert.NotNull(GameObject.FindGameObjectWithTag("dolphin"));
	}

	[Fact]
	public void Scenery_moves_turns_hides_and_drops_from_the_helicopter()
	{
		var mover = Add<mover>();
		// Turned 90 degrees, the mover's forward is +X; after 2 s it is at x = 1, the spinner at
		// yaw ±180 and the vehicle at -20.
		mover.transform.Rotate(0, 90, 0);
		var spinner = Add<ObjectRotation>();
		var vehicle = Add<vehiclesRotate>();
		var star = Add<starRotate>();
		var helicopter = Obj();
		helicopter.transform.position = new Vector3(1, 50, 2);
		var drop = Add<FallFromSky>();
		drop.helicopter = helicopter;
		var gone = Add<hide>();
		Wake();
		Run(2);
		Assert.Equal(1, mover.transform.position.x, 3);
		Assert.Equal(180, Math.Abs(Yaw(spinner.transform)), 3);
		Assert.Equal(-20, Yaw(vehicle.transform), 3);
		Assert.Equal(helicopter.transform.position, drop.transform.position);
		// The star ignores the water collider and hides only when the player enters.
		Send(star, "OnTriggerEnter", Add<Collider>("water"));
		Assert.True(star.gameObject.activeSelf);
		Send(star, "OnTriggerEnter", Player());
		Assert.False(star.gameObject.activeSelf);
		// The hide object still exists 4.75 s after Wake and is destroyed by 5 s.
		Run(2.75f);
		Assert.True(Alive(gone.gameObject));
		Run(0.25f);
		Assert.False(Alive(gone.gameObject));
	}

	[Fact]
	public void Frame_rate_target_is_raised_never_lowered_with_vsync_off()
	{
		Add<fpsincreaser>().targetRate = 60;
		Wake();
		Assert.Equal(0, QualitySettings.vSyncCount);
		Assert.Equal(60, Application.targetFrameRate);
		// Setting 120 before the second Wake shows the target is only raised and 60 does not
		// replace it.
		Application.targetFrameRate = 120;
		Wake();
		Assert.Equal(120, Application.targetFrameRate);
	}

	[Fact]
	public void Side_panel_moves_in_and_out_and_swaps_its_buttons()
	{
		var panel = Add<buttonMover>();
		panel.mAnimator = Add<Animator>();
		panel.btn1 = Obj();
		panel.btn2 = Hidden();
		Wake();
		// IN sets isIN and shows only btn2; out sets isOut and shows only btn1, clearing the other
		// bool each time.
		panel.panalMoverIN();
		Assert.True(panel.mAnimator.GetBool("isIN"));
		Assert.False(panel.mAnimator.GetBool("isOut"));
		Assert.Equal(new[] { 1 }, Active(new[] { panel.btn1, panel.btn2 }));
		panel.panalMoverout();
		Assert.True(panel.mAnimator.GetBool("isOut"));
		Assert.False(panel.mAnimator.GetBool("isIN"));
		Assert.Equal(new[] { 0 }, Active(new[] { panel.btn1, panel.btn2 }));
	}

	[Fact]
	public void Screen_effects_draw_the_frame_through_their_material_with_their_values()
	{
		var twirl = Add<TwirlEffect>();
		twirl.angle = 30;
		var effects = new Component[] { Add<SepiaToneEffect>(), twirl, Add<VortexEffect>() };
		Wake();
		var drawn = new RenderTexture[3];
		for (int i = 0; i < 3; i++)
		{
			var source = new RenderTexture();
			drawn[i] = new RenderTexture();
			// Each effect draws the source into its target through a material; the twirl passes
			// angle 30 and centre (0.5, 0.5), and the vortex passes radius (0.4, 0.4).
			Send(effects[i], "OnRenderImage", source, drawn[i]);
			Assert.Same(source, drawn[i].drawnFrom);
			Assert.NotNull(drawn[i].drawnWith);
		}
		Assert.Equal(30f, drawn[1].drawnWith.values["_Angle"]);
		Assert.Equal(new Vector2(0.5f, 0.5f), drawn[1].drawnWith.values["_Center"]);
		Assert.Equal(new Vector2(0.4f, 0.4f), drawn[2].drawnWith.values["_Radius"]);
	}
}
