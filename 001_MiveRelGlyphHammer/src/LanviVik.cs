using System;






using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
	#region Op 'Graphics.DrawTexture'/'DrawTexture (screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color, mat)'/System.Void UnityEngine.Graphics::DrawTexture(UnityEngine.Rect,UnityEngine.Texture,UnityEngine.Rect,System.Int32,System.Int32,System.Int32,System.Int32,UnityEngine.Color,UnityEngine.Material)
	/// <summary>
	/// Void Graphics.DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, Int leftBorder, Int rightBorder, Int topBorder, Int bottomBorder, Color color, Material mat)
	///
	/// Draw a texture in screen coordinates.
	///
	/// screenRectRectangle on the screen to use for the texture. In pixel coordinates with (0,0) in the upper-left corner.
	/// textureTexture to draw.
	/// sourceRectRegion of the texture to use. In normalized coordinates with (0,0) in the bottom-left corner.
	/// leftBorderNumber of pixels from the left that are not affected by scale.
	/// rightBorderNumber of pixels from the right that are not affected by scale.
	/// topBorderNumber of pixels from the top that are not affected by scale.
	/// bottomBorderNumber of pixels from the bottom that are not affected by scale.
	/// colorColor that modulates the output. The neutral value is (0.5, 0.5, 0.5, 0.5). Set as vertex color for the shader.
	/// matCustom Material that can be used to draw the texture. If null is passed, a default material with the Internal-GUITexture.shader is used.
	/// passIf -1 (default), draws all passes in the material. Otherwise, draws given pass only.
	/// </summary>
	[GlyphSupportsPlug(typeof(Rect), typeof(Texture), typeof(Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(Color), typeof(Material))]
	[GlyphNode("Graphics/DrawTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawTexture (screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color, mat)")]
	public class GlyphGraphicsDrawTexture_9 : GlyphOp
	{
		/// <summary>
		/// Each local_ field holds the value passed to the engine call. If its socket is inactive
		/// on a run, the field keeps its serialized value or whatever the last active run wrote.
		/// Values persist across executions; nothing resets them.
		/// </summary>
		public Rect local_screenRect;
		/// <summary>
		/// Value-type inputs name their backing local_ field as the fourth attribute argument.
		/// Reference inputs such as this Rect pass null there. Keep that pattern when adding
		/// sockets.
		/// </summary>
		[GlyphDataSocket(typeof(Rect), true, "screenRect", null, false, true, false)]
		public GlyphDataSocket screenRectSocket;

		/// <summary>
		/// Stays null until a connected socket supplies a texture, or until the field is assigned
		/// from outside this class.
		/// </summary>
		public Texture local_texture;
		[GlyphDataSocket(typeof(Texture), true, "texture", null, false, true, false)]
		public GlyphDataSocket textureSocket;

		public Rect local_sourceRect;
		[GlyphDataSocket(typeof(Rect), true, "sourceRect", null, false, true, false)]
		public GlyphDataSocket sourceRectSocket;

		public int local_leftBorder;
		[GlyphDataSocket(typeof(int), true, "leftBorder", "local_leftBorder", false, true, false)]
		public GlyphDataSocket leftBorderSocket;

		public int local_rightBorder;
		[GlyphDataSocket(typeof(int), true, "rightBorder", "local_rightBorder", false, true, false)]
		public GlyphDataSocket rightBorderSocket;

		public int local_topBorder;
		[GlyphDataSocket(typeof(int), true, "topBorder", "local_topBorder", false, true, false)]
		public GlyphDataSocket topBorderSocket;

		public int local_bottomBorder;
		[GlyphDataSocket(typeof(int), true, "bottomBorder", "local_bottomBorder", false, true, false)]
		public GlyphDataSocket bottomBorderSocket;

		/// <summary>
		/// If never set, this is default(Color), all four channels zero. The neutral modulation
		/// value given in the tooltip is 0.5 per channel, so an unset color is not neutral.
		/// </summary>
		public Color local_color;
		[GlyphDataSocket(typeof(Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;

		/// <summary>
		/// Null is passed straight through to the engine; this node adds no fallback of its own.
		/// </summary>
		public Material local_mat;
		[GlyphDataSocket(typeof(Material), true, "mat", null, false, true, false)]
		public GlyphDataSocket matSocket;

		/// <summary>
		/// Reads every active socket first, then makes exactly one engine call, then hands control
		/// to the base op. Downstream nodes reached through the returned plugs therefore see the
		/// call already made. The addl argument is not used here; it is only forwarded.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Each input is pulled only when its socket is active. An inactive socket leaves the
			// previous value in place rather than clearing it.
			if (screenRectSocket.isItemActive)
			{
				local_screenRect = screenRectSocket.GetData<Rect>();
			}
			if (textureSocket.isItemActive)
			{
				local_texture = textureSocket.GetData<Texture>();
			}
			if (sourceRectSocket.isItemActive)
			{
				local_sourceRect = sourceRectSocket.GetData<Rect>();
			}
			if (leftBorderSocket.isItemActive)
			{
				local_leftBorder = leftBorderSocket.GetData<int>();
			}
			if (rightBorderSocket.isItemActive)
			{
				local_rightBorder = rightBorderSocket.GetData<int>();
			}
			if (topBorderSocket.isItemActive)
			{
				local_topBorder = topBorderSocket.GetData<int>();
			}
			if (bottomBorderSocket.isItemActive)
			{
				local_bottomBorder = bottomBorderSocket.GetData<int>();
			}
			if (colorSocket.isItemActive)
			{
				local_color = colorSocket.GetData<Color>();
			}
			if (matSocket.isItemActive)
			{
				local_mat = matSocket.GetData<Material>();
			}

			// The argument order must match the DrawTexture overload in the region header:
			// screenRect, texture, sourceRect, the four borders in left, right, top, bottom order,
			// then color and mat. The four borders are all int, so swapping two of them still
			// compiles and fails silently.
			Graphics.DrawTexture(local_screenRect, local_texture, local_sourceRect, local_leftBorder, local_rightBorder, local_topBorder, local_bottomBorder, local_color, local_mat);

			// Runs after the draw call, so an exception thrown by the engine call skips the base
			// step.
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns a fixed string that mirrors the class summary. Edit both together so the editor
		/// tooltip and the code docs agree.
		/// </summary>
		public override string GetTooltip()
		{
			// A verbatim string, so the line breaks in the source become the tooltip's line
			// breaks. It also lists a pass parameter that this node has no socket for.
			return
@"Void Graphics.DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, Int leftBorder, Int rightBorder, Int topBorder, Int bottomBorder, Color color, Material mat)

Draw a texture in screen coordinates.

screenRectRectangle on the screen to use for the texture. In pixel coordinates with (0,0) in the upper-left corner.
textureTexture to draw.
sourceRectRegion of the texture to use. In normalized coordinates with (0,0) in the bottom-left corner.
leftBorderNumber of pixels from the left that are not affected by scale.
rightBorderNumber of pixels from the right that are not affected by scale.
topBorderNumber of pixels from the top that are not affected by scale.
bottomBorderNumber of pixels from the bottom that are not affected by scale.
colorColor that modulates the output. The neutral value is (0.5, 0.5, 0.5, 0.5). Set as vertex color for the shader.
matCustom Material that can be used to draw the texture. If null is passed, a default material with the Internal-GUITexture.shader is used.
passIf -1 (default), draws all passes in the material. Otherwise, draws given pass only.
";
		}

		} // class GlyphGraphicsDrawTexture_9
	#endregion

	#region Op 'Graphics.ExecuteCommandBuffer'/'ExecuteCommandBuffer (buffer)'/System.Void UnityEngine.Graphics::ExecuteCommandBuffer(UnityEngine.Rendering.CommandBuffer)
	/// <summary>
	/// Void Graphics.ExecuteCommandBuffer(CommandBuffer buffer)
	///
	/// Execute a command buffer.
	///
	/// bufferThe buffer to execute.
	/// </summary>
	[GlyphSupportsPlug(typeof(CommandBuffer))]
	[GlyphNode("Graphics/ExecuteCommandBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ExecuteCommandBuffer (buffer)")]
	public class GlyphGraphicsExecuteCommandBuffer : GlyphOp
	{
		/// <summary>
		/// Null unless supplied; passed to the engine unchanged.
		/// </summary>
		public CommandBuffer local_buffer;
		[GlyphDataSocket(typeof(CommandBuffer), true, "buffer", null, false, true, false)]
		public GlyphDataSocket bufferSocket;

		/// <summary>
		/// One buffer read, then one synchronous execution of it, then the base op.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive socket reuses the last buffer stored in the field, so the same buffer
			// can run again on the next execution.
			if (bufferSocket.isItemActive)
			{
				local_buffer = bufferSocket.GetData<CommandBuffer>();
			}

			Graphics.ExecuteCommandBuffer(local_buffer);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
@"Void Graphics.ExecuteCommandBuffer(CommandBuffer buffer)

Execute a command buffer.

bufferThe buffer to execute.
";
		}
		} // class GlyphGraphicsExecuteCommandBuffer
	#endregion

	#region Op 'Graphics.ExecuteCommandBufferAsync'/'ExecuteCommandBufferAsync (buffer, queueType)'/System.Void UnityEngine.Graphics::ExecuteCommandBufferAsync(UnityEngine.Rendering.CommandBuffer,UnityEngine.Rendering.ComputeQueueType)
	/// <summary>
	/// Void Graphics.ExecuteCommandBufferAsync(CommandBuffer buffer, ComputeQueueType queueType)
	///
	/// Executes a command buffer on an async compute queue with the queue selected based on the ComputeQueueType parameter passed.
	///
	/// It is required that all of the commands within the command buffer be of a type suitable for execution on the async compute queues. If the buffer contains any commands that are not appropriate then an error will be logged and displayed in the editor window.  Specifically the following commands are permitted in a CommandBuffer intended for async execution:
	///
	/// CommandBuffer.BeginSample
	///
	/// CommandBuffer.CopyCounterValue
	///
	/// CommandBuffer.CopyTexture
	///
	/// CommandBuffer.CreateGPUFence
	///
	/// CommandBuffer.DispatchCompute
	///
	/// CommandBuffer.EndSample
	///
	/// CommandBuffer.IssuePluginEvent
	///
	/// CommandBuffer.SetComputeBufferParam
	///
	/// CommandBuffer.SetComputeFloatParam
	///
	/// CommandBuffer.SetComputeFloatParams
	///
	/// CommandBuffer.SetComputeTextureParam
	///
	/// CommandBuffer.SetComputeVectorParam
	///
	/// CommandBuffer.WaitOnGPUFence
	///
	/// All of the commands within the buffer are guaranteed to be executed on the same queue. If the target platform does not support async compute queues then the work is dispatched on the graphics queue.
	///
	/// bufferThe CommandBuffer to be executed.
	/// queueTypeDescribes the desired async compute queue the suuplied CommandBuffer should be executed on.
	/// </summary>
	[GlyphSupportsPlug(typeof(CommandBuffer), typeof(ComputeQueueType))]
	[GlyphNode("Graphics/ExecuteCommandBufferAsync", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ExecuteCommandBufferAsync (buffer, queueType)")]
	public class GlyphGraphicsExecuteCommandBufferAsync : GlyphOp
	{
		/// <summary>
		/// Same persistence rule as the other nodes; an unset buffer stays null.
		/// </summary>
		public CommandBuffer local_buffer;
		[GlyphDataSocket(typeof(CommandBuffer), true, "buffer", null, false, true, false)]
		public GlyphDataSocket bufferSocket;

		/// <summary>
		/// If neither the socket nor serialized data set it, this holds the enum's zero value.
		/// </summary>
		public ComputeQueueType local_queueType;
		[GlyphDataSocket(typeof(ComputeQueueType), true, "queueType", "local_queueType", false, true, false)]
		public GlyphDataSocket queueTypeSocket;

		/// <summary>
		/// The buffer's command contents are not checked here. Per the tooltip, commands unsuitable
		/// for an async queue are reported by the engine, not by this node.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (bufferSocket.isItemActive)
			{
				local_buffer = bufferSocket.GetData<CommandBuffer>();
			}
			if (queueTypeSocket.isItemActive)
			{
				local_queueType = queueTypeSocket.GetData<ComputeQueueType>();
			}

			// Both arguments are read before this call, so the queue type always matches the
			// buffer chosen in the same run.
			Graphics.ExecuteCommandBufferAsync(local_buffer, local_queueType);

			return base.Execute(addl);
		}

		/// <summary>
		/// Returns a fixed string that mirrors the class summary.
		/// </summary>
		public override string GetTooltip()
		{
			// A regular escaped string, not a verbatim one. It mixes \r\n and \n separators, so
			// keep the escapes as they are when editing.
			return
"Void Graphics.ExecuteCommandBufferAsync(CommandBuffer buffer, ComputeQueueType queueType)\r\n\r\nExecutes a command buffer on an async compute queue with the queue selected based on the ComputeQueueType parameter passed.\n\nIt is required that all of the commands within the command buffer be of a type suitable for execution on the async compute queues. If the buffer contains any commands that are not appropriate then an error will be logged and displayed in the editor window.  Specifically the following commands are permitted in a CommandBuffer intended for async execution:\n\nCommandBuffer.BeginSample\n\nCommandBuffer.CopyCounterValue\n\nCommandBuffer.CopyTexture\n\nCommandBuffer.CreateGPUFence\n\nCommandBuffer.DispatchCompute\n\nCommandBuffer.EndSample\n\nCommandBuffer.IssuePluginEvent\n\nCommandBuffer.SetComputeBufferParam\n\nCommandBuffer.SetComputeFloatParam\n\nCommandBuffer.SetComputeFloatParams\n\nCommandBuffer.SetComputeTextureParam\n\nCommandBuffer.SetComputeVectorParam\n\nCommandBuffer.WaitOnGPUFence\n\nAll of the commands within the buffer are guaranteed to be executed on the same queue. If the target platform does not support async compute queues then the work is dispatched on the graphics queue.\r\n\r\nbufferThe CommandBuffer to be executed.\r\nqueueTypeDescribes the desired async compute queue the suuplied CommandBuffer should be executed on.\r\n";
		}

		} // class GlyphGraphicsExecuteCommandBufferAsync
	#endregion

	#region Op 'Graphics.SetRandomWriteTarget'/'SetRandomWriteTarget (index, uav)'/System.Void UnityEngine.Graphics::SetRandomWriteTarget(System.Int32,UnityEngine.RenderTexture)
	/// <summary>
	/// Void Graphics.SetRandomWriteTarget(Int index, RenderTexture uav)
	///
	/// Set random write target for level pixel shaders.
	///
	/// indexIndex of the random write target in the shader.
	/// uavRenderTexture to set as write target.
	/// preserveCounterValueWhether to leave the append/consume counter value unchanged.
	/// </summary>
	[GlyphSupportsPlug(typeof(int), typeof(RenderTexture))]
	[GlyphNode("Graphics/SetRandomWriteTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRandomWriteTarget (index, uav)")]
	public class GlyphGraphicsSetRandomWriteTarget : GlyphOp
	{
		/// <summary>
		/// This field is serialized through the socket attribute, and the same index is reused on
		/// later runs if the socket goes inactive.
		/// </summary>
		public int local_index;
		[GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;

		/// <summary>
		/// This overload binds a RenderTexture. The ComputeBuffer variant is a separate class that
		/// shares the same node menu path.
		/// </summary>
		public RenderTexture local_uav;
		[GlyphDataSocket(typeof(RenderTexture), true, "uav", null, false, true, false)]
		public GlyphDataSocket uavSocket;

		/// <summary>
		/// Reads index, then the target, then binds it. No validation is done on the index range.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (indexSocket.isItemActive)
			{
				local_index = indexSocket.GetData<int>();
			}
			if (uavSocket.isItemActive)
			{
				local_uav = uavSocket.GetData<RenderTexture>();
			}

			// Only the RenderTexture overload is chosen here, because local_uav is statically
			// typed RenderTexture.
			Graphics.SetRandomWriteTarget(local_index, local_uav);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			// The tooltip also describes preserveCounterValue, which this overload does not take.
			return
@"Void Graphics.SetRandomWriteTarget(Int index, RenderTexture uav)

Set random write target for level pixel shaders.

indexIndex of the random write target in the shader.
uavRenderTexture to set as write target.
preserveCounterValueWhether to leave the append/consume counter value unchanged.
";
		}

		} // class GlyphGraphicsSetRandomWriteTarget
	#endregion

	#region Op 'Graphics.SetRandomWriteTarget'/'SetRandomWriteTarget (index, uav, preserveCounterValue)'/System.Void UnityEngine.Graphics::SetRandomWriteTarget(System.Int32,UnityEngine.ComputeBuffer,System.Boolean)
	/// <summary>
	/// Void Graphics.SetRandomWriteTarget(Int index, ComputeBuffer uav, Bool preserveCounterValue)
	///
	/// Set random write target for level pixel shaders.
	///
	/// indexIndex of the random write target in the shader.
	/// uavRenderTexture to set as write target.
	/// preserveCounterValueWhether to leave the append/consume counter value unchanged.
	/// </summary>
	[GlyphSupportsPlug(typeof(int), typeof(ComputeBuffer), typeof(bool))]
	[GlyphNode("Graphics/SetRandomWriteTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRandomWriteTarget (index, uav, preserveCounterValue)")]
	public class GlyphGraphicsSetRandomWriteTarget_2 : GlyphOp
	{
		/// <summary>
		/// Same node path as the RenderTexture variant. The classes are told apart by the
		/// functionSignature in the GlyphNode attribute.
		/// </summary>
		public int local_index;
		[GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;

		public ComputeBuffer local_uav;
		[GlyphDataSocket(typeof(ComputeBuffer), true, "uav", null, false, true, false)]
		public GlyphDataSocket uavSocket;

		/// <summary>
		/// Defaults to false when never set, so the counter is not preserved unless the flag is
		/// supplied.
		/// </summary>
		public bool local_preserveCounterValue;
		[GlyphDataSocket(typeof(bool), true, "preserveCounterValue", "local_preserveCounterValue", false, true, false)]
		public GlyphDataSocket preserveCounterValueSocket;

		/// <summary>
		/// Reads all three inputs before binding, so index, buffer and flag always come from the
		/// same run.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (indexSocket.isItemActive)
			{
				local_index = indexSocket.GetData<int>();
			}
			if (uavSocket.isItemActive)
			{
				local_uav = uavSocket.GetData<ComputeBuffer>();
			}
			if (preserveCounterValueSocket.isItemActive)
			{
				local_preserveCounterValue = preserveCounterValueSocket.GetData<bool>();
			}

			// Picks the ComputeBuffer overload because local_uav is typed ComputeBuffer. A null
			// buffer still resolves to this overload at compile time.
			Graphics.SetRandomWriteTarget(local_index, local_uav, local_preserveCounterValue);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
@"Void Graphics.SetRandomWriteTarget(Int index, ComputeBuffer uav, Bool preserveCounterValue)

Set random write target for level pixel shaders.

indexIndex of the random write target in the shader.
uavRenderTexture to set as write target.
preserveCounterValueWhether to leave the append/consume counter value unchanged.
";
		}

		} // class GlyphGraphicsSetRandomWriteTarget_2
	#endregion

	#region Op 'Graphics.SetRenderTarget'/'SetRenderTarget (rt)'/System.Void UnityEngine.Graphics::SetRenderTarget(UnityEngine.RenderTexture)
	/// <summary>
	/// Void Graphics.SetRenderTarget(RenderTexture rt)
	///
	/// Sets current render target.
	///
	/// rtRenderTexture to set as active render target.
	/// mipLevelMipmap level to render into (use 0 if not mipmapped).
	/// faceCubemap face to render into (use Unknown if not a cubemap).
	/// depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
	/// colorBufferColor buffer to render into.
	/// depthBufferDepth buffer to render into.
	/// colorBuffers
	/// Color buffers to render into (for multiple render target effects).
	/// setupFull render target setup information.
	/// </summary>
	[GlyphSupportsPlug(typeof(RenderTexture))]
	[GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderTarget (rt)")]
	public class GlyphGraphicsSetRenderTarget : GlyphOp
	{
		/// <summary>
		/// All SetRenderTarget classes share one menu path. Each one wraps a single overload,
		/// identified by its functionSignature.
		/// </summary>
		public RenderTexture local_rt;
		[GlyphDataSocket(typeof(RenderTexture), true, "rt", null, false, true, false)]
		public GlyphDataSocket rtSocket;

		/// <summary>
		/// One read, one call. An unset rt is passed as null.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (rtSocket.isItemActive)
			{
				local_rt = rtSocket.GetData<RenderTexture>();
			}

			// Binds only the texture. Mip level, face and slice use the engine's defaults for this
			// overload.
			Graphics.SetRenderTarget(local_rt);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			// Every SetRenderTarget class returns the same parameter list, including parameters
			// that the wrapped overload does not take.
			return
"Void Graphics.SetRenderTarget(RenderTexture rt)\r\n\r\nSets current render target.\r\n\r\nrtRenderTexture to set as active render target.\r\nmipLevelMipmap level to render into (use 0 if not mipmapped).\r\nfaceCubemap face to render into (use Unknown if not a cubemap).\r\ndepthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).\r\ncolorBufferColor buffer to render into.\r\ndepthBufferDepth buffer to render into.\r\ncolorBuffers\nColor buffers to render into (for multiple render target effects).\r\nsetupFull render target setup information.\r\n";
		}

		} // class GlyphGraphicsSetRenderTarget
	#endregion

	#region Op 'Graphics.SetRenderTarget'/'SetRenderTarget (rt, mipLevel)'/System.Void UnityEngine.Graphics::SetRenderTarget(UnityEngine.RenderTexture,System.Int32)
	/// <summary>
	/// Void Graphics.SetRenderTarget(RenderTexture rt, Int mipLevel)
	///
	/// Sets current render target.
	///
	/// rtRenderTexture to set as active render target.
	/// mipLevelMipmap level to render into (use 0 if not mipmapped).
	/// faceCubemap face to render into (use Unknown if not a cubemap).
	/// depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
	/// colorBufferColor buffer to render into.
	/// depthBufferDepth buffer to render into.
	/// colorBuffers
	/// Color buffers to render into (for multiple render target effects).
	/// setupFull render target setup information.
	/// </summary>
	[GlyphSupportsPlug(typeof(RenderTexture), typeof(int))]
	[GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderTarget (rt, mipLevel)")]
	public class GlyphGraphicsSetRenderTarget_1 : GlyphOp
	{
		public RenderTexture local_rt;
		[GlyphDataSocket(typeof(RenderTexture), true, "rt", null, false, true, false)]
		public GlyphDataSocket rtSocket;

		/// <summary>
		/// Defaults to 0 when never set, which the tooltip gives as the value for a non-mipmapped
		/// target.
		/// </summary>
		public int local_mipLevel;
		[GlyphDataSocket(typeof(int), true, "mipLevel", "local_mipLevel", false, true, false)]
		public GlyphDataSocket mipLevelSocket;

		/// <summary>
		/// Reads rt before mipLevel, but order does not matter here because neither read depends on
		/// the other.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (rtSocket.isItemActive)
			{
				local_rt = rtSocket.GetData<RenderTexture>();
			}
			if (mipLevelSocket.isItemActive)
			{
				local_mipLevel = mipLevelSocket.GetData<int>();
			}

			Graphics.SetRenderTarget(local_rt, local_mipLevel);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
"Void Graphics.SetRenderTarget(RenderTexture rt, Int mipLevel)\r\n\r\nSets current render target.\r\n\r\nrtRenderTexture to set as active render target.\r\nmipLevelMipmap level to render into (use 0 if not mipmapped).\r\nfaceCubemap face to render into (use Unknown if not a cubemap).\r\ndepthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).\r\ncolorBufferColor buffer to render into.\r\ndepthBufferDepth buffer to render into.\r\ncolorBuffers\nColor buffers to render into (for multiple render target effects).\r\nsetupFull render target setup information.\r\n";
		}

		} // class GlyphGraphicsSetRenderTarget_1
	#endregion

	#region Op 'Graphics.SetRenderTarget'/'SetRenderTarget (rt, mipLevel, face)'/System.Void UnityEngine.Graphics::SetRenderTarget(UnityEngine.RenderTexture,System.Int32,UnityEngine.CubemapFace)
	/// <summary>
	/// Void Graphics.SetRenderTarget(RenderTexture rt, Int mipLevel, CubemapFace face)
	///
	/// Sets current render target.
	///
	/// rtRenderTexture to set as active render target.
	/// mipLevelMipmap level to render into (use 0 if not mipmapped).
	/// faceCubemap face to render into (use Unknown if not a cubemap).
	/// depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
	/// colorBufferColor buffer to render into.
	/// depthBufferDepth buffer to render into.
	/// colorBuffers
	/// Color buffers to render into (for multiple render target effects).
	/// setupFull render target setup information.
	/// </summary>
	[GlyphSupportsPlug(typeof(RenderTexture), typeof(int), typeof(CubemapFace))]
	[GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderTarget (rt, mipLevel, face)")]
	public class GlyphGraphicsSetRenderTarget_2 : GlyphOp
	{
		public RenderTexture local_rt;
		[GlyphDataSocket(typeof(RenderTexture), true, "rt", null, false, true, false)]
		public GlyphDataSocket rtSocket;

		public int local_mipLevel;
		[GlyphDataSocket(typeof(int), true, "mipLevel", "local_mipLevel", false, true, false)]
		public GlyphDataSocket mipLevelSocket;

		/// <summary>
		/// If never set, holds the CubemapFace zero value rather than a chosen face.
		/// </summary>
		public CubemapFace local_face;
		[GlyphDataSocket(typeof(CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;

		/// <summary>
		/// Each of the three inputs is refreshed independently, so one run can mix a new rt with an
		/// old mip level and face.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (rtSocket.isItemActive)
			{
				local_rt = rtSocket.GetData<RenderTexture>();
			}
			if (mipLevelSocket.isItemActive)
			{
				local_mipLevel = mipLevelSocket.GetData<int>();
			}
			if (faceSocket.isItemActive)
			{
				local_face = faceSocket.GetData<CubemapFace>();
			}

			Graphics.SetRenderTarget(local_rt, local_mipLevel, local_face);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
"Void Graphics.SetRenderTarget(RenderTexture rt, Int mipLevel, CubemapFace face)\r\n\r\nSets current render target.\r\n\r\nrtRenderTexture to set as active render target.\r\nmipLevelMipmap level to render into (use 0 if not mipmapped).\r\nfaceCubemap face to render into (use Unknown if not a cubemap).\r\ndepthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).\r\ncolorBufferColor buffer to render into.\r\ndepthBufferDepth buffer to render into.\r\ncolorBuffers\nColor buffers to render into (for multiple render target effects).\r\nsetupFull render target setup information.\r\n";
		}

		} // class GlyphGraphicsSetRenderTarget_2
	#endregion

	#region Op 'Graphics.SetRenderTarget'/'SetRenderTarget (rt, mipLevel, face, depthSlice)'/System.Void UnityEngine.Graphics::SetRenderTarget(UnityEngine.RenderTexture,System.Int32,UnityEngine.CubemapFace,System.Int32)
	/// <summary>
	/// Void Graphics.SetRenderTarget(RenderTexture rt, Int mipLevel, CubemapFace face, Int depthSlice)
	///
	/// Sets current render target.
	///
	/// rtRenderTexture to set as active render target.
	/// mipLevelMipmap level to render into (use 0 if not mipmapped).
	/// faceCubemap face to render into (use Unknown if not a cubemap).
	/// depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
	/// colorBufferColor buffer to render into.
	/// depthBufferDepth buffer to render into.
	/// colorBuffers
	/// Color buffers to render into (for multiple render target effects).
	/// setupFull render target setup information.
	/// </summary>
	[GlyphSupportsPlug(typeof(RenderTexture), typeof(int), typeof(CubemapFace), typeof(int))]
	[GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderTarget (rt, mipLevel, face, depthSlice)")]
	public class GlyphGraphicsSetRenderTarget_3 : GlyphOp
	{
		public RenderTexture local_rt;
		[GlyphDataSocket(typeof(RenderTexture), true, "rt", null, false, true, false)]
		public GlyphDataSocket rtSocket;

		public int local_mipLevel;
		[GlyphDataSocket(typeof(int), true, "mipLevel", "local_mipLevel", false, true, false)]
		public GlyphDataSocket mipLevelSocket;

		public CubemapFace local_face;
		[GlyphDataSocket(typeof(CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;

		/// <summary>
		/// Defaults to 0, which the tooltip gives as the value for targets that are neither 3D nor
		/// 2DArray.
		/// </summary>
		public int local_depthSlice;
		[GlyphDataSocket(typeof(int), true, "depthSlice", "local_depthSlice", false, true, false)]
		public GlyphDataSocket depthSliceSocket;

		/// <summary>
		/// Four independent reads, then one call with all four values.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (rtSocket.isItemActive)
			{
				local_rt = rtSocket.GetData<RenderTexture>();
			}
			if (mipLevelSocket.isItemActive)
			{
				local_mipLevel = mipLevelSocket.GetData<int>();
			}
			if (faceSocket.isItemActive)
			{
				local_face = faceSocket.GetData<CubemapFace>();
			}
			if (depthSliceSocket.isItemActive)
			{
				local_depthSlice = depthSliceSocket.GetData<int>();
			}

			// The argument order is rt, mipLevel, face, depthSlice. mipLevel and depthSlice are
			// both int, so swapping them compiles.
			Graphics.SetRenderTarget(local_rt, local_mipLevel, local_face, local_depthSlice);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
"Void Graphics.SetRenderTarget(RenderTexture rt, Int mipLevel, CubemapFace face, Int depthSlice)\r\n\r\nSets current render target.\r\n\r\nrtRenderTexture to set as active render target.\r\nmipLevelMipmap level to render into (use 0 if not mipmapped).\r\nfaceCubemap face to render into (use Unknown if not a cubemap).\r\ndepthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).\r\ncolorBufferColor buffer to render into.\r\ndepthBufferDepth buffer to render into.\r\ncolorBuffers\nColor buffers to render into (for multiple render target effects).\r\nsetupFull render target setup information.\r\n";
		}

		} // class GlyphGraphicsSetRenderTarget_3
	#endregion

	#region Op 'Graphics.SetRenderTarget'/'SetRenderTarget (colorBuffer, depthBuffer)'/System.Void UnityEngine.Graphics::SetRenderTarget(UnityEngine.RenderBuffer,UnityEngine.RenderBuffer)
	/// <summary>
	/// Void Graphics.SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer)
	///
	/// Sets current render target.
	///
	/// rtRenderTexture to set as active render target.
	/// mipLevelMipmap level to render into (use 0 if not mipmapped).
	/// faceCubemap face to render into (use Unknown if not a cubemap).
	/// depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
	/// colorBufferColor buffer to render into.
	/// depthBufferDepth buffer to render into.
	/// colorBuffers
	/// Color buffers to render into (for multiple render target effects).
	/// setupFull render target setup information.
	/// </summary>
	[GlyphSupportsPlug(typeof(RenderBuffer), typeof(RenderBuffer))]
	[GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderTarget (colorBuffer, depthBuffer)")]
	public class GlyphGraphicsSetRenderTarget_4 : GlyphOp
	{
		/// <summary>
		/// RenderBuffer is a struct, so an unset field is its default value, not null.
		/// </summary>
		public RenderBuffer local_colorBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "colorBuffer", null, false, true, false)]
		public GlyphDataSocket colorBufferSocket;

		/// <summary>
		/// Has the same type as the color buffer, so the socket name alone tells the two apart.
		/// </summary>
		public RenderBuffer local_depthBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "depthBuffer", null, false, true, false)]
		public GlyphDataSocket depthBufferSocket;

		/// <summary>
		/// Reads color first, then depth. The call takes them in that same order.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (colorBufferSocket.isItemActive)
			{
				local_colorBuffer = colorBufferSocket.GetData<RenderBuffer>();
			}
			if (depthBufferSocket.isItemActive)
			{
				local_depthBuffer = depthBufferSocket.GetData<RenderBuffer>();
			}

			// Swapping the two RenderBuffer arguments would still compile because both have the
			// same type.
			Graphics.SetRenderTarget(local_colorBuffer, local_depthBuffer);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
"Void Graphics.SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer)\r\n\r\nSets current render target.\r\n\r\nrtRenderTexture to set as active render target.\r\nmipLevelMipmap level to render into (use 0 if not mipmapped).\r\nfaceCubemap face to render into (use Unknown if not a cubemap).\r\ndepthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).\r\ncolorBufferColor buffer to render into.\r\ndepthBufferDepth buffer to render into.\r\ncolorBuffers\nColor buffers to render into (for multiple render target effects).\r\nsetupFull render target setup information.\r\n";
		}

		} // class GlyphGraphicsSetRenderTarget_4
	#endregion

	#region Op 'Graphics.SetRenderTarget'/'SetRenderTarget (colorBuffer, depthBuffer, mipLevel)'/System.Void UnityEngine.Graphics::SetRenderTarget(UnityEngine.RenderBuffer,UnityEngine.RenderBuffer,System.Int32)
	/// <summary>
	/// Void Graphics.SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, Int mipLevel)
	///
	/// Sets current render target.
	///
	/// rtRenderTexture to set as active render target.
	/// mipLevelMipmap level to render into (use 0 if not mipmapped).
	/// faceCubemap face to render into (use Unknown if not a cubemap).
	/// depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
	/// colorBufferColor buffer to render into.
	/// depthBufferDepth buffer to render into.
	/// colorBuffers
	/// Color buffers to render into (for multiple render target effects).
	/// setupFull render target setup information.
	/// </summary>
	[GlyphSupportsPlug(typeof(RenderBuffer), typeof(RenderBuffer), typeof(int))]
	[GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderTarget (colorBuffer, depthBuffer, mipLevel)")]
	public class GlyphGraphicsSetRenderTarget_5 : GlyphOp
	{
		public RenderBuffer local_colorBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "colorBuffer", null, false, true, false)]
		public GlyphDataSocket colorBufferSocket;

		public RenderBuffer local_depthBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "depthBuffer", null, false, true, false)]
		public GlyphDataSocket depthBufferSocket;

		/// <summary>
		/// Defaults to 0 when never set.
		/// </summary>
		public int local_mipLevel;
		[GlyphDataSocket(typeof(int), true, "mipLevel", "local_mipLevel", false, true, false)]
		public GlyphDataSocket mipLevelSocket;

		/// <summary>
		/// Three independent reads; any inactive socket reuses its stored value.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (colorBufferSocket.isItemActive)
			{
				local_colorBuffer = colorBufferSocket.GetData<RenderBuffer>();
			}
			if (depthBufferSocket.isItemActive)
			{
				local_depthBuffer = depthBufferSocket.GetData<RenderBuffer>();
			}
			if (mipLevelSocket.isItemActive)
			{
				local_mipLevel = mipLevelSocket.GetData<int>();
			}

			Graphics.SetRenderTarget(local_colorBuffer, local_depthBuffer, local_mipLevel);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
"Void Graphics.SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, Int mipLevel)\r\n\r\nSets current render target.\r\n\r\nrtRenderTexture to set as active render target.\r\nmipLevelMipmap level to render into (use 0 if not mipmapped).\r\nfaceCubemap face to render into (use Unknown if not a cubemap).\r\ndepthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).\r\ncolorBufferColor buffer to render into.\r\ndepthBufferDepth buffer to render into.\r\ncolorBuffers\nColor buffers to render into (for multiple render target effects).\r\nsetupFull render target setup information.\r\n";
		}

		} // class GlyphGraphicsSetRenderTarget_5
	#endregion

	#region Op 'Graphics.SetRenderTarget'/'SetRenderTarget (colorBuffer, depthBuffer, mipLevel, face)'/System.Void UnityEngine.Graphics::SetRenderTarget(UnityEngine.RenderBuffer,UnityEngine.RenderBuffer,System.Int32,UnityEngine.CubemapFace)
	/// <summary>
	/// Void Graphics.SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, Int mipLevel, CubemapFace face)
	///
	/// Sets current render target.
	///
	/// rtRenderTexture to set as active render target.
	/// mipLevelMipmap level to render into (use 0 if not mipmapped).
	/// faceCubemap face to render into (use Unknown if not a cubemap).
	/// depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
	/// colorBufferColor buffer to render into.
	/// depthBufferDepth buffer to render into.
	/// colorBuffers
	/// Color buffers to render into (for multiple render target effects).
	/// setupFull render target setup information.
	/// </summary>
	[GlyphSupportsPlug(typeof(RenderBuffer), typeof(RenderBuffer), typeof(int), typeof(CubemapFace))]
	[GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderTarget (colorBuffer, depthBuffer, mipLevel, face)")]
	public class GlyphGraphicsSetRenderTarget_6 : GlyphOp
	{
		public RenderBuffer local_colorBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "colorBuffer", null, false, true, false)]
		public GlyphDataSocket colorBufferSocket;

		public RenderBuffer local_depthBuffer;
		[GlyphDataSocket(typeof(RenderBuffer), true, "depthBuffer", null, false, true, false)]
		public GlyphDataSocket depthBufferSocket;

		public int local_mipLevel;
		[GlyphDataSocket(typeof(int), true, "mipLevel", "local_mipLevel", false, true, false)]
		public GlyphDataSocket mipLevelSocket;

		/// <summary>
		/// Holds the CubemapFace zero value until set.
		/// </summary>
		public CubemapFace local_face;
		[GlyphDataSocket(typeof(CubemapFace), true, "face", "local_face", false, true, false)]
		public GlyphDataSocket faceSocket;

		/// <summary>
		/// Four reads, each kept only when its socket is active, then a single call.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (colorBufferSocket.isItemActive)
			{
				local_colorBuffer = colorBufferSocket.GetData<RenderBuffer>();
			}
			if (depthBufferSocket.isItemActive)
			{
				local_depthBuffer = depthBufferSocket.GetData<RenderBuffer>();
			}
			if (mipLevelSocket.isItemActive)
			{
				local_mipLevel = mipLevelSocket.GetData<int>();
			}
			if (faceSocket.isItemActive)
			{
				local_face = faceSocket.GetData<CubemapFace>();
			}

			// The argument order is color, depth, mip, face, matching the overload named in the
			// region header.
			Graphics.SetRenderTarget(local_colorBuffer, local_depthBuffer, local_mipLevel, local_face);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return
"Void Graphics.SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, Int mipLevel, CubemapFace face)\r\n\r\nSets current render target.\r\n\r\nrtRenderTexture to set as active render target.\r\nmipLevelMipmap level to render into (use 0 if not mipmapped).\r\nfaceCubemap face to render into (use Unknown if not a cubemap).\r\ndepthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).\r\ncolorBufferColor buffer to render into.\r\ndepthBufferDepth buffer to render into.\r\ncolorBuffers\nColor buffers to render into (for multiple render target effects).\r\nsetupFull render target setup information.\r\n";
		}

		} // class GlyphGraphicsSetRenderTarget_6
	#endregion
}
