/*
 * Tests Unity UI graph nodes by building graphs on a fresh behaviour, running them through named
 * event sequences, and checking the logged lines, reported errors and the state of the controls
 * and rects afterwards. Controls reach the nodes only as behaviour variables: Control registers a
 * component as a variable, and Target links that variable into a node's target socket. Then-chains
 * set the order the tests expect nodes to run in, and Link feeds a plug into a socket. Several
 * graphs can share one behaviour, so event graphs on the same controls react to what a Start graph
 * does.
 */
using System.Linq;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>UI nodes: components set and read by nodes, their events, the button and toggle event graphs, and rect geometry.</summary>
    public class UITests
    {
        [Fact]
        public void StartGraphSetsAndReadsTheControlsThenTheClickRunsTheButtonGraph()
        {
            var b = GraphBuilder.NewBehaviour();
            var text = Control<Text>(b, "label");
            var slider = Control<Slider>(b, "volume");
            var toggle = Control<Toggle>(b, "mute");
            Control<Button>(b, "play");
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            // Target returns the node index it was given, so a node can be created, targeted and
            // stored in one expression.
            int setText = Target(g, b, g.Node(typeof(GlyphTextText), ("local_text", "Hi")), "label");
            int setValue = Target(g, b, g.Node(typeof(GlyphSliderValue), ("local_value", 0.25f)), "volume");
            int setOn = Target(g, b, g.Node(typeof(GlyphToggleIsOn), ("local_isOn", true)), "mute");
            // The three placeholders are filled from getter nodes through arg0 to arg2, so the
            // expected line "Hi 0.25 True" also checks what the setters wrote; the bool prints as
            // True.
            int format = g.Node(typeof(GlyphStringFormat_2), ("local_format", "{0} {1} {2}"));
            int log = g.Node(typeof(GlyphDebugLog));
            int submit = Target(g, b, g.Node(typeof(GlyphButtonOnSubmit)), "play");
            g.Then(g.EventNode, setText).Then(setText, setValue).Then(setValue, setOn).Then(setOn, format).Then(format, log).Then(log, submit)
                .Link(Target(g, b, g.Node(typeof(GlyphTextText_Get)), "label"), "textPlug", format, "arg0Socket")
                .Link(Target(g, b, g.Node(typeof(GlyphSliderValue_Get)), "volume"), "valuePlug", format, "arg1Socket")
                .Link(Target(g, b, g.Node(typeof(GlyphToggleIsOn_Get)), "mute"), "isOnPlug", format, "arg2Socket")
                .Link(format, "result", log, "messageSocket");
            // This is a second graph on the same behaviour. Nothing in the Start graph links to
            // it; the expected "clicked" line shows that submitting "play" raises the click event
            // this graph listens to.
            var click = new GraphBuilder(b, typeof(GlyphEventButtonOnClick));
            click.Link(click.Variable(b.GetVariableByName("play")), "variablePlug", click.EventNode, "buttonSocket")
                .Then(click.EventNode, click.Say("clicked"));

            // Run takes event names in order, here Start and then two Update steps, and captures
            // what was logged.
            var capture = g.Run("Start", "Update", "Update");
            Assert.Equal(new[] { "Hi 0.25 True", "clicked" }, capture.Lines);
            Assert.Equal(("Hi", 0.25f, true), (text.text, slider.value, toggle.isOn));
        }

        [Fact]
        public void MissingTargetStopsTheChainAndAnUnconnectedValueWritesTheStoredOneEachRun()
        {
            var b = GraphBuilder.NewBehaviour();
            var slider = Control<Slider>(b, "volume");
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            // The slider setter comes before the failing node, so its write should survive the
            // failure.
            int setValue = Target(g, b, g.Node(typeof(GlyphSliderValue), ("local_value", 0.25f)), "volume");
            // This node has no target link, so it has nothing to set its text on.
            int orphan = g.Node(typeof(GlyphTextText), ("local_text", "lost"));
            g.Then(g.EventNode, setValue).Then(setValue, orphan).Then(orphan, g.Say("after"));

            var capture = g.Run("Start");
            // "after" is never logged, so the failing node stops the rest of the chain.
            Assert.Empty(capture.Lines);
            Assert.Contains("has invalid data", capture.Errors.Single());
            Assert.True(g.Get<GlyphTextText>(orphan).hasError);
            Assert.Equal(0.25f, slider.value);

            // The value socket is unconnected, so the next run writes the stored 0.25 again
            // instead of keeping 0.9.
            slider.value = 0.9f;
            g.Run("Start");
            Assert.Equal(0.25f, slider.value);
        }

        [Fact]
        public void OnValueChangedGraphsRunOnlyWhenAValueReallyChanges()
        {
            var b = GraphBuilder.NewBehaviour();
            var slider = Control<Slider>(b, "volume");
            var toggle = Control<Toggle>(b, "mute");
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            // A Unity slider defaults to a range of 0 to 1, so 5 is clamped and the change event
            // reports 1.
            int setValue = Target(g, b, g.Node(typeof(GlyphSliderValue), ("local_value", 5f)), "volume");
            int setOn = Target(g, b, g.Node(typeof(GlyphToggleIsOn), ("local_isOn", true)), "mute");
            g.Then(g.EventNode, setValue).Then(setValue, setOn);
            var slid = new GraphBuilder(b, typeof(GlyphEventSliderOnValueChanged));
            int log = slid.Node(typeof(GlyphDebugLog));
            // The event's outData feeds the log message, so the logged line is the slider's new
            // value.
            slid.Link(slid.Variable(b.GetVariableByName("volume")), "variablePlug", slid.EventNode, "sliderSocket")
                .Then(slid.EventNode, log).Link(slid.EventNode, "outData", log, "messageSocket");
            var toggled = new GraphBuilder(b, typeof(GlyphEventToggleOnValueChanged));
            // The toggle event's socket is named "sliderSocket", and the test links it under that
            // name.
            toggled.Link(toggled.Variable(b.GetVariableByName("mute")), "variablePlug", toggled.EventNode, "sliderSocket")
                .Then(toggled.EventNode, toggled.Say("toggled"));
            int heard = 0;
            // The listener counts the toggle's own change events, separately from the graphs.
            UnityEngine.Events.UnityAction<bool> listener = on => heard++;
            toggle.onValueChanged.AddListener(listener);

            // the slider clamps 5 to its maximum, 1; the second run changes neither control
            Assert.Equal(new[] { "1", "toggled" }, g.Run("Start", "Update").Lines);
            // The values are unchanged on the second run, so no change event fires.
            Assert.Empty(g.Run("Start", "Update").Lines);
            // The listener is removed before the direct change, so heard stays at 1 from the first
            // run. The graph still logs "toggled" for a change no node made.
            toggle.onValueChanged.RemoveListener(listener);
            toggle.isOn = false;
            Assert.Equal(new[] { "toggled" }, g.Run("Update").Lines);
            Assert.Equal(1, heard);
        }

        [Fact]
        public void FlipNodesSwapTheAxesThenMirrorOneWithinTheParent()
        {
            var b = GraphBuilder.NewBehaviour();
            var rect = new GameObject("grid").AddComponent<RectTransform>();
            (rect.pivot, rect.sizeDelta, rect.anchorMin, rect.anchorMax, rect.anchoredPosition) = (new Vector2(0.25f, 0.5f), new Vector2(300, 100), new Vector2(0, 0.25f), new Vector2(0.5f, 0.75f), new Vector2(30, -40));
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int axes = g.Node(typeof(GlyphRectTransformUtilityFlipLayoutAxes)), onY = g.Node(typeof(GlyphRectTransformUtilityFlipLayoutOnAxis), ("local_axis", 1)), r = g.Variable("grid", rect);
            g.Then(g.EventNode, axes).Then(axes, onY).Link(r, "variablePlug", axes, "rectSocket").Link(r, "variablePlug", onY, "rectSocket").Run("Start");

            // Swapping axes gives pivot (0.5, 0.25), size (100, 300), anchorMin (0.25, 0),
            // anchorMax (0.75, 0.5) and position (-40, 30). Mirroring on y (axis 1) then takes
            // pivot y to 1 - 0.25, makes min y equal 1 - 0.5 and max y equal 1 - 0, and negates
            // position y.
            Assert.Equal(new[] { new Vector2(0.5f, 0.75f), new Vector2(100, 300), new Vector2(0.25f, 0.5f), new Vector2(0.75f, 1), new Vector2(-40, -30) },
                new[] { rect.pivot, rect.sizeDelta, rect.anchorMin, rect.anchorMax, rect.anchoredPosition });
        }

        [Fact]
        public void ACharacterInfoSetterHandsOnTheChangedCharacter()
        {
            var g = new GraphBuilder(GraphBuilder.NewBehaviour(), typeof(GlyphEventStart));
            // The font is new and empty; the test only needs a CharacterInfo value to come out of
            // the info plug.
            int font = g.Variable("font", new Font()), info = g.Node(typeof(GlyphFontGetCharacterInfo), ("local_ch", 'A'));
            int set = g.Node(typeof(GlyphCharacterInfoSize), ("local_size", 12));
            int read = g.Node(typeof(GlyphCharacterInfoSize_Get)), log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, info).Then(info, set).Then(set, log).Link(font, "variablePlug", info, "_refTargetSocket");
            // CharacterInfo is a struct, so the size is read from the setter's result output
            // rather than from info. The read node is not in the Then chain and only feeds the log
            // message.
            g.Link(info, "infoPlug", set, "_refTargetSocket").Link(set, "result", read, "_refTargetSocket").Link(read, "sizePlug", log, "messageSocket");

            Assert.Equal(new[] { "12" }, g.Run("Start").Lines);
        }

        [Fact]
        public void WithNoCameraAScreenPointMeetsTheRectsPlaneStraightOn()
        {
            var b = GraphBuilder.NewBehaviour();
            var panel = new GameObject("panel").AddComponent<RectTransform>();
            (panel.pivot, panel.sizeDelta, panel.anchoredPosition) = (new Vector2(0.25f, 1), new Vector2(200, 50), new Vector2(30, -40));
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            // No camera is linked. The point (130, -65) minus the pivot gives the expected local
            // point (100, -25), which also lies inside the rect.
            int toLocal = g.Node(typeof(GlyphRectTransformUtilityScreenPointToLocalPointInRectangle), ("local_screenPoint", new Vector2(130, -65)));
            int inside = g.Node(typeof(GlyphRectTransformUtilityRectangleContainsScreenPoint), ("local_screenPoint", new Vector2(130, -65)));
            int p = g.Variable("panel", panel);
            g.Then(g.EventNode, toLocal).Then(toLocal, inside).Link(p, "variablePlug", toLocal, "rectSocket").Link(p, "variablePlug", inside, "rectSocket").Run("Start");

            var hit = g.Get<GlyphRectTransformUtilityScreenPointToLocalPointInRectangle>(toLocal);
            Assert.Equal((true, new Vector2(100, -25), true), (hit.retValue, hit.localPointValue, g.Get<GlyphRectTransformUtilityRectangleContainsScreenPoint>(inside).retValue));
        }

        [Fact]
        public void NewAnchorsAndAParentResizeKeepTheAnchoredPositionAndMoveTheRect()
        {
            var b = GraphBuilder.NewBehaviour();
            var root = new GameObject("root").AddComponent<RectTransform>();
            var panel = new GameObject("panel").AddComponent<RectTransform>();
            panel.SetParent(root, false);
            (root.sizeDelta, panel.anchoredPosition) = (new Vector2(800, 600), new Vector2(30, -40));
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            // Vector2.up is (0, 1), so both anchors move to the parent's top-left corner.
            int min = g.Node(typeof(GlyphRectTransformAnchorMin), ("local_anchorMin", Vector2.up)), max = g.Node(typeof(GlyphRectTransformAnchorMax), ("local_anchorMax", Vector2.up));
            // The size node targets the root, not the panel, shrinking the parent from 800 by 600
            // to 400 by 300.
            int size = g.Node(typeof(GlyphRectTransformSizeDelta), ("local_sizeDelta", new Vector2(400, 300))), p = g.Variable("panel", panel);
            g.Then(g.EventNode, min).Then(min, max).Then(max, size).Link(p, "variablePlug", min, "_refTargetSocket").Link(p, "variablePlug", max, "_refTargetSocket")
                .Link(g.Variable("root", root), "variablePlug", size, "_refTargetSocket").Run("Start");

            // the top left corner of a 400 by 300 parent around its centre, then the anchored position
            Assert.Equal((new Vector2(30, -40), new Vector3(-170, 110, 0)), (panel.anchoredPosition, panel.localPosition));
        }

        [Fact]
        public void SceneDataGivesADropdownItsOptionsSoANodeCanChooseTheThird()
        {
            var path = System.IO.Path.GetTempFileName();
            // The scene data gives one object a Dropdown with the option texts Red, Green and
            // Blue.
            System.IO.File.WriteAllText(path, "{\"gameObjects\": [{\"name\": \"Colour\", \"components\": [{\"type\": \"UnityEngine.UI.Dropdown\", \"data\": " +
                "{\"m_Options\": {\"m_Options\": [{\"m_Text\": \"Red\"}, {\"m_Text\": \"Green\"}, {\"m_Text\": \"Blue\"}]}}}]}]}");
            // The file is read during LoadScene, so it can be deleted straight afterwards; index 0
            // is the only object.
            var dropdown = Example.Player.LoadScene(path)[0].GetComponent<Dropdown>();
            System.IO.File.Delete(path);
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            // The value 2 is zero-based and picks the third option. The read node is not in the
            // Then chain and only feeds the log.
            int choose = g.Node(typeof(GlyphDropdownValue), ("local_value", 2)), read = g.Node(typeof(GlyphDropdownValue_Get)), log = g.Node(typeof(GlyphDebugLog)), d = g.Variable("colour", dropdown);
            g.Then(g.EventNode, choose).Then(choose, log).Link(d, "variablePlug", choose, "_refTargetSocket").Link(d, "variablePlug", read, "_refTargetSocket").Link(read, "valuePlug", log, "messageSocket");

            Assert.Equal(new[] { "2" }, g.Run("Start").Lines);
            Assert.Equal("Blue", dropdown.options[dropdown.value].text);
        }

        // ---- helpers: the controls are reached through behaviour variables, as the editor links them ----

        static T Control<T>(GlyphBehaviour b, string variable) where T : MonoBehaviour
        {
            // The GameObject is named after the variable, which keeps the name and the variable
            // together.
            var control = new GameObject(variable).AddComponent<T>();
            b.AddVariable(variable, typeof(T), false, Color.white);
            // The variable holds exactly this one control, which the linked nodes then act on.
            b.GetVariableByName(variable).Values = new MonoBehaviour[] { control };
            return control;
        }

        /// <summary>Links the variable's container to the node's target socket; returns the node.</summary>
        static int Target(GraphBuilder g, GlyphBehaviour b, int node, string variable)
        {
            // The variable node's plug is linked into the node's _refTargetSocket, the socket the
            // setter and getter nodes use for their target.
            g.Link(g.Variable(b.GetVariableByName(variable)), "variablePlug", node, "_refTargetSocket");
            return node;
        }
    }
}
