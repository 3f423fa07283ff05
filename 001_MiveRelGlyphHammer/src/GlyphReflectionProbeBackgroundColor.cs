/*
 * Graph node that sets the backgroundColor of a ReflectionProbe. Execute requires the
 * ReflectionProbe socket to be active and throws GlyphInvalidDataException otherwise. It then
 * fetches the probe, optionally replaces local_backgroundColor with the Color on its socket,
 * assigns that color to the probe, and returns the result of the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BackgroundColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BackgroundColor_Set")]
	[GlyphSupportsPlug( typeof(ReflectionProbe), typeof(Color))]
	public class GlyphReflectionProbeBackgroundColor : GlyphOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Keeps the most recently received color across runs; it is reapplied as is whenever the
		/// backgroundColor socket is inactive.
		/// </summary>
		public Color local_backgroundColor;
		[GlyphDataSocket(typeof(Color), true, "backgroundColor", "local_backgroundColor")]
		public GlyphDataSocket backgroundColorSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();
			// If this socket was never active, the color written is the field's current value,
			// which is all-zero RGBA for a new instance unless it was assigned elsewhere.
			if ( backgroundColorSocket.isItemActive ) local_backgroundColor = backgroundColorSocket.GetData<Color>();
			_refTarget.backgroundColor = local_backgroundColor;
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{ 
			return
				"backgroundColor\r\n" +
				"\r\n" +
				"The color with which the texture of reflection probe will be cleared.\r\n" + 
				"\r\n"
				;
		}
	}
}
