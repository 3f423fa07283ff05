/*
 * Graph node that writes a float into the blendDistance of a ReflectionProbe. Execute demands an
 * active probe socket and throws GlyphInvalidDataException without it. It then reads the probe,
 * replaces local_blendDistance only when the blendDistance socket is active, assigns the value,
 * and returns what the base GlyphOp.Execute returns.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BlendDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendDistance_Set")]
	[GlyphSupportsPlug( typeof(ReflectionProbe), typeof(Single))]
	public class GlyphReflectionProbeBlendDistance : GlyphOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Persists between runs and is written unchanged when the socket is inactive. A new
		/// instance holds 0 unless the field was assigned elsewhere.
		/// </summary>
		public float local_blendDistance;
		[GlyphDataSocket(typeof(float), true, "blendDistance", "local_blendDistance")]
		public GlyphDataSocket blendDistanceSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();
			// Example: 2.5 arrives on one run; on a later run with the socket inactive, 2.5 is
			// written again.
			if ( blendDistanceSocket.isItemActive ) local_blendDistance = blendDistanceSocket.GetData<float>();
			_refTarget.blendDistance = local_blendDistance;
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{ 
			return
				"blendDistance\r\n" +
				"\r\n" +
				"Distance around probe used for blending (used in deferred probes).\r\n" + 
				"\r\n"
				;
		}
	}
}
