/*
 * InitAndHide must run before the first Update, because it fills mats. After that, all child mesh
 * materials fade in over three seconds. After 35 seconds the materials and the object are
 * destroyed. reset restarts the fade from zero.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Spawn_Despawn : MonoBehaviour
{
	private float fadeInTime;

	private float fadeMaxTime = 3f;

	private bool doneFading;

	private float ttl = 35f;

	private Material[] mats;

	public void Update()
	{
		if (!doneFading)
		{
			fadeInTime = Mathf.Min(fadeInTime + Time.deltaTime, fadeMaxTime);
			float alpha = fadeInTime / fadeMaxTime;
			for (int i = 0; i < mats.Length; i++)
			{
				Color color = mats[i].color;
				color.a = alpha;
				mats[i].color = color;
			}
			// Min clamps fadeInTime at fadeMaxTime, so this ends the fade on the frame alpha
			// reaches 1.
			if (!(fadeInTime < fadeMaxTime))
			{
				doneFading = true;
			}
		}
		ttl -= Time.deltaTime;
		if (!(ttl > 0f))
		{
			for (int i = 0; i < mats.Length; i++)
			{
				// The materials come from renderer.material, so they are destroyed explicitly
				// along with the object.
				UnityEngine.Object.Destroy(mats[i]);
			}
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public void reset()
	{
		doneFading = false;
		fadeInTime = 0f;
	}

	public void InitAndHide(float startv)
	{
		MeshRenderer[] renderers = (MeshRenderer[])new UnityScript.Lang.Array(gameObject.GetComponentsInChildren(typeof(MeshRenderer))).ToBuiltin(typeof(MeshRenderer));
		mats = new Material[renderers.Length];
		// startv is the fraction of the fade already done. For example, 0.5 gives fadeInTime 1.5
		// and alpha 0.5, which leaves 1.5 seconds of fade.
		fadeInTime = fadeMaxTime * startv;
		float alpha = fadeInTime / fadeMaxTime;
		for (int i = 0; i < mats.Length; i++)
		{
			mats[i] = renderers[i].material;
			Color color = mats[i].color;
			color.a = alpha;
			mats[i].color = color;
		}
	}

	public void Main()
	{
	}
}
