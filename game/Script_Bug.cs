/*
 * Draws a GUI bug that drops in from above the screen and can then be flicked away by touch. Start
 * waits 0.3 seconds, centers the bug and picks one of two textures at random. FixedUpdate moves it
 * along a sine path while its depth bugz counts down from 5 to 0. After that, it applies touch
 * drag and damping, and the object is destroyed once the bug is far off screen.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Script_Bug : MonoBehaviour {
	
	public Texture2D bugTexture;
	public Texture2D bugTexture1;
	public Texture2D bugTexture2;

	private Vector2 bugPos;
	private Vector2 bugSpeed;
	private float bugSize;
	private float bugz;
	private Vector2 screenSize;
	private bool isReady = false;
	
	private Vector2 oldMousePos = new Vector2();	
	
	// Use this for initialization
	public virtual IEnumerator  Start (){
		yield return new WaitForSeconds(0.3f);
		screenSize = new Vector2(Camera.main.pixelWidth, Camera.main.pixelHeight);
		bugPos = new Vector2(screenSize.x*0.5f, screenSize.y*0.5f);
		bugSpeed = new Vector2(0,0);
		bugz = 5.0f;
		bugSize = screenSize.y*0.33f;
		isReady = true;
		if (Random.value <= 0.5f)
			bugTexture = bugTexture1;
		else
			bugTexture = bugTexture2;
	}
	
	public virtual void  OnGUI (){		
		if (isReady){
			// Perspective scaling: at bugz 5 the size is about 0.008 of bugSize, and at bugz 0 it
			// is the full bugSize, a third of the screen height.
			float size = (0.04f*bugSize)/(0.04f+bugz);
			GUI.DrawTexture(new Rect(bugPos.x-size*0.5f, bugPos.y-size*0.5f, size, size), bugTexture);
		}
	}
	
	public virtual void  FixedUpdate (){
		if (isReady){
			if (bugz <= 0){
			// Beyond 0.27 of the screen from the center, speed is multiplied by 1.1 each step, or
			// about 1.089 after damping, so the bug keeps flying off.
			if (new Vector3(bugPos.x/screenSize.x-0.5f, bugPos.y/screenSize.y-0.5f,0).magnitude > 0.27f)
				bugSpeed *= 1.1f;
			else{
				int touchCount = Input.touchCount;
				if (touchCount > 0){
					Vector2 mousePos = new Vector2(Input.mousePosition.x, screenSize.y-Input.mousePosition.y);
					Vector2 deltaPosition = Input.GetTouch (0).deltaPosition;
					if(Input.GetTouch (0).phase != TouchPhase.Ended || deltaPosition.x != 0 && deltaPosition.y != 0)
					{
						bugSpeed.x = deltaPosition.x/4.0f;
						// Y is negated because GUI coordinates grow downward while touch
						// coordinates grow upward.
						bugSpeed.y = -deltaPosition.y/4.0f;
					}
				}
			}
			bugPos += bugSpeed;
			bugSpeed *= 0.99f;
			
			if (Mathf.Abs(bugPos.x) > screenSize.x*2.0f || Mathf.Abs(bugPos.y) > screenSize.y*2.0f)
				Destroy(gameObject);
			} else{
				bugz = Mathf.Max(bugz-Time.deltaTime, 0);
				// At bugz 5, y is -0.5 screen heights, above the top edge; at bugz 0 it reaches
				// the center.
				bugPos.y = screenSize.y*(0.5f-bugz*0.2f);
				bugPos.x = screenSize.x*(0.5f+Mathf.Sin(bugz*2.0f)*0.14f);
			}
		}
	}
}
