/*
 * Graph node that outputs the bounds of a ReflectionProbe as a Bounds struct and takes no action
 * when executed. bounds_GetData, which the plug attribute names by string, requires an active
 * ReflectionProbe socket. It stores the fetched probe in _refTarget and returns its bounds boxed
 * as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/Bounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bounds_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(Bounds))]
	public class GlyphReflectionProbeBounds_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Bounds), "bounds_GetData", true, "bounds")]
		public GlyphDataPlug boundsPlug;
		
		/// <summary>
		/// Every call refetches the probe and reads bounds at that moment, so a probe moved between
		/// reads yields a different value. An inactive socket throws GlyphInvalidDataException.
		/// </summary>
		public object bounds_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.bounds;}
		
		public override string GetTooltip()
		{ 
			return
				"bounds\r\n" +
				"\r\n" +
				"The bounding volume of the reflection probe (Read Only).\r\n" + 
				"\r\n"
				;
		}
	}
}
