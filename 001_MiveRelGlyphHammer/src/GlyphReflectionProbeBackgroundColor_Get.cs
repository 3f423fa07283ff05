/*
 * Graph node that outputs the backgroundColor of a ReflectionProbe and does no work when executed.
 * The output is produced by backgroundColor_GetData, named by string in the plug attribute. It
 * checks the ReflectionProbe socket, stores the probe in _refTarget and returns the Color boxed as
 * object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BackgroundColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BackgroundColor_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(Color))]
	public class GlyphReflectionProbeBackgroundColor_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Color), "backgroundColor_GetData", true, "backgroundColor")]
		public GlyphDataPlug backgroundColorPlug;
		
		/// <summary>
		/// An inactive ReflectionProbe socket ends the call with GlyphInvalidDataException, so
		/// downstream nodes never receive a default color from here.
		/// </summary>
		public object backgroundColor_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.backgroundColor;}
		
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
