using UnityEngine;
using static GamePlayer.Build;

namespace GamePlayer
{
    /// <summary>The scenes the game loads, as their scene files would lay them out.</summary>
    public static partial class Scenes
    {
        /// <summary>The main camera: orthographic, 10 units high, looking along +z from z -10.</summary>
        private static GameObject Camera()
        {
            GameObject camera = Obj("Camera", (Transform)null, 0f, 0f, -10f);
            camera.tag = "MainCamera";
            Add<UnityEngine.Camera>(camera, c => c.orthographicSize = 5f);
            return camera;
        }
    }
}
