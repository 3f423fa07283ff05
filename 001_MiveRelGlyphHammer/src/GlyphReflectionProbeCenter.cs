/*
 * Graph node that sets the center of a ReflectionProbe's box area, given in the probe's local
 * space. Execute throws when the probe socket is inactive. It then fetches the probe, refreshes
 * local_center only from an active center socket, assigns it, and returns the base GlyphOp.Execute
 * result.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Set")]
	[GlyphSupportsPlug( typeof(ReflectionProbe), typeof(Vector3))]
	public class GlyphReflectionProbeCenter : GlyphOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Remembered between runs and written whenever the center socket is inactive. A new
		/// instance holds (0, 0, 0) unless the field was assigned elsewhere.
		/// </summary>
		public Vector3 local_center;
		[GlyphDataSocket(typeof(Vector3), true, "center", "local_center")]
		public GlyphDataSocket centerSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();
			// Example: (1, 2, 0) received once keeps being reapplied on later runs until the
			// socket is active again with another value.
			if ( centerSocket.isItemActive ) local_center = centerSocket.GetData<Vector3>();
			_refTarget.center = local_center;
			return base.Execute( addl );
		}
		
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
