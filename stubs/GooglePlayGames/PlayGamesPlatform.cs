// Stand-in for the Google Play Games plug-in (sign-in/achievements service, not rebuilt): the platform
// the game activates, over the engine stand-in's local Social user, and the app-state types that
// src/GooglePlayGames implements.
using System;
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool Activated { get; private set; }

        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public static void Activate()
        {
            Activated = true;
            Engine.Print("social", "play games activated");
        }

        /// <summary>The signed-in player's avatar address; null before sign-in.</summary>
        public string GetUserImageUrl()
        {
            return Social.localUser.authenticated ? "https://games.example/avatars/" + Social.localUser.id + ".png" : null;
        }

        public void ShowLeaderboardUI(string leaderboardId) { Engine.Print("social", "leaderboard " + leaderboardId + " shown"); }
    }
}

namespace GooglePlayGames.BasicApi
{
    public interface OnStateLoadedListener { }

    public interface AppStateClient
    {
        void LoadState(int slot, OnStateLoadedListener listener);

        void UpdateState(int slot, byte[] data, OnStateLoadedListener listener);
    }
}

namespace GooglePlayGames.OurUtils
{
    public static class Misc
    {
        public static T CheckNotNull<T>(T value)
        {
            if (value == null) throw new ArgumentNullException();
            return value;
        }
    }
}
