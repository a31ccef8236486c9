// Vehicle physics stand-in: the package's cameras. CameraControl follows its target, OrbitCamera
// circles its target at its distance within its limits, LegacyRadarArrows is only switched on and off.
using UnityEngine;

public class CameraControl : MonoBehaviour
{
	public Transform target;

	void LateUpdate ()
	{
		if (!target) return;
		transform.position = target.position;
		transform.rotation = target.rotation;
	}
}

public class OrbitCamera : MonoBehaviour
{
	public Transform target;
	public float distance = 10, distanceMin = 2, yMinLimit = -20, yMaxLimit = 80, autoRotateSpeed;
	float x, y = 30;

	void LateUpdate ()
	{
		if (!target) return;
		x += autoRotateSpeed * Time.deltaTime;
		y = Mathf.Clamp (y, yMinLimit, yMaxLimit);
		distance = Mathf.Max (distance, distanceMin);
		transform.rotation = Quaternion.Euler (y, x, 0);
		transform.position = target.position + transform.rotation * new Vector3 (0, 0, -distance);
	}
}

public class LegacyRadarArrows : MonoBehaviour { }
