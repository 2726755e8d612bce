/*
 * Downloads a sponsor's eight images into files under the directory stored in the DATA_DIR
 * preference, and later turns those files into textures on demand. UpdateAllImages builds each URL
 * from the sponsor name and awaits streamImage for each in turn. streamImage writes a file only
 * when the data starts with the PNG signature. LoadImageLocal runs loadImage for one named file,
 * which leaves its result in loadedTexture; the caller reads that field once the nested coroutine
 * is done. The object survives scene loads, so these fields persist between scenes.
 */
using System;
using UnityEngine;
using System.Collections;
using System.IO;

[Serializable]
public class Script_Stream_Image : MonoBehaviour {
	// All image Urls 
	public string urlTextureWolke = "http://images.earthcam.com/ec_metros/ourcams/fridays.jpg";
	public string urlTextureIcon =  string.Empty;
	public string urlTextureBanner1 =  string.Empty;
	public string urlTextureBanner2 =  string.Empty;
	public string urlTextureBlache =  string.Empty;
	public string urlTextureSplash =  string.Empty;
	public string urlTextureSplashWV =  string.Empty;
	public string urlTextureBrunnen =  string.Empty;
	// All Textures
	public Texture2D adTextureWolke ;
	public Texture2D adTextureIcon;
	public Texture2D adTextureBanner1;
	public Texture2D adTextureBanner2;
	public Texture2D adTextureBlache;
	public Texture2D adTextureSplash;
	public Texture2D adTextureSplashWV;
	public Texture2D adTextureBrunnen;

	/// <summary>
	/// Set by Update once UpdatedPictures reaches 7, and never cleared here.
	/// </summary>
	public bool isFertig = false;
	public string info = "blah";
	
	/// <summary>
	/// Hand-off slot: loadImage writes it and LoadImageLocal copies it into the matching texture
	/// field.
	/// </summary>
	public Texture2D loadedTexture;
	public bool hasError = false;
	
	/// <summary>
	/// Counts finished streamImage calls, successful or not; it is not reset by UpdateAllImages.
	/// </summary>
	public int UpdatedPictures = 0 ;
	public bool isLoading_Background;
	public bool isOff;

	public  void  Start (){
		// dont destroy on load ; keep alive  transscene  object
		DontDestroyOnLoad(gameObject);
	}
	
	public  void  Update (){
		
		if(UpdatedPictures >= 7)
		{
			isFertig = true;
		}
	
	}
	
	/// <summary>
	/// For sponsor "acme", the cloud image comes from .../acme/cloud.png and is saved as DATA_DIR +
	/// "/SponsorCloud.png"; each download waits for the previous one to finish.
	/// </summary>
	public virtual IEnumerator UpdateAllImages(string sponsorname) {
		hasError = false;
		print("Script_Stream_Image UpdateAllImages");
		urlTextureWolke = "http://sponsors.example/images/" + sponsorname + "/cloud.png";
		urlTextureIcon = "http://sponsors.example/images/" + sponsorname + "/Icon.png";
		urlTextureBanner1 = "http://sponsors.example/images/" + sponsorname + "/infologo.png";
		urlTextureBanner2 = "http://sponsors.example/images/" + sponsorname + "/infoimage.png";
		urlTextureBlache = "http://sponsors.example/images/" + sponsorname + "/ingame.png";
		// Widths of 800 or more select the _Hires splash files; 799 selects the plain ones.
		if(Screen.width >= 800)
		{
			print("Loading Hires Images");
			urlTextureSplash = "http://sponsors.example/images/" + sponsorname + "/splash_Hires.png";
			urlTextureSplashWV = "http://sponsors.example/images/" + sponsorname + "/splashWV_Hires.png";
		}
		else
		{
			urlTextureSplash = "http://sponsors.example/images/" + sponsorname + "/splash.png";
			urlTextureSplashWV = "http://sponsors.example/images/" + sponsorname + "/splashWV.png";
		}

		urlTextureBrunnen = "http://sponsors.example/images/" + sponsorname + "/BrunnenBild.png";
		info += "UpdateAllImages";
		yield return StartCoroutine(streamImage (urlTextureWolke, "/SponsorCloud.png" , adTextureWolke));
		yield return StartCoroutine(streamImage (urlTextureIcon, "/SponsorIcon.png" , adTextureIcon));
		yield return StartCoroutine(streamImage (urlTextureBanner1, "/SponsorInfoLogo.png" , adTextureBanner1));
		yield return StartCoroutine(streamImage (urlTextureBanner2, "/SponsorInfoImage.png" , adTextureBanner2));
		yield return StartCoroutine(streamImage (urlTextureBlache, "/SponsorInGame.png" , adTextureBlache));
		yield return StartCoroutine(streamImage (urlTextureSplash, "/SponsorSplash.png" , adTextureSplash));
		yield return StartCoroutine(streamImage (urlTextureSplashWV, "/SponsorSplashWV.png" , adTextureSplashWV));
		yield return StartCoroutine(streamImage (urlTextureBrunnen, "/BrunnenBild.png" , adTextureBrunnen));
		// Runs only after all eight downloads, recording which splash size was fetched.
		if(Screen.width >= 800)
			PlayerPrefs.SetInt("HIRES_SPLASH", 1);
		else
			PlayerPrefs.SetInt("HIRES_SPLASH", 0);
	}
	
