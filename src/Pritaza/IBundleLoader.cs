using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pritaza {
    /// <summary>
    /// progress of the bundle being fetched, bundles loaded so far, bundles in all, and the bundle's
    /// name (null at the start and the end).
    /// </summary>
    public delegate void OnSetupProgress(float progress, int loaded, int total, string name);

    public delegate void OnLoadFinish(UnityEngine.Object asset);

    /// <summary>
    /// Loads asset bundles from a remote root: Setup first, then Load once IsReady.
    /// </summary>
    public interface IBundleLoader {
        bool IsReady();
        IEnumerator Setup(OnSetupProgress callback, List<string> load_manual = null);
        IEnumerator Load(string bundle_name, string asset_name, Type type, OnLoadFinish callback);
        IEnumerator LoadMainAsset(string bundle_name, string asset_name, Type type, OnLoadFinish callback);
        T Load<T>(string bundle_name, string asset_name) where T : UnityEngine.Object;
        T LoadMainAsset<T>(string bundle_name, string asset_name) where T : UnityEngine.Object;
        void Unload(bool unloadAllLoadedObjects);
        void SetupSkip(Action callback);
        void Skip();
    }
}
