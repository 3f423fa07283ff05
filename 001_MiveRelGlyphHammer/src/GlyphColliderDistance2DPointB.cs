/*
 * Writes pointB of a ColliderDistance2D and republishes the changed struct through the result
 * plug. The write changes this node's copy in _refTarget rather than the socket's source. Each
 * Execute first replaces that copy with the incoming struct, so only the latest pointB set here
 * survives.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D),typeof(UnityEngine.Vector2)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/PointB",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PointB_Set")]
	public class GlyphColliderDistance2DPointB:GlyphOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy from the last Execute, or a default struct before the node has run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.ColliderDistance2D), "ResultGetData", true, "ColliderDistance2D")]
		public GlyphDataPlug result;
		
		public UnityEngine.Vector2 local_pointB;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector2),true,"pointB","local_pointB",false,true,false)]
		public GlyphDataSocket pointBSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;
			// An idle socket reuses local_pointB. A field never set writes (0, 0), moving pointB
			// to the origin.
			if(pointBSocket.isItemActive)
			{
				local_pointB = pointBSocket.GetData<UnityEngine.Vector2>() ;
			}
			_refTarget.pointB = local_pointB;
		
			return base.Execute (addl);
		}
		
		public override string GetTooltip()
		{
			return "pointB\r\n\r\nA point on a Collider2D that is a specific distance away from pointA.\r\n\r\n";
		}
	}
}
