/*
 * Starts six sponsor image downloads at once, saves each to a Documents folder derived from the
 * app's data path, and then reloads the saved file into the texture that was passed in.
 * UpdateAllImages resets the counter and starts the coroutines without waiting, so they finish in
 * any order. Each coroutine bumps UpdatedPictures, and the sixth to finish sets isFertig.
 */
using System;
using UnityEngine;
using System.Collections;
using System.IO;

[Serializable]
public class Script_Stream_Image_OLD : MonoBehaviour {
	// All image Urls 
	public string urlTextureWolke = "http://images.earthcam.com/ec_metros/ourcams/fridays.jpg";
	public string urlTextureIcon =  string.Empty;
	public string urlTextureBanner1 =  string.Empty;
	public string urlTextureBanner2 =  string.Empty;
	public string urlTextureBlache =  string.Empty;
	public string urlTextureSplash =  string.Empty;
	// All Textures
	public Texture2D adTextureWolke ;
	public Texture2D adTextureIcon;
	public Texture2D adTextureBanner1;
	public Texture2D adTextureBanner2;
	public Texture2D adTextureBlache;
	public Texture2D adTextureSplash;
	public bool isFertig = false;
	public string info = "blah";
	public int UpdatedPictures = 0 ;
	
	public void  Start (){
	}
	
	public virtual void UpdateAllImages(string sponsorname) {
		isFertig = false;
		UpdatedPictures = 0;
		urlTextureWolke = "http://legacy.example/wdw/" + sponsorname + "/cloud.png";
		urlTextureIcon = "http://legacy.example/wdw/" + sponsorname + "/Icon.png";
		urlTextureBanner1 = "http://legacy.example/wdw/" + sponsorname + "/infoimage.png";
		urlTextureBanner2 = "http://legacy.example/wdw/" + sponsorname + "/infologo.png";
		urlTextureBlache = "http://legacy.example/wdw/" + sponsorname + "/ingame.png";
		urlTextureSplash = "http://legacy.example/wdw/" + sponsorname + "/splash.png";
		info += "UpdateAllImages";
		// Not awaited: all six requests run at the same time.
		StartCoroutine(streamImage (urlTextureWolke, "/SponsorCloud.png" , adTextureWolke));
		StartCoroutine(streamImage (urlTextureIcon, "/SponsorIcon.png" , adTextureIcon));
		StartCoroutine(streamImage (urlTextureBanner1, "/SponsorInfoLogo.png" , adTextureBanner1));
		StartCoroutine(streamImage (urlTextureBanner2, "/SponsorInfoImage.png" , adTextureBanner2));
		StartCoroutine(streamImage (urlTextureBlache, "/SponsorInGame.png" , adTextureBlache));
		StartCoroutine(streamImage (urlTextureSplash, "/SponsorSplash.png" , adTextureSplash));
		
	}
	
	public virtual IEnumerator streamImage (string fileurl,string suffix , Texture2D replaceImage) {
		
		FileStream outStream = null;
		info += suffix + " ";
		// start Donwload
		WWW www = new WWW (fileurl);
		yield return www;
		

		// Local Path
		string filepath = Application.dataPath.Replace("/wegdeswassers.app/Data","/Documents");
		filepath += suffix;
		
		// Error Handling
		if (!string.IsNullOrEmpty(www.error))
		{
			info = info + "error ";
			// Old Texture remains - no changes
			
			// on error use old file
		}
		else  
		{
			
			info = info + "ok ";
		
			byte[] imageData = www.bytes;
			outStream = new FileStream(filepath,FileMode.Create,FileAccess.ReadWrite);
			BinaryWriter writer = new BinaryWriter(outStream);
			writer.Write(imageData);
			writer.Close();
			
			
		}	
		
		// This happens before the file is read back, so isFertig can turn true before the last
		// texture is filled.
		UpdatedPictures += 1;
		if (UpdatedPictures >= 6) isFertig = true;
		// no old file either: the old texture remains
		if (!File.Exists(filepath)) yield break;
		FileStream inStream = new FileStream(filepath,FileMode.Open,FileAccess.Read);
		
		info = info + "-()-inStream " + outStream;
		int dataSize = (int) inStream.Length;
		info = info + "dataSize = " + dataSize;
		
		byte[] imageDataNew = new byte[dataSize];
		BinaryReader reader = new BinaryReader(inStream);
		int read = 0;
		// Read may return fewer bytes than asked, so the loop runs until dataSize bytes are in the
		// buffer.
		for (int index = 0; index < dataSize; index += read)
		{
   			read = reader.Read(imageDataNew, index, dataSize - index);
		}
		reader.Close();
		
 		// LoadImage replaces the contents of the passed texture object, so the caller's field
 		// shows the new image without being reassigned.
 		replaceImage.LoadImage(imageDataNew);
		
	}
	
}
