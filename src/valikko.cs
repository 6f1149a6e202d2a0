/*
 * Each frame, moves and turns this object toward one of three fixed viewpoints chosen by carcount,
 * aiming it at nis, sup or lx. nousee and laskee only change the count. entereditor stores a
 * string in lataus.ladattava and then loads the lataus scene.
 */
using System;
using UnityEngine;

[Serializable]
public class valikko : MonoBehaviour
{
	public Transform nis;

	public Transform sup;

	public Transform lx;

	public int carcount;

	public int rspeed;

	public valikko()
	{
		carcount = 1;
		rspeed = 6;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Wrap happens here rather than in nousee or laskee: on the next frame, 0 becomes 3 and 4
		// becomes 1.
		if (carcount == 0)
		{
			carcount = 3;
		}

		if (carcount == 4)
		{
			carcount = 1;
		}

		if (carcount == 1)
		{
			// Each frame closes 10% of the remaining distance regardless of frame time. Rotation
			// blends by deltaTime times rspeed, which is about 0.1 per frame at 60 fps.
			transform.position = Vector3.Lerp(transform.position, new Vector3(-59f, 14f, 799f), 0.1f);
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(nis.position - transform.position), Time.deltaTime * rspeed);
		}

		if (carcount == 2)
		{
			transform.position = Vector3.Lerp(transform.position, new Vector3(214f, 62f, 771f), 0.1f);
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(sup.position - transform.position), Time.deltaTime * rspeed);
		}

		if (carcount == 3)
		{
			transform.position = Vector3.Lerp(transform.position, new Vector3(214f, 62f, 771f), 0.1f);
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(lx.position - transform.position), Time.deltaTime * rspeed);
		}
	}

	public virtual void nousee()
	{
		carcount++;
	}

	public virtual void laskee()
	{
		carcount--;
	}

	public virtual void entereditor()
	{
		lataus.ladattava = "240sxs13";
		Application.LoadLevel("lataus");
	}
}
