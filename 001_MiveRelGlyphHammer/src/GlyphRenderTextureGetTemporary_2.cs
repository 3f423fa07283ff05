/*
 * Wraps the six-argument RenderTexture.GetTemporary call as a graph node. Execute refreshes each
 * of the six argument fields from its data socket when that socket is active, calls GetTemporary
 * with those fields, and stores the texture in retValue. ResultGetData is the method named in the
 * result plug's attribute, and it hands out that stored texture, so readers get the texture from
 * the most recent Execute. No argument is required, and an inactive socket leaves its field at
 * whatever value it held before.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] {typeof(int ), typeof(int ), typeof(int ), typeof(RenderTextureFormat ), typeof(RenderTextureReadWrite ), typeof(int )} )]
	[GlyphSupportsSocket(new System.Type[] {typeof(RenderTexture )} )]
	[GlyphNode("RenderTexture/GetTemporary", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetTemporary (width, height, depthBuffer, format, readWrite, antiAliasing)")]
	public class GlyphRenderTextureGetTemporary_2 : GlyphOp
	{
		// Each local_ field is both the argument passed to GetTemporary and the fallback used when
		// its socket is inactive. The socket attribute below names this field as its backing
		// field.
		public int local_width;
		[GlyphDataSocket(typeof(int ), true, "width", "local_width", false, true, false)]
		public GlyphDataSocket widthSocket;
		public int local_height;
		[GlyphDataSocket(typeof(int ), true, "height", "local_height", false, true, false)]
		public GlyphDataSocket heightSocket;
		public int local_depthBuffer;
		[GlyphDataSocket(typeof(int ), true, "depthBuffer", "local_depthBuffer", false, true, false)]
		public GlyphDataSocket depthBufferSocket;
		public RenderTextureFormat local_format;
		[GlyphDataSocket(typeof(RenderTextureFormat ), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
		public RenderTextureReadWrite local_readWrite;
		[GlyphDataSocket(typeof(RenderTextureReadWrite ), true, "readWrite", "local_readWrite", false, true, false)]
		public GlyphDataSocket readWriteSocket;
		public int local_antiAliasing;
		[GlyphDataSocket(typeof(int ), true, "antiAliasing", "local_antiAliasing", false, true, false)]
		public GlyphDataSocket antiAliasingSocket;
		// Holds the texture from the last Execute. Each run replaces it with a newly allocated
		// texture, and nothing in this class releases it.
		public RenderTexture retValue;
		[GlyphDataPlug(typeof(RenderTexture ), "ResultGetData", true, "RenderTexture", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
    	{
			if (widthSocket.isItemActive)
			{
				local_width = widthSocket.GetData<int >();
			}
			if (heightSocket.isItemActive)
			{
				local_height = heightSocket.GetData<int >();
			}
			if (depthBufferSocket.isItemActive)
			{
				local_depthBuffer = depthBufferSocket.GetData<int >();
			}
			if (formatSocket.isItemActive)
			{
				local_format = formatSocket.GetData<RenderTextureFormat >();
			}
			if (readWriteSocket.isItemActive)
			{
				local_readWrite = readWriteSocket.GetData<RenderTextureReadWrite >();
			}
			if (antiAliasingSocket.isItemActive)
			{
				local_antiAliasing = antiAliasingSocket.GetData<int >();
			}
			// Example: the width and height sockets are inactive with their fields holding 256 and
			// 128, and depthBuffer is fed 24. The call then requests a 256 by 128 texture with a
			// 24-bit depth buffer.
			retValue = RenderTexture.GetTemporary(local_width, local_height, local_depthBuffer, local_format, local_readWrite, local_antiAliasing);
			return base.Execute(addl);
		}
		// Returns the cached texture instead of allocating one, so repeated reads between
		// executions yield the same object.
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return 
@"RenderTexture RenderTexture.GetTemporary(Int width, Int height, Int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, Int antiAliasing)

Allocate a temporary render texture.

widthWidth in pixels.
heightHeight in pixels.
depthBufferDepth buffer bits (0, 16 or 24). Note that only 24 bit depth has stencil buffer.
formatRender texture format.
readWriteColor space conversion mode.
msaaSamplesNumber of antialiasing samples to store in the texture. Valid values are 1, 2, 4, and 8. Throws an exception if any other value is passed.
memorylessModeRender texture memoryless mode.
descUse this RenderTextureDesc for the settings when creating the temporary RenderTexture.
antiAliasing
vrUsage
useDynamicScale
";
		}
	}
}