	/// <summary>
	/// Names other than the seven listed match no branch and load nothing.
	/// </summary>
	public virtual IEnumerator LoadImageLocal(string imageName) {
		if(imageName == "SponsorCloud")
		{
			yield return StartCoroutine(loadImage ("/SponsorCloud.png" , adTextureWolke));
			// On a load error loadedTexture is null, so this field becomes null.
			adTextureWolke = loadedTexture;
		}
		if(imageName == "SponsorIcon")
		{
			yield return StartCoroutine(loadImage ("/SponsorIcon.png" , adTextureIcon));
			adTextureIcon = loadedTexture;
		}
		if(imageName == "SponsorInfoLogo")
		{
			yield return StartCoroutine(loadImage ("/SponsorInfoLogo.png" , adTextureBanner1));
			adTextureBanner1 = loadedTexture;
		}
		if(imageName == "SponsorInGame")
		{
			yield return StartCoroutine(loadImage ("/SponsorInGame.png" , adTextureBlache));
			adTextureBlache = loadedTexture;
		}
		if(imageName == "SponsorSplashWV")
		{
			yield return StartCoroutine(loadImage ("/SponsorSplashWV.png" , adTextureSplashWV));
			// Unlike the other branches, a failed load keeps the previous splash texture.
			if(loadedTexture != null)
				adTextureSplashWV = loadedTexture;
		}
		if(imageName == "SponsorSplash")
		{
			yield return StartCoroutine(loadImage ("/SponsorSplash.png" , adTextureSplash));
			adTextureSplash = loadedTexture;
		}
		if(imageName == "BrunnenBild")
		{
			yield return StartCoroutine(loadImage ("/BrunnenBild.png" , adTextureBrunnen));
			adTextureBrunnen = loadedTexture;
		}
	}
	
	public virtual void printTexture2D(Texture2D tex)
	{
		print("//printTexture2D " + tex.height + "x" + tex.width + " " + tex.name); 
	}
	
	public virtual IEnumerator loadImage (string suffix, Texture2D replaceImage) {
		
		// Local Path
		string filepath = PlayerPrefs.GetString("DATA_DIR");
		filepath += suffix;
		
		print("Local path: " + filepath);
		
		// load
		WWW wwwLocal = new WWW ("file://" + filepath);
		yield return wwwLocal;
		// Any non-empty error, such as a missing file, sets hasError and clears loadedTexture.
		if (!string.IsNullOrEmpty(wwwLocal.error)) {
			// error
			hasError = true;
			loadedTexture = null;
		} else {
			loadedTexture = wwwLocal.texture;
		}
	}
	
	
	/// <summary>
	/// Each call adds 1 to UpdatedPictures at its end, whatever the outcome.
	/// </summary>
	public virtual IEnumerator streamImage (string fileurl,string suffix , Texture2D replaceImage) {
		
		if(replaceImage == null)
				print("---- Fatal Error: replaceImage is NULL");
		
		print("streamImage " + replaceImage + " url:" + fileurl);
		print("streamImage " + (replaceImage == null ? "NULL" : replaceImage.name) + " url:" + fileurl);

		info += suffix + " ";
		// start Donwload
		WWW www = new WWW (fileurl);
		yield return www;
		
		// Local Path
		string filepath = PlayerPrefs.GetString("DATA_DIR");
		filepath += suffix;
		
		print("Data dir: " + PlayerPrefs.GetString("DATA_DIR") + " suffix: " + suffix);
		print (filepath);
		
		// Error Handling
		if (www.error != null) {
			print("www.error " + (replaceImage == null ? "NULL" : replaceImage.name));
			hasError = true;
			info = info + "error ";
			// Old Texture remains - no changes
			
			// on error use old file
		}
		else  
		{
			
			info = info + "ok ";
			
			byte[] imageData = www.bytes;
			
			/* PNG file signature bytes - 89h PNG<cr><lf><eof><lf> 
			89  50  4E  47  0D  0A  1A  0A 
			) */
			
			if(imageData != null && imageData.Length >= 8 && imageData[0] == 137 && imageData[1] == 80 && imageData[2] == 78 && imageData[3] == 71 && imageData[4] == 13 && imageData[5] == 10 && imageData[6] == 26 && imageData[7] == 10 )
			{
				// FileMode.Create truncates any existing file, so the new image fully replaces the
				// old one.
				FileStream outStream = new FileStream(filepath,FileMode.Create,FileAccess.ReadWrite);
				BinaryWriter writer = new BinaryWriter(outStream);
				writer.Write(imageData);
				writer.Flush();
				writer.Close();
				outStream.Close();
				
			}
			else 
			{
				// Non-PNG data, such as an error page, is not written, and the old file is kept.
				print("incorrect PNG header");
				hasError = true;
			}
		}	
		
		UpdatedPictures += 1;

	}
	
}
