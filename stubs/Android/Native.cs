// Stand-in for the helper library's Java device class pritaza.Native (Android device services, not
// rebuilt): a phone at API level 23; toasts, shares and vibrations are printed and kept; the device
// language comes from LANG; an input dialog waits for a test's answer.
using System;
using System.Collections.Generic;
using com.unity3d.player;
using UnityEngine;

namespace pritaza
{
    public static class Native
    {
        /// <summary>Toasts, shares and vibrations, in order, as printed.</summary>
        public static readonly List<string> Shown = new List<string>();

        public static bool Immersive;

        private static string dialogListener;

        private static void Show(string text)
        {
            Shown.Add(text);
            Engine.Print("native", text);
        }

        public static bool isTv() { return false; }

        public static void vibrate() { Show("vibrate"); }

        public static void toast(string message) { Show("toast " + message); }

        public static void shareText(string text, string subject, string label) { Show("share text \"" + text + "\" subject \"" + subject + "\" via \"" + label + "\""); }

        public static void shareImageFromFile(string image, string text, string subject, string label)
        {
            Show("share image " + image + " text \"" + text + "\" subject \"" + subject + "\" via \"" + label + "\"");
        }

        /// <summary>The language part of LANG ("fr_FR.UTF-8" gives "fr"); "en" when unset, C or POSIX.</summary>
        public static string getSystemLanguage()
        {
            string lang = (Environment.GetEnvironmentVariable("LANG") ?? string.Empty).Split('_', '.', '@', '-')[0].ToLowerInvariant();
            return lang.Length == 0 || lang == "c" || lang == "posix" ? "en" : lang;
        }

        public static string getVersionString() { return "1.0.2"; }

        public static int getDeviceMemory() { return 2048; }

        public static int getApiLevel() { return 23; }

        public static void setImmersiveMode()
        {
            Immersive = true;
            Engine.Print("native", "immersive mode");
        }

        public static void showInputDialog(string listener, string title, string hint, string positive, string negative)
        {
            dialogListener = listener;
            Engine.Print("native", "input dialog \"" + title + "\" hint \"" + hint + "\" [" + positive + "] [" + negative + "]");
        }

        /// <summary>Test side: the user closes the open input dialog with text.</summary>
        public static void AnswerDialog(bool positive, string text)
        {
            if (dialogListener == null) throw new InvalidOperationException("no input dialog is open");
            UnityPlayer.SendLater(dialogListener, positive ? "OnDialogPositive" : "OnDialogNegative", text);
            dialogListener = null;
        }
    }
}
