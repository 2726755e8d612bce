/*
 * Runs a lion enemy that sits until the player comes near, then hops sideways to a target spot and
 * vanishes. Start shows Grafik1 and hides this object's renderer. Update measures the distance to
 * the object named FrauHight and, once it is close, swaps the sitting graphic for this one.
 * FixedUpdate moves the lion in hops toward Grafik2, and OnGUI keeps this renderer transparent
 * before the jump and after arrival.
 */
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
		// The sitting graphic is made opaque and the jumping one transparent and off. Grafik2
		// shows the half of its texture at v offset 0.5 until the lion lands.
		Color color = Grafik1.renderer.material.color;
		color.a = 1f;
		Grafik1.renderer.material.color = color;
		color = renderer.material.color;
		color.a = 0f;
		renderer.material.color = color;
		Grafik2.renderer.material.mainTextureOffset = new Vector2(0f, 0.5f);
		renderer.enabled = false;
	}

	public void Update()
	{
		// A squared distance under 200 means within about 14.1 units, and the player must be no
		// more than 3 units above this object in its local space.
		theDistance = (transform.position - Player.transform.position).sqrMagnitude;
		VectorVector = transform.InverseTransformPoint(Player.transform.position);
		if (!(theDistance >= 200f) && !(VectorVector.y > 3f))
		{
			if (!renderer.enabled)
			{
				renderer.enabled = true;
			}
			// The swap happens once; clearing starting stops OnGUI from zeroing the alpha.
			if (!jumping)
			{
				starting = false;
				jumping = true;
				Color color = Grafik1.renderer.material.color;
				color.a = 0f;
				Grafik1.renderer.material.color = color;
				color = renderer.material.color;
				color.a = 1f;
				renderer.material.color = color;
			}
		}
	}

	public void FixedUpdate()
	{
		if (jumping)
		{
			// myTime grows by twice the step, so the bob of 0.1 * cos(π * myTime) per step goes
			// down first, then up, and repeats once every second of steps.
			myTime += Time.deltaTime * 2f;
			// A positive parent x scale moves the lion 0.2 per step to the right, a negative one
			// to the left, and a scale of exactly 0 not at all.
			if (!(transform.parent.localScale.x <= 0f))
			{
				transform.position = transform.position + transform.up * (0f - (0.2f * (Mathf.Cos((float)Math.PI * myTime) * 0.5f)));
				transform.position = transform.position + transform.right * 0.2f;
			}
			if (!(transform.parent.localScale.x >= 0f))
			{
				transform.position = transform.position + transform.up * (0f - (0.2f * (Mathf.Cos((float)Math.PI * myTime) * 0.5f)));
				transform.position = transform.position - transform.right * 0.2f;
			}
			// Within 1 unit of Grafik2 the lion lands: Grafik2 switches to the texture half at
			// offset 0, and this object is destroyed.
			if (!((transform.position - Grafik2.transform.position).sqrMagnitude > 1f))
			{
				ending = true;
				Grafik2.renderer.material.mainTextureOffset = new Vector2(0f, 0f);
				Color color = renderer.material.color;
				color.a = 0f;
				renderer.material.color = color;
				jumping = false;
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	public void OnGUI()
	{
		if (ending)
		{
			Color color = renderer.material.color;
			color.a = 0f;
			renderer.material.color = color;
		}
		if (starting)
		{
			Color color = renderer.material.color;
			color.a = 0f;
			renderer.material.color = color;
		}
	}

	public void Main()
	{
	}
}
