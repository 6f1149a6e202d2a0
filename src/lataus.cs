/*
 * Its Start asks for the level named in the static ladattava.
 */
using System;
using UnityEngine;

[Serializable]
public class lataus : MonoBehaviour
{
	public static string ladattava;

	public virtual void Start()
	{
		Application.LoadLevel(ladattava);
	}
}
