/*
 * Graph node that outputs the center of a ReflectionProbe as a Vector3 and does no work on
 * execution. center_GetData, referenced by string in the plug attribute, checks the probe socket.
 * It caches the probe in _refTarget and returns the local-space center boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(Vector3))]
	public class GlyphReflectionProbeCenter_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "center_GetData", true, "center")]
		public GlyphDataPlug centerPlug;
		
		/// <summary>
		/// Reads the center freshly on every call; an inactive probe socket throws
		/// GlyphInvalidDataException instead of yielding a zero vector.
		/// </summary>
		public object center_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.center;}
		
		public override string GetTooltip()
		{ 
			return
				"center\r\n" +
				"\r\n" +
				"The center of the box area in which reflections will be applied to the objects. Measured in the probes's local space.\r\n" + 
				"\r\n"
				;
		}
	}
}
