/*
 * Writes the distance field of a ColliderDistance2D and republishes the changed value through the
 * result plug. ColliderDistance2D is a struct, so the write lands in this node's own copy in
 * _refTarget rather than in the value the socket supplied. Downstream nodes therefore see the new
 * distance only by reading the result plug.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D),typeof(float)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/Distance",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Distance_Set")]
	public class GlyphColliderDistance2DDistance:GlyphOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy as it stood after the last Execute, and the default struct before the
		// first run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.ColliderDistance2D), "ResultGetData", true, "ColliderDistance2D")]
		public GlyphDataPlug result;
		
		public float local_distance;
		[GlyphDataSocketAttribute(typeof(float),true,"distance","local_distance",false,true,false)]
		public GlyphDataSocket distanceSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;
			// An idle socket leaves local_distance unchanged. A field that was never set writes 0,
			// giving a distance of 0.
			if(distanceSocket.isItemActive)
			{
				local_distance = distanceSocket.GetData<float>() ;
			}
			// The change goes to the field's copy only, which ResultGetData then boxes for the
			// result plug.
			_refTarget.distance = local_distance;
		
			return base.Execute (addl);
		}
		
		public override string GetTooltip()
		{
			return "distance\r\n\r\nGets the distance between two colliders.\r\n\r\n";
		}
	}
}
