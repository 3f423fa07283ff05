/*
 * Graph node that switches box projection on or off for a ReflectionProbe. Execute first requires
 * the probe socket to be active. It fetches the probe, updates local_boxProjection only from an
 * active boxProjection socket, writes the flag, and then hands off to the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BoxProjection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BoxProjection_Set")]
	[GlyphSupportsPlug( typeof(ReflectionProbe), typeof(Boolean))]
	public class GlyphReflectionProbeBoxProjection : GlyphOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Carries the flag across executions; a new instance starts false unless the field was
		/// assigned elsewhere.
		/// </summary>
		public bool local_boxProjection;
		[GlyphDataSocket(typeof(bool), true, "boxProjection", "local_boxProjection")]
		public GlyphDataSocket boxProjectionSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();
			// An inactive socket therefore leaves the probe set to the stored flag, which may
			// override a value changed by other code since the last run.
			if ( boxProjectionSocket.isItemActive ) local_boxProjection = boxProjectionSocket.GetData<bool>();
			_refTarget.boxProjection = local_boxProjection;
			return base.Execute( addl );
		}
		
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
