// The helper library's abstract parts, subclassed with the least code: each keeps what it hears.
using System.Collections.Generic;
using Pritaza;
using UnityEngine;

namespace LibraryExample
{
    /// <summary>Notifications, first version: the push settings are its inspector fields.</summary>
    public class ExampleNotification : Pritaza.Notification
    {
        public readonly List<string> heard = new List<string>();

        public override string GetGCMNumber() { return gcmNumber; }

        public override string GetAppID() { return appId; }

        public override string GetAppToken() { return appToken; }

        public override void OnLocalNotification(Payload payload) { heard.Add("local " + ExampleProgram.Describe(payload.message, payload.data)); }

        public override void OnRemoteNotification(Payload payload) { heard.Add("remote " + ExampleProgram.Describe(payload.message, payload.data)); }
    }

    /// <summary>Notifications, second version: the push settings are the subclass's answers.</summary>
    public class ExampleNotificationV2 : Notification_v2
    {
        public readonly List<string> heard = new List<string>();

        public override string GetGCMNumber() { return "123456789"; }

        public override string GetAppID() { return "example-app"; }

        public override string GetAppToken() { return "example-token"; }

        public override void OnLocalNotification(Payload payload) { heard.Add("local " + ExampleProgram.Describe(payload.message, payload.data)); }

        public override void OnRemoteNotification(Payload payload) { heard.Add("remote " + ExampleProgram.Describe(payload.message, payload.data)); }
    }

    /// <summary>Redeem codes for one game.</summary>
    public class ExampleRedeem : Redeem
    {
        public readonly List<string> results = new List<string>();

        public override string GetSelderioGameId() { return "example-game"; }

        public override void OnRedeemSuccess(string code, string msg) { results.Add("accepted " + code + ": " + msg); }

        public override void OnRedeemFailed(string code, string error_id, string error_msg) { results.Add("refused " + code + " (error " + error_id + "): " + error_msg); }
    }

    /// <summary>Purchases checked by the payment server.</summary>
    public class ExampleIap : RemoteIapBehaviour
    {
        public readonly List<string> heard = new List<string>();

        public override void OnReady() { heard.Add("ready"); }

        public override void OnPurchased(PurchaseDetails details) { heard.Add("purchased " + details.productId + " order " + details.transactionId); }

        public override void OnPurchaseFailed(string productId, string error) { heard.Add("failed " + productId + ": " + error); }

        public override void OnPurchaseDeferred() { heard.Add("deferred"); }
    }

    /// <summary>The native input dialog's answers.</summary>
    public class ExampleDialog : InputDialogBehaviour
    {
        public readonly List<string> answers = new List<string>();

        public override void OnDialogPositive(string text) { answers.Add("positive " + text); }

        public override void OnDialogNegative(string text) { answers.Add("negative " + text); }
    }

    /// <summary>Told when a protected value was changed from outside.</summary>
    public class ExampleListener : EVListener
    {
        public int fired;

        public void OnEVEvent() { fired++; }
    }

    /// <summary>Runs the bundle loaders' coroutines.</summary>
    public class ExampleRunner : MonoBehaviour { }
}
