/*
 * Checks camera, material, texture, frustum and shader glyph nodes against a fresh main camera and
 * the render settings skybox, using graphs built with GraphBuilder and run on Start. Setters and
 * method nodes run in the order Then gives them. Getters linked only by data give their value when
 * a later node pulls it, so each read sees the writes made earlier in the chain. Results are
 * checked through the captured log lines and the camera's own fields.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RenderingTests
    {
        /// <summary>
        /// Destroys the object of every camera that already exists, so the new one is the only
        /// camera tagged MainCamera. GlyphCameraMain_Get is then expected to return it.
        /// </summary>
        static Camera MainCamera()
        {
            foreach (var old in Object.FindObjectsOfType<Camera>())
            {
                Object.DestroyImmediate(old.gameObject);
            }
            // Camera.main finds cameras by the MainCamera tag, so this tag is needed for the
            // camera to be found at all.
            var go = new GameObject("Main Camera") { tag = "MainCamera" };
            return go.AddComponent<Camera>();
        }

        [Fact]
        public void StartGraphSetsCameraMaterialAndTexturePixelAndReadsThemBack()
        {
            var camera = MainCamera();
            var behaviour = GraphBuilder.NewBehaviour();
            var b = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int main = b.Node(typeof(GlyphCameraMain_Get));
            int fov = b.Node(typeof(GlyphCameraFieldOfView), ("local_fieldOfView", 75f));
            int fovGet = b.Node(typeof(GlyphCameraFieldOfView_Get));
            int sky = b.Node(typeof(GlyphRenderSettingsSkybox_Get));
            int setColor = b.Node(typeof(GlyphMaterialSetColor), ("local_name", "_Tint"), ("local_value", new Color(1f, 0.5f, 0f, 1f)));
            int getColor = b.Node(typeof(GlyphMaterialGetColor), ("local_name", "_Tint"));
            int tex = b.Node(typeof(GlyphTexture2DCreateExternalTexture), ("local_width", 4), ("local_height", 4));
            int setPixel = b.Node(typeof(GlyphTexture2DSetPixel), ("local_x", 1), ("local_y", 2), ("local_color", Color.green));
            int getPixel = b.Node(typeof(GlyphTexture2DGetPixel), ("local_x", 1), ("local_y", 2));
            int log1 = b.Node(typeof(GlyphDebugLog)), log2 = b.Node(typeof(GlyphDebugLog)), log3 = b.Node(typeof(GlyphDebugLog));
            // The chain writes before it reads: fov comes before the log that pulls fovGet,
            // setColor before getColor, and setPixel before getPixel. Each read therefore returns
            // the value just set.
            b.Then(b.EventNode, fov).Then(fov, setColor).Then(setColor, getColor).Then(getColor, tex).Then(tex, setPixel)
                .Then(setPixel, getPixel).Then(getPixel, log1).Then(log1, log2).Then(log2, log3);
            // Both colour nodes target the same skybox material, and both pixel nodes target the
            // one texture made by tex. What one node writes is what the other reads.
            b.Link(main, "mainPlug", fov, "_refTargetSocket").Link(main, "mainPlug", fovGet, "_refTargetSocket")
                .Link(sky, "skyboxPlug", setColor, "_refTargetSocket").Link(sky, "skyboxPlug", getColor, "_refTargetSocket")
                .Link(tex, "result", setPixel, "_refTargetSocket").Link(tex, "result", getPixel, "_refTargetSocket")
                .Link(fovGet, "fieldOfViewPlug", log1, "messageSocket").Link(getColor, "result", log2, "messageSocket")
                .Link(getPixel, "result", log3, "messageSocket");
            // The value 75f prints as "75". The colour and pixel lines are compared against the
            // engine's own ToString of the same values.
            Assert.Equal(new[] { "75", new Color(1f, 0.5f, 0f, 1f).ToString(), Color.green.ToString() }, b.Run("Start").Lines);
            Assert.Equal(75f, camera.fieldOfView);
        }

        [Fact]
        public void PixelWidthAndScreenPointsAreTheScreenTimesTheViewportRect()
        {
            // This viewport rect starts at the left edge and covers half the screen's width and
            // its full height.
            MainCamera().rect = new Rect(0f, 0f, 0.5f, 1f);
            var b = new GraphBuilder(GraphBuilder.NewBehaviour(), typeof(GlyphEventStart));
            int main = b.Node(typeof(GlyphCameraMain_Get));
            int width = b.Node(typeof(GlyphCameraPixelWidth_Get));
            int toScreen = b.Node(typeof(GlyphCameraViewportToScreenPoint), ("local_position", new Vector3(1f, 1f, 5f)));
            int log1 = b.Node(typeof(GlyphDebugLog)), log2 = b.Node(typeof(GlyphDebugLog));
            b.Then(b.EventNode, toScreen).Then(toScreen, log1).Then(log1, log2);
            b.Link(main, "mainPlug", width, "_refTargetSocket").Link(main, "mainPlug", toScreen, "_refTargetSocket")
                .Link(width, "pixelWidthPlug", log1, "messageSocket").Link(toScreen, "result", log2, "messageSocket");
            // The pixel width is Screen.width times 0.5, written as integer division to match the
            // int result. Viewport point (1, 1, 5) is the rect's top right corner, so x =
            // Screen.width / 2 and y = Screen.height, while z keeps the depth 5.
            Assert.Equal(new[] { (Screen.width / 2).ToString(), new Vector3(Screen.width / 2, Screen.height, 5f).ToString() }, b.Run("Start").Lines);
        }

        [Fact]
        public void AFrustumPlanesSetterHandsOnTheChangedPlanes()
        {
            var g = new GraphBuilder(GraphBuilder.NewBehaviour(), typeof(GlyphEventStart));
            // Decomposing the identity matrix's projection gives a FrustumPlanes value for the
            // setter to change.
            int identity = g.Node(typeof(GlyphMatrix4x4Identity_Get)), planes = g.Node(typeof(GlyphMatrix4x4DecomposeProjection_Get));
            int set = g.Node(typeof(GlyphFrustumPlanesZNear), ("local_zNear", 0.3f));
            int read = g.Node(typeof(GlyphFrustumPlanesZNear_Get)), log = g.Node(typeof(GlyphDebugLog));
            // FrustumPlanes is a value type, so the read is linked to the setter's result, which
            // carries zNear 0.3.
            g.Then(g.EventNode, set).Then(set, log).Link(identity, "identityPlug", planes, "_refTargetSocket");
            g.Link(planes, "decomposeProjectionPlug", set, "_refTargetSocket").Link(set, "result", read, "_refTargetSocket").Link(read, "zNearPlug", log, "messageSocket");

            // The expected text comes from 0.3f.ToString(), so it matches the float's own
            // formatting.
            Assert.Equal(new[] { 0.3f.ToString() }, g.Run("Start").Lines);
        }

        [Fact]
        public void UnconnectedTargetStopsTheChainAndUnconnectedValueAppliesItsStoredValue()
        {
            var camera = MainCamera();
            var behaviour = GraphBuilder.NewBehaviour();
            var b = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int main = b.Node(typeof(GlyphCameraMain_Get));
            // The rect node, targeting the camera, runs first, then the material calls. NoTarget
            // has no target link and ends the chain before after.
            int rect = b.Node(typeof(GlyphCameraRect), ("local_rect", new Rect(0f, 0f, 0.5f, 1f)));
            int sky = b.Node(typeof(GlyphRenderSettingsSkybox_Get));
            int setFloat = b.Node(typeof(GlyphMaterialSetFloat), ("local_name", "_Exposure"), ("local_value", 1.5f));
            int id = b.Node(typeof(GlyphShaderPropertyToID), ("local_name", "_Exposure"));
            int getFloat = b.Node(typeof(GlyphMaterialGetFloat_1));
            int log = b.Node(typeof(GlyphDebugLog));
            int noTarget = b.Node(typeof(GlyphCameraFieldOfView), ("local_fieldOfView", 10f));
            int after = b.Node(typeof(GlyphDebugLog));
            b.Then(b.EventNode, rect).Then(rect, setFloat).Then(setFloat, id).Then(id, getFloat).Then(getFloat, log)
                .Then(log, noTarget).Then(noTarget, after);
            // The id node's result goes into getFloat's nameIDSocket, so the float is read by id
            // even though setFloat wrote it by name.
            b.Link(main, "mainPlug", rect, "_refTargetSocket").Link(sky, "skyboxPlug", setFloat, "_refTargetSocket")
                .Link(sky, "skyboxPlug", getFloat, "_refTargetSocket").Link(id, "result", getFloat, "nameIDSocket")
                .Link(getFloat, "result", log, "messageSocket");
            var capture = b.Run("Start");
            // the id from Shader.PropertyToID reads what was set by name; the chain ends at the node without a camera
            Assert.Equal(new[] { "1.5" }, capture.Lines);
            Assert.Contains(capture.Errors, e => e.Contains("_refTargetSocket"));
            // The rect write reached the camera before the chain stopped.
            Assert.Equal(new Rect(0f, 0f, 0.5f, 1f), camera.rect);
            // The camera still has the engine's default field of view of 60, so noTarget's stored
            // 10 was never applied.
            Assert.Equal(60f, camera.fieldOfView);
            // Only the node without a target is flagged, which matches the error that names
            // _refTargetSocket.
            Assert.True(b.Get<GlyphCameraFieldOfView>(noTarget).hasError);
        }
    }
}
