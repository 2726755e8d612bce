using System;
using UnityEngine;

[Serializable]
public class Script_Stream_Mesh_Logic : MonoBehaviour
{
	private Script_Stream_Image ScriptStream;

	// Shows the streamed in-game sponsor picture on this object's renderer once it is there.
	public void Update()
	{
		if (ScriptStream == null)
		{
			GameObject stream = GameObject.Find("Persistent_Ressource");
			if (stream == null)
				return;
			ScriptStream = (Script_Stream_Image)stream.GetComponent("Script_Stream_Image");
		}
		if (renderer != null && !ScriptStream.isOff && ScriptStream.adTextureBlache != null && renderer.material.mainTexture != ScriptStream.adTextureBlache)
			renderer.material.mainTexture = ScriptStream.adTextureBlache;
	}
}
