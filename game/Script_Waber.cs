/*
 * Makes the attached mesh waver sideways relative to the main camera, more strongly the farther
 * each vertex is from it. Start copies the original vertices, UVs and triangles into a new Mesh
 * owned by this script. Update then rebuilds only the vertex array each frame, always starting
 * from the untouched origV copy.
 */
using System;
using System.Linq;
using UnityEngine;

[System.Serializable]
public class Script_Waber : MonoBehaviour
{
	
	private float tim = 	0;
	private MeshFilter meshFilter;
	private Vector3[] origV;
	private Vector2[] origUV;
	private int[] origTriangles;
	private Mesh newMesh;
	private Vector3[] nV;
	
	
	public virtual void  Start (){
		
		meshFilter = ((MeshFilter)GetComponent(typeof(MeshFilter)));
		
		origV = new Vector3[meshFilter.mesh.vertices.Length];
		for(int i = 0; i < meshFilter.mesh.vertices.Length; i++) { origV[i] = meshFilter.mesh.vertices[i]; }
		
		origUV = new Vector2[meshFilter.mesh.uv.Length];
		for(int i = 0; i < meshFilter.mesh.uv.Length; i++) { origUV[i] = meshFilter.mesh.uv[i]; }
		
		origTriangles = new int[meshFilter.mesh.triangles.Length];
		for(int i = 0; i < meshFilter.mesh.triangles.Length; i++) origTriangles[i] = meshFilter.mesh.triangles[i];
		
		newMesh = new Mesh();
		
		nV = new Vector3[origV.Length];
		for(int i = 0; i < origV.Length; i++) nV[i] = origV[i];
		
		// Vertices are assigned before triangles so that every triangle index refers to an
		// existing vertex.
		meshFilter.mesh = newMesh;
		newMesh.vertices = nV;
		newMesh.uv = origUV;
		newMesh.triangles = origTriangles;
		
		}
	
	public virtual void  Update (){
		
		tim += Time.deltaTime;
		
		Vector3 v;
		v = new Vector3();
		
		Vector3 camP = Camera.main.transform.position;
		
		float dist;
		dist = 0f;
		
		Vector3 camRight = Camera.main.transform.right;

		for(int i=0; i < nV.Length; i++) {
			
			v = transform.TransformPoint(origV[i]);
			
			dist = (v-camP).magnitude;
			
			// The offset along camera right is sin(2.5 * tim + 0.06 * dist) times an amplitude
			// clamped to 0..100. The amplitude is zero up to dist ≈ 179, where dist²/400 = 80, and
			// reaches full strength at dist ≈ 268.
			v += camRight * Mathf.Sin(tim*2.5f + dist * 0.06f) * Mathf.Min(Mathf.Max(dist * dist / 400 - 80,0),100);

			nV[i] = transform.InverseTransformPoint(v);
			
		}
		
		newMesh.vertices = nV;
		
	}
	


}
