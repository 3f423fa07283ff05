/*
 * Wraps UnityEngine.Camera members as graph nodes. Getters for activeTexture and
 * actualRenderingPath read from the camera on _refTargetSocket each time their plug is pulled, and
 * AddCommandBuffer calls the camera method as a step in the flow. AllCamerasCount reads a static
 * count and takes no input at all. Nodes with a camera socket throw GlyphInvalidDataException when
 * it is inactive. Camera is a reference type, so AddCommandBuffer acts on the camera object itself
 * and needs no result plug.
 */
using System;

using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Camera)})]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.RenderTexture)})]
    [	GlyphNode("Camera/ActiveTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActiveTexture_Get")]
    public class	 GlyphCameraActiveTexture_Get : GlyphNoOp
    {
        public		Camera	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.RenderTexture), "activeTexture_GetData", true, "activeTexture")]
		public		GlyphDataPlug	activeTexturePlug;

		public	object	activeTexture_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();
            // Read at the moment the plug is pulled, so two pulls at different times can return
            // different textures.
            return	_refTarget.activeTexture;
        }

        public override	string	GetTooltip()
        {
            return	@"activeTexture

Gets the temporary RenderTexture target for this Camera.

";
        }
    }
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Camera)})]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.RenderingPath)})]
    [	GlyphNode("Camera/ActualRenderingPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ActualRenderingPath_Get")]
    public class	 GlyphCameraActualRenderingPath_Get : GlyphNoOp
    {
        public		Camera	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.RenderingPath), "actualRenderingPath_GetData", true, "actualRenderingPath")]
		public		GlyphDataPlug	actualRenderingPathPlug;

		public	object	actualRenderingPath_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();
            // Returned as a boxed RenderingPath enum value, matching the type given in the plug
            // attribute above.
            return	_refTarget.actualRenderingPath;
        }

        public override	string	GetTooltip()
        {
            return	@"actualRenderingPath

The rendering path that is currently being used (Read Only).

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Camera), typeof(UnityEngine.Rendering.CameraEvent), typeof(UnityEngine.Rendering.CommandBuffer)})]
    [	GlyphNode("Camera/AddCommandBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddCommandBuffer (evt, buffer)")]
    public class	 GlyphCameraAddCommandBuffer : GlyphOp
    {
        public		Camera	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public		UnityEngine.Rendering.CameraEvent	local_evt;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.CameraEvent), true, "evt", "local_evt")]
        public		GlyphDataSocket	evtSocket;
        public		UnityEngine.Rendering.CommandBuffer	local_buffer;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.CommandBuffer), true, "buffer", null, false, true, false)]
        public		GlyphDataSocket	bufferSocket;

        // Reads the camera first, then the event and buffer inputs, and adds the buffer before the
        // flow continues; a failed camera check stops the node before anything is added.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();
            // An inactive evt socket leaves local_evt at its previous value, the enum default if
            // it was never assigned.
            if (evtSocket.isItemActive == true)
                local_evt = evtSocket.GetData<UnityEngine.Rendering.CameraEvent>();
            // Likewise, without an active buffer socket the command buffer from an earlier run, or
            // null, is passed on.
            if (bufferSocket.isItemActive == true)
                local_buffer = bufferSocket.GetData<UnityEngine.Rendering.CommandBuffer>();
            // Acts directly on the camera object; no copy is made, unlike the struct setters.
            _refTarget.AddCommandBuffer(local_evt, local_buffer);
            return	base.Execute(addl);
        }

		public override	string	GetTooltip()
        {
            return	@"Void Camera.AddCommandBuffer(CameraEvent evt, CommandBuffer buffer)

Add a command buffer to be executed at a specified place.

evtWhen to execute the command buffer during rendering.
bufferThe buffer to execute.
";
        }
    }

    [GlyphSupportsSocket(new Type[] {typeof(System.Int32)})]
    [	GlyphNode("Camera/AllCamerasCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AllCamerasCount_Get")]
    public class	 GlyphCameraAllCamerasCount_Get : GlyphNoOp
    {
		// The only port: a single output, and no socket carrying a target.
		[GlyphDataPlug(typeof(System.Int32), "allCamerasCount_GetData", true, "allCamerasCount")]
		public		GlyphDataPlug	allCamerasCountPlug;

		public	object	allCamerasCount_GetData()
        {
            // A static read that needs no input, so this node never throws
            // GlyphInvalidDataException itself.
            return	Camera.allCamerasCount;
        }

        public override	string	GetTooltip()
        {
            return	@"allCamerasCount

The number of cameras in the current scene.

";
        }
    }
}
