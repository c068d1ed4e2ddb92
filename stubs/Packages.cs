// Stand-ins for the outside packages: the car-physics package's RCC_Camera, RCC_Settings and
// RCC_CarControllerV3 (plain fields that the host sets as the package would while driving), the
// minimap's MapMarker component, and the GoogleMobileAds.Api classes that the plugin's interfaces
// in src/ name (empty).
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
	public Transform playerCar;
}

public class RCC_Settings
{
	public static RCC_Settings instance { get; internal set; } = new RCC_Settings();
	public bool useAccelerometerForSteering;
	public bool useSteeringWheelForSteering;
}

public class RCC_CarControllerV3 : MonoBehaviour
{
	public float speed;
	public int direction = 1;
}

public class MapMarker : MonoBehaviour { }

namespace GoogleMobileAds.Api
{
	public class AdRequest { }
	public class AdSize { }
	public class AdFailedToLoadEventArgs : System.EventArgs { }
	public class CustomNativeEventArgs : System.EventArgs { }
}
