using UnityEngine;

namespace GamePlayer
{
    /// <summary>Registers the scenes, prefabs, placeholder art and the in-process web servers, then
    /// loads the first scene.</summary>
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
            Prefabs.Register();
            Engine.RegisterScene("StartGame", Scenes.StartGame);
            Engine.RegisterScene("HouseSelectMenu", Scenes.HouseSelectMenu);
            Engine.RegisterScene("MainGame", Scenes.MainGame);
            Engine.LoadScene("StartGame");
            Engine.Frame();
        }
    }
}
