/*
 * Graph node that reads the boxProjection flag of a ReflectionProbe and exposes it as a Boolean
 * output, doing nothing on execution. boxProjection_GetData, named by string in the plug
 * attribute, supplies the flag. It checks the probe socket, caches the probe in _refTarget and
 * returns the bool boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BoxProjection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BoxProjection_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(Boolean))]
	public class GlyphReflectionProbeBoxProjection_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Boolean), "boxProjection_GetData", true, "boxProjection")]
		public GlyphDataPlug boxProjectionPlug;
		
		/// <summary>
		/// Throws GlyphInvalidDataException when the probe socket is inactive, rather than
		/// returning false, so an absent probe is not mistaken for box projection being off.
		/// </summary>
		public object boxProjection_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.boxProjection;}
		
		public override string GetTooltip()
		{ 
			return
				"boxProjection\r\n" +
				"\r\n" +
				"Should this reflection probe use box projection?\r\n" + 
				"\r\n"
				;
		}
	}
}
