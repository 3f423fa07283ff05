/*
 * Graph node that reads the blendDistance of a ReflectionProbe and offers it as a Single output;
 * nothing happens on execution. The plug obtains the value from blendDistance_GetData, named in
 * its attribute by string. That method checks the probe socket, caches the probe in _refTarget and
 * returns the float boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BlendDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendDistance_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(Single))]
	public class GlyphReflectionProbeBlendDistance_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Single), "blendDistance_GetData", true, "blendDistance")]
		public GlyphDataPlug blendDistancePlug;
		
		/// <summary>
		/// Fails with GlyphInvalidDataException when the probe socket is inactive. Otherwise it
		/// reads the current distance anew on every call.
		/// </summary>
		public object blendDistance_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.blendDistance;}
		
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
