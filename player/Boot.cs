using UnityEngine;

namespace GamePlayer
{
    /// <summary>Registers the scenes, prefabs and placeholder art, then loads the first scene.</summary>
    public static class Boot
    {
        private static bool started;

        /// <summary>Once per process: the engine's world lives as long as the game does.</summary>
        public static void Start()
        {
            if (started) return;
            started = true;
            Random.InitState(1);
            Servers.Register();
            Engine.RegisterScene("StartGame", Scenes.StartGame);
            Engine.LoadScene("StartGame");
            Engine.Frame();
        }
    }
}
