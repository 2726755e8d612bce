/*
 * Simulates and draws a liquid surface inside a trapezoid bucket. Start builds a four-vertex mesh
 * from the bucket outline and precomputes each edge's direction vector. Each FixedUpdate,
 * waterPhysics springs waterAngle toward the transform's tilt. Then setVertices intersects the
 * tilted surface line with the bucket edges, lowers waterAmount when the surface passes a rim
 * corner, moves the two top mesh vertices and emits spill particles. getWater and the loseWater
 * coroutine change the level from outside, and trigger contacts go to the player script's crash.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Water_Child : MonoBehaviour
{
	private float waterDampen;

	private float waterStartAmount;

	private float waterForce;

	private float minWaterAmount;

	private Mesh wMesh;

	private Vector3[] wVertices;

	private Vector2[] wUV;

	private int[] wTriangles;

	public float waterAmount;

	public float waterAngle;

	public float waterSpeed;

	private Vector3[] bucketVertices;

	/// <summary>
	/// Edge vectors from each bucket vertex to the next, wrapping from vertex 3 back to 0, so edge
	/// 3 is the rim.
	/// </summary>
	private Vector2[] bucketDeltaNextVertex;

	private Vector2 waterCenter;

	private Vector2 waterDelta;

	public Transform playerTransform;

	private Script_Mainchar playerScript;

	public Transform waterEmitterLeft;

	private ParticleEmitter emitterLeft;

	public Transform waterEmitterRight;

	private ParticleEmitter emitterRight;

	public Transform waterEmitterCenter;

	private ParticleEmitter emitterCenter;

	private Vector3 oPosLeft;

	private Vector3 oPosRight;

	public Script_Water_Child()
	{
		waterDampen = 0.98f;
		waterStartAmount = 0.95f;
		waterForce = 10f;
		minWaterAmount = 0.2f;
	}

	public virtual void Start()
	{
		playerScript = (Script_Mainchar)playerTransform.GetComponent(typeof(Script_Mainchar));
		emitterLeft = (ParticleEmitter)waterEmitterLeft.GetComponent(typeof(ParticleEmitter));
		emitterRight = (ParticleEmitter)waterEmitterRight.GetComponent(typeof(ParticleEmitter));
		emitterCenter = (ParticleEmitter)waterEmitterCenter.GetComponent(typeof(ParticleEmitter));
		// Bucket outline in local space: top-left, bottom-left, bottom-right, top-right. It is 0.8
		// wide at the rim, 0.6 at the base and 1 high.
		bucketVertices = new Vector3[4];
		bucketVertices[0] = new Vector3(-0.4f, 1f, 0f);
		bucketVertices[1] = new Vector3(-0.3f, 0f, 0f);
		bucketVertices[2] = new Vector3(0.3f, 0f, 0f);
		bucketVertices[3] = new Vector3(0.4f, 1f, 0f);
		bucketDeltaNextVertex = new Vector2[bucketVertices.Length];
		int i = 0;
		while (i < bucketVertices.Length)
		{
			bucketDeltaNextVertex[i] = new Vector2(bucketVertices[(i + 1) % bucketVertices.Length].x - bucketVertices[i].x, bucketVertices[(i + 1) % bucketVertices.Length].y - bucketVertices[i].y);
			i++;
		}
		waterAmount = waterStartAmount;
		waterAngle = 0f;
		waterSpeed = 0f;
		wMesh = new Mesh();
		wVertices = new Vector3[4];
		wUV = new Vector2[4];
		wTriangles = new int[6];
		wVertices[0] = bucketVertices[0];
		wVertices[1] = bucketVertices[1];
		wVertices[2] = bucketVertices[2];
		wVertices[3] = bucketVertices[3];
		wUV[0] = new Vector2(0f, 1f);
		wUV[1] = new Vector2(0f, 0f);
		wUV[2] = new Vector2(1f, 0f);
		wUV[3] = new Vector2(1f, 1f);
		// Triangles 0-2-1 and 0-3-2 cover the quad. Vertices 1 and 2 stay on the bottom corners,
		// and setVertices moves only 0 and 3, the surface ends.
		wTriangles[0] = 0;
		wTriangles[1] = 2;
		wTriangles[2] = 1;
		wTriangles[3] = 0;
		wTriangles[4] = 3;
		wTriangles[5] = 2;
		MeshFilter meshFilter = (MeshFilter)GetComponent(typeof(MeshFilter));
		meshFilter.mesh = wMesh;
		wMesh.vertices = wVertices;
		wMesh.uv = wUV;
		wMesh.triangles = wTriangles;
	}

	public virtual void FixedUpdate()
	{
		waterPhysics();
		setVertices();
		waterAmount = Mathf.Max(Mathf.Min(waterAmount, 1f), minWaterAmount);
	}

	public virtual void waterPhysics()
	{
		// Acos of the dot product gives the tilt from world up (0 to π), signed by the x lean of
		// up. The gap to waterAngle drives a damped spring whose speed is clamped to ±2.
		float angleDelta = Mathf.Acos(Vector3.Dot(transform.up, Vector3.up)) * Mathf.Sign(transform.up.x) - waterAngle;
		waterSpeed += angleDelta * Time.deltaTime * waterForce;
		waterAngle += waterSpeed * Time.deltaTime;
		waterSpeed *= waterDampen;
		waterSpeed = Mathf.Max(Mathf.Min(waterSpeed, 2f), -2f);
	}

	public virtual void getWater(float gain)
	{
		// Gain is capped at 0.999, just under the upper bound FixedUpdate enforces.
		waterAmount = Mathf.Min(waterAmount + gain, 0.999f);
	}

	/// <summary>
	/// Must be run with StartCoroutine. After half a second it drops the level, never below
	/// minWaterAmount, levels the surface and bursts 80 particles at the new surface centre.
	/// </summary>
	public virtual System.Collections.IEnumerator loseWater(float loss)
	{
		yield return new WaitForSeconds(0.5f);
		waterAmount = Mathf.Max(waterAmount - loss, minWaterAmount);
		waterAngle = 0f;
		waterSpeed = 0f;
		waterEmitterCenter.position = transform.TransformPoint(new Vector3(0f, waterAmount, 0f));
		emitterCenter.Emit(80);
	}

	public virtual void setVertices()
	{
		// The surface is the line through (0, waterAmount) with unit direction (cos a, sin a).
		// Each hit's x is the signed distance along that line, negative to the left.
		waterCenter = new Vector2(0f, waterAmount);
		waterDelta = new Vector2(Mathf.Cos(waterAngle), Mathf.Sin(waterAngle));
		Vector2[] hits = new Vector2[bucketVertices.Length];
		int i = 0;
		while (i < hits.Length)
		{
			hits[i] = intersect(waterCenter, waterDelta, new Vector2(bucketVertices[i].x, bucketVertices[i].y), bucketDeltaNextVertex[i]);
			i++;
		}
		// Keeps the nearest hit on each side of the centre: the largest negative x for the left
		// end and the smallest positive x for the right.
		int leftIndex = 0;
		float leftX = -1000f;
		int rightIndex = 0;
		float rightX = 1000f;
		i = 0;
		while (i < hits.Length)
		{
			if (!(hits[i].x <= leftX) && !(hits[i].x >= 0f))
			{
				leftX = hits[i].x;
				leftIndex = i;
			}
			if (!(hits[i].x >= rightX) && !(hits[i].x <= 0f))
			{
				rightX = hits[i].x;
				rightIndex = i;
			}
			i++;
		}
		float spillLeft = 0f;
		float spillRight = 0f;
		Vector2 rimHit;
		// A nearest hit on edge 3 means the surface meets the rim before a wall. The rim corner is
		// projected along the surface direction onto the centre axis; that height is the most the
		// bucket holds, and any excess becomes spill on that side.
		if (leftIndex == bucketVertices.Length - 1)
		{
			rimHit = intersect(new Vector2(bucketVertices[0].x, bucketVertices[0].y), waterDelta, new Vector2(0f, 0f), new Vector2(0f, 1f));
			spillLeft = waterAmount - Mathf.Min(rimHit.y, waterAmount);
			waterAmount = Mathf.Min(rimHit.y, waterAmount);
		}
		else if (rightIndex == bucketVertices.Length - 1)
		{
			rimHit = intersect(new Vector2(bucketVertices[3].x, bucketVertices[3].y), waterDelta, new Vector2(0f, 0f), new Vector2(0f, 1f));
			spillRight = waterAmount - Mathf.Min(rimHit.y, waterAmount);
			waterAmount = Mathf.Min(rimHit.y, waterAmount);
		}
		waterCenter = new Vector2(0f, waterAmount);
		// With the possibly lowered level, the ends are recomputed against the side walls. If the
		// line meets the bottom edge first on one side, that end is pulled in to the bottom hit.
		hits[0] = intersect(waterCenter, waterDelta, new Vector2(bucketVertices[0].x, bucketVertices[0].y), bucketDeltaNextVertex[0]);
		hits[2] = intersect(waterCenter, waterDelta, new Vector2(bucketVertices[2].x, bucketVertices[2].y), bucketDeltaNextVertex[2]);
		float bottomX = intersect(waterCenter, waterDelta, new Vector2(bucketVertices[1].x, bucketVertices[1].y), bucketDeltaNextVertex[1]).x;
		if (!(bottomX >= 0f))
		{
			hits[0].x = Mathf.Max(hits[0].x, bottomX);
		}
		if (!(bottomX <= 0f))
		{
			hits[2].x = Mathf.Min(hits[2].x, bottomX);
		}
		wVertices[0] = waterCenter + waterDelta * hits[0].x;
		wVertices[3] = waterCenter + waterDelta * hits[2].x;
		wMesh.vertices = wVertices;
		Vector3 worldLeft = transform.TransformPoint(wVertices[0]);
		Vector3 worldRight = transform.TransformPoint(wVertices[3]);
		// Emitter velocities are each end's world displacement since the last step divided by
		// deltaTime, so drops carry the bucket's motion. For example, a spill of 0.25 emits
		// (int)(2.5 + 1) = 3 particles.
		if (!(Time.deltaTime <= 0f))
		{
			emitterLeft.worldVelocity = (worldLeft - oPosLeft) * (1f / Time.deltaTime);
			emitterRight.worldVelocity = (worldRight - oPosRight) * (1f / Time.deltaTime);
			if (!(spillLeft <= 0f))
			{
				emitterLeft.Emit((int)(spillLeft * 10f + 1f));
			}
			if (!(spillRight <= 0f))
			{
				emitterRight.Emit((int)(spillRight * 10f + 1f));
			}
		}
		oPosLeft = worldLeft;
		oPosRight = worldRight;
	}

	/// <summary>
	/// Solves o1 + v1·s = o2 + v2·t using 2D cross products. It returns t in y, the position along
	/// the second line (0 to 1 on a bucket edge), and s in x. Parallel lines make the denominator
	/// zero, giving infinite or NaN values.
	/// </summary>
	public virtual Vector2 intersect(Vector2 o1, Vector2 v1, Vector2 o2, Vector2 v2)
	{
		Vector2 result = default(Vector2);
		result.y = (o1.x * v1.y - o1.y * v1.x - o2.x * v1.y + o2.y * v1.x) / (v2.x * v1.y - v2.y * v1.x);
		result.x = (o2.x + v2.x * result.y - o1.x) / v1.x;
		return result;
	}

	/// <summary>
	/// Any collider entering this object's trigger is passed to the player's crash handler.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{
		playerScript.crash(other);
	}

	public virtual void Main()
	{
	}
}
