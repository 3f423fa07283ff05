/*
 * Writes pointA of a ColliderDistance2D and republishes the changed struct through the result
 * plug. The write changes this node's copy in _refTarget, not the value the socket supplied. The
 * new point is visible downstream only through the result plug, and each Execute overwrites the
 * copy with a fresh value from the socket.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.ColliderDistance2D),typeof(UnityEngine.Vector2)})]
	[GlyphNodeAttribute("Physics/ColliderDistance2D/PointA",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PointA_Set")]
	public class GlyphColliderDistance2DPointA:GlyphOp
	{
		public UnityEngine.ColliderDistance2D _refTarget;
		
		[GlyphDataSocketAttribute(typeof(UnityEngine.ColliderDistance2D),true,"ColliderDistance2D",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy from the last Execute, or a default struct with zero points before the
		// first run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.ColliderDistance2D), "ResultGetData", true, "ColliderDistance2D")]
		public GlyphDataPlug result;
		
		public UnityEngine.Vector2 local_pointA;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector2),true,"pointA","local_pointA",false,true,false)]
		public GlyphDataSocket pointASocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.ColliderDistance2D>() ;
			// An idle socket reuses local_pointA. A field never set writes (0, 0), moving pointA
			// to the origin.
			if(pointASocket.isItemActive)
			{
				local_pointA = pointASocket.GetData<UnityEngine.Vector2>() ;
			}
			_refTarget.pointA = local_pointA;
		
			return base.Execute (addl);
		}
		
		public override string GetTooltip()
		{
			return "pointA\r\n\r\nA point on a Collider2D that is a specific distance away from pointB.\r\n\r\n";
		}
	}
}
