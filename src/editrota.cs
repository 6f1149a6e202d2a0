/*
 * Rotates this object by one-finger drag. At touch start it saves the angles and touch point, and
 * each move sets the rotation from that saved state plus the drag distance, so the turn is
 * relative to where the drag began.
 */
using System;
using UnityEngine;

[Serializable]
public class editrota : MonoBehaviour
{
	private Vector3 firstpoint;

	private Vector3 secondpoint;

	private float xAngle;

	private float yAngle;

	private float xAngTemp;

	private float yAngTemp;

	public virtual void Start()
	{
		xAngle = 0;
		yAngle = 0;
		transform.rotation = Quaternion.Euler(yAngle, xAngle, 0f);
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				firstpoint = Input.GetTouch(0).position;
				xAngTemp = xAngle;
				yAngTemp = yAngle;
			}

			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				secondpoint = Input.GetTouch(0).position;
				// A drag across the full screen width adds 180 degrees of yaw. A full-height
				// upward drag subtracts 90 degrees of pitch.
				xAngle = xAngTemp + (secondpoint.x - firstpoint.x) * 180f / Screen.width;
				yAngle = yAngTemp - (secondpoint.y - firstpoint.y) * 90f / Screen.height;
				transform.rotation = Quaternion.Euler(yAngle, xAngle, 0f);
			}
		}
	}
}
