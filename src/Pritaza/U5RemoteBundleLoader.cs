/*
 * Loads asset bundles from a remote root through AssetBundleManager. Setup waits for the manifest,
 * downloads list.json, and then downloads each listed bundle in order, reporting progress once per
 * frame. It stops quietly on any error or after Skip. The Load methods serve only bundles named in
 * that list, so Setup must have decoded list.json before they are used.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using AssetBundles;

namespace Pritaza {
    public class U5RemoteBundleLoader : IBundleLoader {
        string  root;

        public U5RemoteBundleLoader(string url_root) {
            root = url_root;
        }

        /// <summary>
        /// Set at the end of Setup, or early when a bundle with need 0 fires the skip callback.
        /// </summary>
        bool is_loaded_complete = false;

        public bool IsReady() {
            return is_loaded_complete;
        }

        bool is_skip = false;
        Action  skip_callback = null;
        ArrayList   json_config;

        public IEnumerator Setup( OnSetupProgress callback, List<string> load_manual = null ) {
            AssetBundleManager.SetSourceAssetBundleURL(root);
            AssetBundleLoadManifestOperation request = AssetBundleManager.Initialize();
            if( request == null )
                yield break;

            yield return request;

            // The first progress report carries no bundle name.
            callback( 0.0f, 0, 0, null );

            // list.json is expected to be a JSON array of objects with "name", "need" and an
            // optional "load".
            string path = AssetBundleManager.AbsolutePath_ + "list.json";
            MonoBehaviour.print(path);
            WWW list_www = new WWW( path );
            yield return list_www;

            // Every early exit leaves is_loaded_complete false, so IsReady reports false.
            if( !string.IsNullOrEmpty( list_www.error ) ) {
                yield break;
            }
            json_config = MiniJSON.jsonDecode( list_www.text ) as ArrayList;

            if( json_config == null ) {
                yield break;
            }
            for( int i = 0; i < json_config.Count; ++i ) {
                Hashtable data = json_config[i] as Hashtable;

                string name = data["name"].ToString();
                int need = Convert.ToInt32(data["need"]);

                // An entry such as {"name":"x","need":1,"load":false} is skipped unless "x"
                // appears in load_manual.
                bool load = true;
                if( data["load"] != null ) {
                    load = Convert.ToBoolean( data["load"] );
                }
                if( load_manual != null ) {
                    for( int j = 0; j < load_manual.Count; ++j ) {
                        if( load_manual[j].Equals( name ) ) {
                            load = true; break;
                        }
                    }
                }

                if( load ) {
                    AssetBundleManager.LoadAssetBundleEx( name );
                    Dictionary< string,WWW > downloading = AssetBundleManager.GetDownloading();
                    WWW         www;
                    // Each frame passes the download's progress, the entry index and the total;
                    // the third of five entries reports index 2 and total 5.
                    while( downloading.TryGetValue( name , out www ) && www.isDone == false ) {
                        callback( www.progress, i, json_config.Count, name );
                        if( !string.IsNullOrEmpty( www.error ) ) {
                            yield break;
                        }
                        yield return null;
                        // Skip is checked after each frame and abandons the remaining bundles
                        // without the final callback.
                        if( is_skip ) {
                            yield break;
                        }
                        // While a bundle with need 0 downloads, the loader marks itself ready and
                        // fires the skip callback once, clearing it so it cannot fire again; the
                        // download itself continues.
                        if( need == 0 && skip_callback != null ) {
                            is_loaded_complete = true;
                            skip_callback();
                            skip_callback = null;
                        }
                    }
                    if( www != null && !string.IsNullOrEmpty( www.error ) ) {
                        yield break;
                    }
                }
            }

            // The final report uses progress 1.0 with an index equal to the count.
            callback( 1.0f, json_config.Count, json_config.Count, null );
            is_loaded_complete = true;
            yield return null;
        }

        private bool is_bundle_valid( string bundle_name ) {
            for( int i = 0; i < json_config.Count; ++i ) {
                Hashtable data = json_config[i] as Hashtable;
                string name = data["name"].ToString();
                if( bundle_name.Equals( name ) ) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Yields nothing for unlisted bundles, so the callback is not called. It waits for the end
        /// of the frame before passing the asset, or null when no request was created.
        /// </summary>
        public IEnumerator Load( string bundle_name, string asset_name, Type type, OnLoadFinish callback ) {
            if( !is_bundle_valid( bundle_name ) )
                yield break;

            AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync( bundle_name, asset_name, type );
            if( request != null )
                yield return request;

            yield return new WaitForEndOfFrame();

            if( callback != null )
                callback( request != null ? request.GetAsset<UnityEngine.Object>() : null );
        }

        public IEnumerator LoadMainAsset( string bundle_name, string asset_name, Type type, OnLoadFinish callback ) {
            return Load( bundle_name, asset_name, type, callback );
        }

        /// <summary>
        /// Works synchronously and needs the bundle already loaded; on an error it prints the
        /// message and returns null.
        /// </summary>
        public T Load<T>( string bundle_name, string asset_name ) where T : UnityEngine.Object {
            if( !is_bundle_valid( bundle_name ) )
                return default(T);

            string error = null;
            LoadedAssetBundle bundle = AssetBundleManager.GetLoadedAssetBundle( bundle_name, out error );
            
            if( bundle == null || error != null ) {
                MonoBehaviour.print ( "U5RemoteBundleLoader[ERR][" + bundle_name + "][" + asset_name +"]: " + error );
                return default(T);
            }
            return bundle.m_AssetBundle.LoadAsset<T>( asset_name );
        }

        public T LoadMainAsset<T>( string bundle_name, string asset_name ) where T : UnityEngine.Object {
            return Load<T>( bundle_name, asset_name );
        }

        public void Unload( bool unloadAllLoadedObjects ) {
        }

        /// <summary>
        /// Takes effect only if set before a bundle with need 0 begins downloading in Setup.
        /// </summary>
        public void SetupSkip( Action callback ){
            skip_callback = callback;
        }

        public void Skip(){
            is_skip = true;
        }
    }
}
