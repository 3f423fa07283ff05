/*
 * Graph node that calls the static ReflectionProbe.BlendCubemap and exposes its boolean result on
 * a data plug. None of the four inputs is mandatory. Each active socket overwrites its matching
 * local_ field, and inactive ones keep the earlier value. Execute then blends src into dst by the
 * blend weight into target and stores the outcome in retValue. ResultGetData serves that stored
 * value to the Boolean plug.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BlendCubemap", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendCubemap (src, dst, blend, target)")]
	[GlyphSupportsPlug( typeof(Texture), typeof(Texture), typeof(float), typeof(RenderTexture))]
	[GlyphSupportsSocket( typeof(Boolean))]
	public class GlyphReflectionProbeBlendCubemap : GlyphOp
	{
		public Texture local_src;
		[GlyphDataSocket(typeof(Texture), true, "src", null)]
		public GlyphDataSocket srcSocket;
		public Texture local_dst;
		[GlyphDataSocket(typeof(Texture), true, "dst", null)]
		public GlyphDataSocket dstSocket;
		public float local_blend;
		[GlyphDataSocket(typeof(float), true, "blend", "local_blend")]
		public GlyphDataSocket blendSocket;
		public RenderTexture local_target;
		[GlyphDataSocket(typeof(RenderTexture), true, "target", null)]
		public GlyphDataSocket targetSocket;
		/// <summary>
		/// Result of the most recent Execute; it stays false until the node has executed once,
		/// because that is the default for bool.
		/// </summary>
		public bool retValue;
		[GlyphDataPlug(typeof(Boolean), "ResultGetData", true, "Boolean", false)]
		public GlyphDataPlug result;

		/// <summary>
		/// Unlike the property nodes, Execute throws nothing for inactive sockets. For example, a
		/// first run with only blendSocket active passes null for src, dst and target and 0 for
		/// nothing else, since local_blend then comes from the socket.
		/// </summary>
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( this.srcSocket.isItemActive ) this.local_src = this.srcSocket.GetData<Texture>();
			if ( this.dstSocket.isItemActive ) this.local_dst = this.dstSocket.GetData<Texture>();
			if ( this.blendSocket.isItemActive ) this.local_blend = this.blendSocket.GetData<float>();
			if ( this.targetSocket.isItemActive ) this.local_target = this.targetSocket.GetData<RenderTexture>();
			// The call happens before base.Execute, so retValue is already updated when control
			// moves on to the next nodes.
			this.retValue = ReflectionProbe.BlendCubemap(this.local_src, this.local_dst, this.local_blend, this.local_target);
			return base.Execute( addl );
		}

		/// <summary>
		/// Named by string in the plug attribute. It does not recompute anything and only returns
		/// the stored retValue boxed as object.
		/// </summary>
		public object ResultGetData() { return this.retValue; }
		
		public override string GetTooltip()
		{ 
			return
				"Bool ReflectionProbe.BlendCubemap(Texture src, Texture dst, Float blend, RenderTexture target)\r\n" +
				"\r\n" +
				"Utility method to blend 2 cubemaps into a target render texture.\r\n" +
				"\r\n" +
				"srcCubemap to blend from.\r\n" +
				"dstCubemap to blend to.\r\n" +
				"blendBlend weight.\r\n" +
				"targetRenderTexture which will hold the result of the blend.\r\n" +
				"Returns trues if cubemaps were blended, false otherwise.\r\n"
				;
		}
	}
}
