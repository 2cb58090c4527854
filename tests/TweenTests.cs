using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace GameTests
{
    /// <summary>tween runs the JSON action lists that the scenes give it, through iTween.</summary>
    public class TweenTests : Harness
    {
        private class Receiver : MonoBehaviour
        {
            public List<object> got = new List<object>();

            private void Done(object p) { got.Add(p); }
        }

        [Fact]
        public void PlayInScalesOverFramesThenCallsFin()
        {
            GameObject go = new GameObject("panel");
            Receiver r = go.AddComponent<Receiver>();
            Engine.Build(() =>
            {
                tween t = go.AddComponent<tween>();
                t.start = new List<string>(); t.start_param = new List<string>(); t.start_obj = new List<GameObject>();
                t.mouse = new List<string>(); t.mouse_param = new List<string>(); t.mouse_obj = new List<GameObject>();
                t.in_ = new List<string> { "ScaleToEase" };
                t.in_param = new List<string> { "{\"x\":\"2\",\"y\":\"2\",\"z\":\"1\",\"time\":\"0.5\",\"ease\":\"linear\",\"fin\":\"Done\",\"param\":\"MainGame\"}" };
                t.in_obj = new List<GameObject> { go };
                t.out_ = new List<string> { "Active" };
                t.out_param = new List<string> { "{\"active\":false}" };
                t.out_obj = new List<GameObject> { go };
            });
            Engine.Frame();
            go.BroadcastMessage("PlayIn");
            Engine.RunSeconds(0.25f);
            float mid = go.transform.localScale.x;
            Assert.InRange(mid, 1.2f, 1.8f);
            Assert.Empty(r.got);
            Engine.RunSeconds(0.4f);
            Assert.Equal(2f, go.transform.localScale.x, 3);
            Assert.Equal(new object[] { "MainGame" }, r.got.ToArray());

            go.BroadcastMessage("PlayOut");
            Assert.False(go.activeSelf);
            Object.DestroyImmediate(go);
        }
    }
}
