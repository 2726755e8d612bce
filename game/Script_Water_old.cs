/*
 * Builds a fixed trapezoid quad for its MeshFilter. Each physics step it runs a damped spring that
 * pulls waterAngle toward the transform's tilt from world up, then sets the dummy transform's
 * local z rotation to that angle in degrees. The spring uses a fixed gain of 8.1 and damping of
 * 0.97, with no speed limit.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_Water_old : MonoBehaviour
{
	private Mesh wMesh;

	private Vector3[] wVertices;

	private Vector2[] wUV;

	private int[] wTriangles;

	public float waterAmount;

	public float waterAngle;

	public float waterSpeed;

	public Transform dummy;

	public Script_Water_old()
	{
	}

	public virtual void Start()
	{
		wMesh = new Mesh();
		wVertices = new Vector3[4];
		wUV = new Vector2[4];
		wTriangles = new int[6];
		// Vertex order here is bottom-left, bottom-right, top-left, top-right, covered by
		// triangles 0-2-1 and 1-2-3.
		wVertices[0] = new Vector3(-0.3f, 0f, 0f);
		wVertices[1] = new Vector3(0.3f, 0f, 0f);
		wVertices[2] = new Vector3(-0.5f, 1f, 0f);
		wVertices[3] = new Vector3(0.5f, 1f, 0f);
		wUV[0] = new Vector2(0f, 0f);
		wUV[1] = new Vector2(1f, 0f);
		wUV[2] = new Vector2(0f, 1f);
		wUV[3] = new Vector2(1f, 1f);
		wTriangles[0] = 0;
		wTriangles[1] = 2;
		wTriangles[2] = 1;
		wTriangles[3] = 1;
		wTriangles[4] = 2;
		wTriangles[5] = 3;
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
		// Converts radians to degrees; for example, a waterAngle of π/6 sets z to 30.
		float angleDegrees = waterAngle / Mathf.PI * 180f;
		Vector3 eulerAngles = dummy.localEulerAngles;
		eulerAngles.z = angleDegrees;
		dummy.localEulerAngles = eulerAngles;
	}

	public virtual void waterPhysics()
	{
		float angleDelta = Mathf.Acos(Vector3.Dot(transform.up, Vector3.up)) * Mathf.Sign(transform.up.x) - waterAngle;
		waterSpeed += angleDelta * Time.deltaTime * 8.1f;
		waterAngle += waterSpeed * Time.deltaTime;
		waterSpeed *= 0.97f;
	}

	public virtual void setVertices()
	{
	}

	public virtual float intersect(Vector2 o1, Vector2 v1, Vector2 o2, Vector2 v2)
	{
		return 0f;
	}

	public virtual void Main()
	{
	}
}
