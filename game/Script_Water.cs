/*
 * Simulates water sloshing in a trapezoid bucket and shows it as a four-vertex mesh. On each
 * FixedUpdate, waterPhysics makes the surface angle chase the bucket's tilt like a damped spring.
 * setVertices then intersects the tilted surface line with the bucket outline, pours off whatever
 * rises above the rim, reshapes the mesh and emits spill particles. getWater and the loseWater
 * coroutine change waterAmount from outside, and trigger hits are forwarded to the player script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[System.Serializable]
public class Script_Water : MonoBehaviour
{
	
	private float waterDampen = 0.98f;
	private float waterStartAmount = 0.95f;
	private float waterForce = 10f;
	private float minWaterAmount = 0f;

	
	private Mesh wMesh;
	private Vector3[] wVertices;
	private Vector2[] wUV;
	private int[] wTriangles;
	
	 /// <summary>
	 /// Height of the surface centre in bucket-local units, where the bottom is y = 0 and the rim
	 /// is y = 1; waterAngle is the surface slope in radians.
	 /// </summary>
	 public float waterAmount = 0f;
	 public float waterAngle = 0f;
	 public float waterSpeed = 0f;
	
	private Vector3[] bucketVertices;
	private Vector2[] bucketDeltaNextVertex;
	
	private Vector2 waterCenter;
	private Vector2 waterDelta;
	
	
	//for particles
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
	
	public GameObject WaterBucketParent;
	public int WaterBucketLevel;
		
	
	public virtual void  Start (){
		
		
		WaterBucketLevel = PlayerPrefs.GetInt("KesselLevel");
		
		// Multiplies the existing scale by 0.88 up to 1.18 in steps of 0.06; levels outside 0–5
		// leave it unchanged.
		switch( WaterBucketLevel ) {
		
		case 0:
		WaterBucketParent.transform.localScale = WaterBucketParent.transform.localScale * 0.88f;
		break;
		
		case 1:
		WaterBucketParent.transform.localScale = WaterBucketParent.transform.localScale * 0.94f;
		break;
		
		case 2:
		WaterBucketParent.transform.localScale = WaterBucketParent.transform.localScale * 1f;
		break;
		
		case 3:
		WaterBucketParent.transform.localScale = WaterBucketParent.transform.localScale * 1.06f;
		break;
		
		case 4:
		WaterBucketParent.transform.localScale = WaterBucketParent.transform.localScale * 1.12f;
		break;
		
		case 5:
		WaterBucketParent.transform.localScale = WaterBucketParent.transform.localScale * 1.18f;
		break;
		}
		
		playerScript = (Script_Mainchar)playerTransform.GetComponent(typeof(Script_Mainchar));
		emitterLeft = (ParticleEmitter)waterEmitterLeft.GetComponent(typeof(ParticleEmitter));
		emitterRight = (ParticleEmitter)waterEmitterRight.GetComponent(typeof(ParticleEmitter));
		emitterCenter = (ParticleEmitter)waterEmitterCenter.GetComponent(typeof(ParticleEmitter));
		
		bucketVertices = new Vector3[4];
		bucketVertices[0] = new Vector3(-0.4f,1,0);
		bucketVertices[1] = new Vector3(-0.3f,0,0);
		bucketVertices[2] = new Vector3(0.3f,0,0);
		bucketVertices[3] = new Vector3(0.4f,1,0);
		
		bucketDeltaNextVertex = new Vector2[bucketVertices.Length];
		for(var i=0;i<bucketVertices.Length;i++){
			// Edge vectors from each corner to the next, wrapping around: left wall, bottom, right
			// wall, then the rim from vertex 3 back to vertex 0.
			bucketDeltaNextVertex[i] = new Vector2(bucketVertices[(i+1)%bucketVertices.Length].x - bucketVertices[i].x, bucketVertices[(i+1)%bucketVertices.Length].y - bucketVertices[i].y) ;
			
		}
		//water vars
		waterAmount = waterStartAmount;
		waterAngle = 0;
		waterSpeed = 0;
		
		
		wMesh = new Mesh();
		
		//initial water shape
		wVertices = new Vector3[4];
		wUV = new Vector2[4];
		wTriangles = new int[6];
		
		wVertices[0] = bucketVertices[0];
		wVertices[1] = bucketVertices[1];
		wVertices[2] = bucketVertices[2];
		wVertices[3] = bucketVertices[3];
		
		wUV[0] = new Vector2(0,1);
		wUV[1] = new Vector2(0,0);
		wUV[2] = new Vector2(1,0);
		wUV[3] = new Vector2(1,1);
		
		// setVertices later moves only vertices 0 and 3, so vertices 1 and 2 stay at the bottom
		// corners.
		wTriangles[0] = 0;
		wTriangles[1] = 2;
		wTriangles[2] = 1;
		wTriangles[3] = 0;
		wTriangles[4] = 3;
		wTriangles[5] = 2;
		
		
		
		MeshFilter meshFilter;
		meshFilter = ((MeshFilter)GetComponent(typeof(MeshFilter)));
		meshFilter.mesh = wMesh;
		
		wMesh.vertices = wVertices;
		wMesh.uv = wUV;
		wMesh.triangles = wTriangles;
		
		}
	
	
	
	public virtual void FixedUpdate () {
		
		waterPhysics();
		setVertices();
		
		waterAmount = Mathf.Max( Mathf.Min( waterAmount, 1 ), minWaterAmount );
	}
	
	
	public virtual void waterPhysics() {
		
		// tilting
		
		float deltaAngle;
		deltaAngle = 0;
		
		// Signed tilt from world vertical: the acos of the dot product of the two up vectors,
		// given the sign of up.x.
		float angle = Mathf.Acos( Vector3.Dot(transform.up, Vector3.up) ) * Mathf.Sign(transform.up.x);
		
		deltaAngle = angle - waterAngle;
		
		// A tilt of 0.5 rad with waterAngle 0 and a 0.02 s step gives speed 0.1 and angle 0.002;
		// damping then leaves speed at 0.098.
		waterSpeed += deltaAngle * Time.deltaTime * waterForce;
		waterAngle += waterSpeed * Time.deltaTime;
		
		waterSpeed *= waterDampen;
		
		waterSpeed = Mathf.Max( Mathf.Min( waterSpeed, 2 ), -2 );
		
	}
	
	
	
	
	
	public virtual void getWater( float gain ) {
		
		waterAmount = Mathf.Min( waterAmount + gain, 0.999f );
		
	}
	
	
	
	
	public virtual IEnumerator loseWater( float loss ) {
		
		// Runs only when started as a coroutine. After 0.5 s it removes the loss, stops the
		// sloshing and bursts 120 particles from the surface centre.
		yield return new WaitForSeconds (0.5f);
		
		waterAmount = Mathf.Max( waterAmount - loss, minWaterAmount );
		
		//reset water physics
		waterAngle = 0;
		waterSpeed = 0;
		
		waterEmitterCenter.position = transform.TransformPoint(new Vector3(0,waterAmount,0));
		emitterCenter.Emit(120);
		
	}
	
	
	
	
	
	public virtual void setVertices() {
		
		waterCenter = new Vector2(0,waterAmount);
		waterDelta = new Vector2(Mathf.Cos(waterAngle),Mathf.Sin(waterAngle));
		
		 Vector2[] interVertex = new Vector2[bucketVertices.Length];
		
		for(var i = 0; i < interVertex.Length; i++){
			
		
		
			interVertex[i] = intersect( 
				waterCenter,
				waterDelta,
				new Vector2(bucketVertices[i].x,bucketVertices[i].y),
				bucketDeltaNextVertex[i]
				);
		}
		
		  int mostLeft;
		  mostLeft = 0;
		  
		float minLeft = -1000;
		
		  int mostRight;
		  mostRight = 0;
		  
		float minRight = 1000;
		
		// Keeps the nearest crossing on each side, meaning the largest negative and the smallest
		// positive distance along the surface, so mostLeft and mostRight name the edges the
		// surface actually meets.
		for(var i = 0; i < interVertex.Length; i++){
			if(!(interVertex[i].x <= minLeft) && !(interVertex[i].x >= 0)){
				
				minLeft = interVertex[i].x;
				mostLeft = i;
				
			}
			
			if(!(interVertex[i].x >= minRight) && !(interVertex[i].x <= 0)){
				
				minRight = interVertex[i].x;
				mostRight = i;
				
			}
		}
		
		//water overflow
		
		 float spillLeft;
		spillLeft = 0;
		
		 float spillRight;
		 spillRight = 0;
		
		 Vector2 rimHit;
		
		// If the nearest left crossing is on edge 3, the rim, the surface rises above the top on
		// that side.
		if(mostLeft == bucketVertices.Length-1) {
			
			// rimHit.y is where a line through the rim corner at the current angle crosses x = 0,
			// which is the highest centre that still fits. For waterAngle −0.2 it is 1 − 0.4·tan
			// 0.2 ≈ 0.919, so an amount of 0.95 spills 0.031.
			rimHit = intersect(
				new Vector2(bucketVertices[0].x,bucketVertices[0].y),
				waterDelta,
				new Vector2(0,0),
				new Vector2(0,1)
				);
				
			spillLeft = waterAmount - Mathf.Min(rimHit.y, waterAmount);
			waterAmount = Mathf.Min(rimHit.y, waterAmount);
			
		} else if(mostRight == bucketVertices.Length-1) {
			
			rimHit = intersect(
				new Vector2(bucketVertices[3].x,bucketVertices[3].y),
				waterDelta,
				new Vector2(0,0),
				new Vector2(0,1)
				);
				
			spillRight = waterAmount - Mathf.Min(rimHit.y, waterAmount);
			waterAmount = Mathf.Min(rimHit.y, waterAmount);
			
		}		
		
		//reset waterCenter
		waterCenter = new Vector2(0,waterAmount);
		
		
		interVertex[0] = intersect( 
				waterCenter,
				waterDelta,
				new Vector2(bucketVertices[0].x,bucketVertices[0].y),
				bucketDeltaNextVertex[0]
				);
				
		interVertex[2] = intersect( 
				waterCenter,
				waterDelta,
				new Vector2(bucketVertices[2].x,bucketVertices[2].y),
				bucketDeltaNextVertex[2]
				);
				
				
		// Distance along the surface to the bottom edge. When this is nearer the centre than the
		// wall crossing on the same side, the surface ends on the bottom instead.
		var bottomX = intersect( 
				waterCenter,
				waterDelta,
				new Vector2(bucketVertices[1].x,bucketVertices[1].y),
				bucketDeltaNextVertex[1]
				).x;
				
		if(!(bottomX >= 0)) interVertex[0].x = Mathf.Max(interVertex[0].x,bottomX);
		if(!(bottomX <= 0)) interVertex[2].x = Mathf.Min(interVertex[2].x,bottomX);
		
		wVertices[0] = waterCenter + waterDelta * interVertex[0].x;
		wVertices[3] = waterCenter + waterDelta * interVertex[2].x;
		
		wMesh.vertices = wVertices;
		
		//particles
		
		Vector3 worldLeft = transform.TransformPoint(wVertices[0]);
		Vector3 worldRight = transform.TransformPoint(wVertices[3]);
		
		// Skipped while the step is zero, which avoids dividing by it. Each spill emits one
		// particle plus ten per unit spilled.
		if(Time.deltaTime > 0) {
			emitterLeft.worldVelocity = (worldLeft - oPosLeft) * (1/Time.deltaTime);
			emitterRight.worldVelocity = (worldRight - oPosRight) * (1/Time.deltaTime);
			
			if(spillLeft > 0) emitterLeft.Emit((int)(spillLeft * 10 + 1));
			if(spillRight > 0) emitterRight.Emit((int)(spillRight * 10 + 1));
		}
		

		oPosLeft = worldLeft;
		oPosRight = worldRight;
		
		
		
		
		
	}
	
	
	
	/// <summary>
	/// Solves o1 + v1·s = o2 + v2·t using 2D cross products. result.x is s, the distance along the
	/// first line when v1 is a unit vector, and result.y is t, the fraction along v2. Parallel
	/// lines divide by zero.
	/// </summary>
	public virtual Vector2 intersect(Vector2 o1, Vector2 v1, Vector2 o2, Vector2 v2) {
		Vector2 result = new Vector2();
		
		result.y = (o1.x*v1.y - o1.y*v1.x - o2.x*v1.y + o2.y*v1.x)/(v2.x*v1.y-v2.y*v1.x);
		result.x = (o2.x + v2.x*result.y - o1.x)/v1.x;
		
		return result;
		
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		
		
		// Forwards any trigger contact on the bucket to the player's crash handling.
		playerScript.crash( other );
	
	}
	
}
