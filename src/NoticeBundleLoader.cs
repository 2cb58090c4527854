/*
 * Loads notice assets from asset bundles under a base path. New finds or creates one persistent
 * GameObject named NoticeLoader and points its component at the path plus the platform folder.
 * Setup then downloads the manifest bundle in a coroutine and hands the bundle names to the
 * caller. Only after Setup has stored the manifest can LoadBundle fetch a bundle and pass one
 * asset to its callback.
 */
using UnityEngine;
using System;
using System.Collections;

public class NoticeBundleLoader : MonoBehaviour {
	AssetBundleManifest _Manifest;
	string _DataPath = string.Empty;

	static string GetPlatform()
	{
		return "android_news";
	}

	public static NoticeBundleLoader New(string path)
	{
		GameObject go = GameObject.Find("NoticeLoader");
			
		if (go == null)
		{
			go = new GameObject("NoticeLoader", typeof(NoticeBundleLoader));
			DontDestroyOnLoad(go);
		}

		NoticeBundleLoader ABLoader = go.GetComponent<NoticeBundleLoader>();

		// This also overwrites the path on an existing loader; for path "root/" it becomes
		// "root/android_news/".
		ABLoader._DataPath = path + GetPlatform() + "/";
		return ABLoader;
	}
		
	public void Setup(Action<string[]> call_back)
	{
		StartCoroutine(SetupInternal(call_back));
	}

	IEnumerator SetupInternal(Action<string[]> call_back)
	{
		// The manifest bundle shares the folder's name, so the URL becomes
		// "root/android_news/android_news".
		string manifest_path = _DataPath + GetPlatform();
		WWW manifest = new WWW(manifest_path);
		yield return manifest;

      if (!string.IsNullOrEmpty(manifest.error)) yield break;

      AssetBundleRequest request = manifest.assetBundle.LoadAssetAsync("AssetBundleManifest", typeof(AssetBundleManifest));

		yield return request;

		if(request.isDone)
		{
			_Manifest = request.asset as AssetBundleManifest;
			if (call_back != null)
			{
				call_back(_Manifest.GetAllAssetBundles());
			}
		}

      // Unload(false) keeps the manifest that LoadBundle reads.
      manifest.assetBundle.Unload(false);
	}
		
	public void LoadBundle(string bundle_name, string asset_name, Action<UnityEngine.Object> callback)
	{
		StartCoroutine(LoadInternal(bundle_name, asset_name, callback));
	}

	IEnumerator LoadInternal(string name, string asset_name, Action<UnityEngine.Object> callback)
	{
		// Calling LoadBundle before Setup has stored the manifest ends here without calling back.
		if (_Manifest == null) yield break;

		WWW www = WWW.LoadFromCacheOrDownload(_DataPath + name, _Manifest.GetAssetBundleHash(name), 0);

		yield return www;

		if (string.IsNullOrEmpty(www.error) && www.isDone)
		{
			AssetBundleRequest request = www.assetBundle.LoadAssetAsync(asset_name);
			yield return request;
				
			if(request.isDone && request.asset != null && callback != null)
			{
				callback(request.asset);
			}

			www.assetBundle.Unload(false);
		}
	}
}
