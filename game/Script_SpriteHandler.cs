/*
 * Shows one frame of a horizontal sprite strip by shrinking the material's texture to one frame
 * wide and sliding its offset.
 */
using UnityEngine;

public class Script_SpriteHandler : MonoBehaviour {

	public int animationFrames;
	Material mat;
	float scale;
	
	public virtual void Start () {
		mat=renderer.material;
		scale=1.0f/(animationFrames+0);
		mat.mainTextureScale=new Vector2(scale,1);
		setFrame(0);
	}
	
	public virtual void setFrame (int i) {
		if (i>=0 && i<animationFrames) {
			mat.mainTextureOffset = new Vector2(scale*i, 0);
		}
	}

}
