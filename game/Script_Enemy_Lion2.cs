using System;
using UnityEngine;

[Serializable]
public class Script_Enemy_Lion2 : MonoBehaviour
{
	public GameObject Grafik1;

	public GameObject Grafik2;

	public GameObject Player;

	public float theDistance;

	private bool jumping;

	private bool ending;

	public Vector3 VectorVector;

	public float myTime;

	public bool starting = true;

	public void Start()
	{
		if (PlayerPrefs.GetInt("selectedChara") == 0)
		{
			Player = GameObject.Find("FrauHight");
		}
		if (PlayerPrefs.GetInt("selectedChara") == 1)
		{
			Player = GameObject.Find("FrauHight");
		}
		Color color = Grafik1.renderer.material.color;
		color.a = 1f;
		Grafik1.renderer.material.color = color;
		color = ((Component)this).renderer.material.color;
		color.a = 0f;
		((Component)this).renderer.material.color = color;
		Grafik2.renderer.material.mainTextureOffset = new Vector2(0f, 0.5f);
		((Component)this).renderer.enabled = false;
	}

	public void Update()
	{
		theDistance = (((Component)this).transform.position - Player.transform.position).sqrMagnitude;
		VectorVector = ((Component)this).transform.InverseTransformPoint(Player.transform.position);
		if (!(theDistance >= 200f) && !(VectorVector.y > 3f))
		{
			if (!((Component)this).renderer.enabled)
			{
				((Component)this).renderer.enabled = true;
			}
			if (!jumping)
			{
				starting = false;
				jumping = true;
				Color color = Grafik1.renderer.material.color;
				color.a = 0f;
				Grafik1.renderer.material.color = color;
				color = ((Component)this).renderer.material.color;
				color.a = 1f;
				((Component)this).renderer.material.color = color;
			}
		}
	}

	public void FixedUpdate()
	{
		if (jumping)
		{
			myTime += Time.deltaTime * 2f;
			if (!(((Component)this).transform.parent.localScale.x <= 0f))
			{
				((Component)this).transform.position = ((Component)this).transform.position + ((Component)this).transform.up * (0f - (0.2f * (Mathf.Cos((float)Math.PI * myTime) * 0.5f)));
				((Component)this).transform.position = ((Component)this).transform.position + ((Component)this).transform.right * 0.2f;
			}
			if (!(((Component)this).transform.parent.localScale.x >= 0f))
			{
				((Component)this).transform.position = ((Component)this).transform.position + ((Component)this).transform.up * (0f - (0.2f * (Mathf.Cos((float)Math.PI * myTime) * 0.5f)));
				((Component)this).transform.position = ((Component)this).transform.position - ((Component)this).transform.right * 0.2f;
			}
			if (!((((Component)this).transform.position - Grafik2.transform.position).sqrMagnitude > 1f))
			{
				ending = true;
				Grafik2.renderer.material.mainTextureOffset = new Vector2(0f, 0f);
				Color color = ((Component)this).renderer.material.color;
				color.a = 0f;
				((Component)this).renderer.material.color = color;
				jumping = false;
				UnityEngine.Object.Destroy(((Component)this).gameObject);
			}
		}
	}

	public void OnGUI()
	{
		if (ending)
		{
			Color color = ((Component)this).renderer.material.color;
			color.a = 0f;
			((Component)this).renderer.material.color = color;
		}
		if (starting)
		{
			Color color = ((Component)this).renderer.material.color;
			color.a = 0f;
			((Component)this).renderer.material.color = color;
		}
	}

	public void Main()
	{
	}
}
